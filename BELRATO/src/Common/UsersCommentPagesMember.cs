/*
 * Serves as a bindable row for one user's markup: department, user name, markup info id, a color
 * string, page numbers and a consolidation value. Only SetColor and IsSelected raise
 * PropertyChanged, and only when their value actually changes.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace BELRATO.Common
{
    public class UsersCommentPagesMember : INotifyPropertyChanged
    {
        public UsersCommentPagesMember()
        {
            // Starting with an empty list lets callers add page numbers without a null check,
            // unless the property is later set to null.
            PageNumber = new List<int>();
        }

        public string Depart { get; set; }
        public string UserName { get; set; }
        public string MarkupInfoID { get; set; }

        private string _SetColor { get; set; }
        public string SetColor {
            get
            {
                return _SetColor;  
            }
            set 
            {
                // Assigning the same color string again raises nothing.
                if (_SetColor != value)
                {
                    _SetColor = value;
                    NotifyPropertyChanged("SetColor");
                }
            } }

        public List<int> PageNumber { get; set; }

        public int isConSolidation { get; set; }

        private bool _IsSelected = false;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                if (_IsSelected != value)
                {
                    _IsSelected = value;
                    NotifyPropertyChanged("IsSelected");
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
