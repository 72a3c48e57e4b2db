/*
 * Serves as a bindable model for one page thumbnail. ImageUri, IsActive, DisplayColorItems and
 * Angle raise PropertyChanged, while PageNumber, Width, Height and PageUri change silently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BELRATO.Common
{
    public class ThumbnailItem : INotifyPropertyChanged
    {
        private Uri _ImageUri;
        private bool _IsActive;
        private int _PageNumber;
        private List<IKCOM.SetColorMarkupItem> _DisplayColorItems;
        private double _Angle;


        public ThumbnailItem()
        {
      
        }

        public Uri ImageUri
        {
            get
            {
                // With no URI set, a packaged placeholder image is returned and stored; setting
                // null clears the value, and the next read brings the placeholder back.
                if (_ImageUri == null)
                {
                    _ImageUri = new Uri( "/BELRATO;component/Resources/Images/ExtImage/bmp.png", UriKind.Relative);
                }
                return _ImageUri;
            }
            set
            {
                // Uri compares by value here, so assigning an equal URI raises no notification.
                if (this._ImageUri != value)
                {
                    this._ImageUri = value;
                    this.NotifyPropertyChanged("ImageUri");
                }
            }
        }
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if (this._IsActive != value)
                {
                    this._IsActive = value;
                    this.NotifyPropertyChanged("IsActive");
                }
            }
        }

        public int PageNumber
        {
            get
            {
                return this._PageNumber;
            }
            set
            {
                // No notification is raised, so a binding that has already read PageNumber does
                // not see a later change.
                if (this._PageNumber != value)
                {
                    this._PageNumber = value;

                }
            }
        }

        public List<IKCOM.SetColorMarkupItem> DisplayColorItems
        {
            get { return this._DisplayColorItems; }
            set
            {
                // A notification is raised on every set, even for the same list, while adding to
                // or removing from the list raises nothing.
                this._DisplayColorItems = value;
                this.NotifyPropertyChanged("DisplayColorItems");

            }
        }

        public double Angle
        {
            get { return this._Angle; }
            set
            {
                if (this._Angle != value)
                {
                    this._Angle = value;
                    this.NotifyPropertyChanged("Angle");
                }
            }
        }
        public double Width { get; set; }
        public double Height { get; set; }
        public Uri PageUri { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            // Does nothing when no handler is subscribed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
