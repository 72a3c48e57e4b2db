/*
 * Shows a document's pages as a list of thumbnails and turns a thumbnail selection into a
 * PageChanging notification. SetPageNavi must be called first: it stores the page records and a
 * URI template, and then ThumbnailSet builds one thumbnail per page in page-number order and binds
 * them to the list box. A selection, including the automatic selection of the first thumbnail on
 * first binding, runs in a started task that calls GotoPage. GotoPage finds the thumbnail and lets
 * setPageChange shift the page fields and raise PageChanging with the matching page record.
 */
using BELRATO.Common;
using KCOMDataModel.DataModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;

namespace BELRATO.Controls
{
    public partial class PageNavigator : UserControl, INotifyPropertyChanged
    {
        public class PageChangeEventArgs : EventArgs
        {
            public DOCPAGE CurrentPage { get; set; }
            public string PageUri { get; set; }
            public int PageNumber { get; set; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<PageChangeEventArgs> PageChanged;

        public event EventHandler<PageChangeEventArgs> PageChanging;

        public List<FAVORITE_DOC> _FavoriteSet { get; set; }
        private List<KCOMDataModel.DataModel.DOCPAGE> _PageList = null;
        private string _DefaultUri = null;
        public ObservableCollection<ThumbnailItem> _thumbnailItems;

        private bool _Initialize;

        /// <summary>
        /// CurrentPage holds the page shown before the latest change, and _NextPage holds the page
        /// changed to; both move only inside setPageChange.
        /// </summary>
        public ThumbnailItem CurrentPage = null;
        public ThumbnailItem _NextPage = null;

        public bool GotoPageFlag = false;

        public PageNavigator()
        {
            InitializeComponent();
            _Initialize = true;
        }

        private bool _IsFitOn { get; set; }
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged.
        /// </summary>
        public bool IsFitOn
        {
            get { return _IsFitOn; }
            set
            {
                _IsFitOn = value;
                RaisePropertyChanged("IsFitOn");
            }
        }

        public void RaisePropertyChanged(string propName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        public void SetPageNavi(List<DOCPAGE> PageList, string DefaultUri)
        {
            _PageList = PageList;
            _DefaultUri = DefaultUri;

            ThumbnailSet();
        }

        private void ImgListbox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The list box is read here, on its own thread.
            var selectedPage = ImgListbox.SelectedItem as ThumbnailItem;
            Task.Factory.StartNew(() =>
            {
                int _CurrentPageNo = -1;

                // _NextPage is the page last navigated to, the one shown.
                if (_NextPage != null)
                {
                    _CurrentPageNo = _NextPage.PageNumber;
                }

                // Navigation is skipped only when the selected number equals the shown page's.
                // With none shown, -1 never matches.
                if (_CurrentPageNo != selectedPage.PageNumber)
                {
                    GotoPage(selectedPage.PageNumber);
                }
            }).RunAndForget();
        }

        /// <summary>
        /// Looks up the thumbnail whose number matches; if none matches, nothing happens and no
        /// event is raised. When called from the selection task, whatever setPageChange raises runs
        /// inside that task.
        /// </summary>
        public void GotoPage(int _pageNumber)
        {
            int _PageNo = -1;
            if (int.TryParse(_pageNumber.ToString(), out _PageNo))
            {
                var _findPage = _thumbnailItems.Where(item => item.PageNumber == _PageNo);
                if (_findPage.Count() > 0)
                {
                    ThumbnailItem _Page = _findPage.First();

                    setPageChange(_Page);
                }
            }
        }

        private void setPageChange(ThumbnailItem thumbnailItem)
        {
            if (thumbnailItem != null)
            {
                // With no PageChanging subscriber, the page fields stay as they are, so the next
                // selection is compared against the older page.
                if (PageChanging != null)
                {
                    CurrentPage = _NextPage;
                    _NextPage = thumbnailItem;

                    // The page record is the first one in _PageList with the same number. It
                    // exists when the thumbnails came from that same list; otherwise First throws.
                    // PageUri is always null here.
                    PageChanging(this, new PageChangeEventArgs
                    {
                        CurrentPage = _PageList.Where(p => p.PAGE_NUMBER == thumbnailItem.PageNumber).First(),
                        PageNumber = Convert.ToInt32(thumbnailItem.PageNumber),
                        PageUri = null
                    }); ;
                }
            }
        }

        private void Grid_LeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void ThumbnailSet()
        {
            if (!_Initialize) return;
            _thumbnailItems = new ObservableCollection<ThumbnailItem>();

            // The template's "{0}/{1}_{2}" part is fixed to "8/0_0", and "{PageNo}" is then filled
            // in for each page, so one template yields every thumbnail URI.
            string _PageUri = _DefaultUri.Replace("{0}/{1}_{2}", "8/0_0");

            // Sorting also replaces the stored list, so later lookups in setPageChange use the
            // ordered copy.
            _PageList = _PageList.OrderBy(data => data.PAGE_NUMBER).ToList();
            _PageList.ForEach(page =>
            {
                int _PageNo = page.PAGE_NUMBER;

                _thumbnailItems.Add(new ThumbnailItem
                {
                    ImageUri = new Uri(_PageUri.Replace("{PageNo}", _PageNo.ToString())),
                    PageNumber = Convert.ToInt32(_PageNo),
                    Angle = Convert.ToInt32(page.PAGE_ANGLE)
                });
            });

            // An empty page list shows 0 in both labels and leaves nothing selected.
            txtTotPageNo.Text = _PageList.Count().ToString();
            txtThumbCount.Text = string.Format("Count : {0}", _thumbnailItems.Count.ToString());

            if (ImgListbox.ItemsSource == null)
            {
                ImgListbox.ItemsSource = _thumbnailItems;

                // On the first binding the first thumbnail is selected, because _StartPage is the
                // constant 1. That selection goes through ImgListbox_SelectionChanged and so
                // raises PageChanging for the first page.
                if (ImgListbox.Items.Count > 0)
                {
                    int _StartPage = 1;
                    if (_StartPage > 0 && _StartPage <= ImgListbox.Items.Count)
                    {
                        if (_StartPage == 1)
                        {
                            ImgListbox.SelectedItem = ImgListbox.Items[0];
                        }
                        else
                        {
                            ImgListbox.SelectedItem = ImgListbox.Items[_StartPage];
                        }
                    }
                }
            }
            else
            {
                // On later calls the new collection replaces the old one, and no thumbnail is
                // selected here.
                ImgListbox.UpdateLayout();
                ImgListbox.ItemsSource = _thumbnailItems;
            }
        }
    }
}
