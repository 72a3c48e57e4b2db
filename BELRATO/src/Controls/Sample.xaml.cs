/*
 * Drives a page-thumbnail navigator and a markup list for the viewer. SetPageNaviAsync stores the
 * page list, builds the thumbnail collection through ThumbnailSetAsync, and starts an IPC server
 * and a downloader whose thumbnail notifications fill in each item's ImageUri. ThumbnailSetAsync
 * owns a CollectionViewSource whose filter reads the FilterPages field, so the radio buttons and
 * the comment selection only replace that list and refresh the view. Picking a thumbnail saves and
 * raises PageChanging, ChangePage raises PageChanged, and rotation steps update the main menu's
 * transforms and the shared ViewerDataModel. The markup list is built from the model's markup
 * info, kept current by MarkupListUpdate, and narrowed by cascading type, user and page combos and
 * a text search.
 */
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Parsing;
using MarkupToPDF.Serialize.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace BELRATO.Controls
{
    /// <summary>
    /// SAMPLE.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Sample : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Favorite pages used by the favorites branch of ThumbnailSetAsync; while it is null,
        /// choosing favorites leaves the filter list empty, so no thumbnail is shown.
        /// </summary>
        public List<KCOMDataModel.DataModel.FAVORITE_DOC> _FavoriteSet { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Assigned once in Sample_Loaded and bound to SetCommentPages; it is null until the
        /// control first loads, and no PropertyChanged is raised when it is set.
        /// </summary>
        public Telerik.Windows.Controls.DelegateCommand SelectCommentCommand { get; private set; }


        /// <summary>
        /// All thumbnails, one per page of the document info; created on the first
        /// ThumbnailSetAsync call and null before it, so every member that searches it needs that
        /// call to have run.
        /// </summary>
        public ObservableCollection<Common.ThumbnailItem> _thumbnailItems;
        
        /// <summary>
        /// Page records passed to SetPageNaviAsync; PageChange, ChangePage and setPageChangeTALK
        /// look pages up here by PAGE_NUMBER.
        /// </summary>
        private List<KCOMDataModel.DataModel.DOCPAGE> _PageList = null;
        /// <summary>
        /// URI template from SetPageNaviAsync; ThumbnailSetAsync fills its placeholders to build
        /// each thumbnail's PageUri.
        /// </summary>
        private string _DefaultUri = null;
        /// <summary>
        /// Count of the list given to SetPageNaviAsync, passed to the downloader as the number of
        /// thumbnails to fetch.
        /// </summary>
        public int PageCount = 0;
        public bool GotoPageFlag = false;
        /// <summary>
        /// Page numbers the thumbnail view lets through. The filter delegate reads this field each
        /// time it runs, so assigning a new list and refreshing the view is enough to change what
        /// is shown.
        /// </summary>
        private List<int> FilterPages = null;
        /// <summary>
        /// Keeps the Loaded wiring to one run, since Loaded can fire again whenever the control
        /// re-enters the visual tree.
        /// </summary>
        bool _Initialize = false;

        /// <summary>
        /// Only sets the splash message and hooks Loaded and Unloaded; commands and list events are
        /// wired on the first Loaded.
        /// </summary>
        public Sample()
        {
            InitializeComponent();

            // In the designer nothing beyond the XAML is set up, so no events are attached.
            if (App.IsDesignMode) return;
            App.splashString(BELRATO.Common.ISplashMessage.SAMPLE);
            
            Loaded += Sample_Loaded;
            Unloaded += Sample_Unloaded;
        }

        private void Sample_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        private void Sample_Loaded(object sender, RoutedEventArgs e)
        {
            if (_Initialize == false)
            {
                _Initialize = true;
                // Created here rather than in the constructor, so a binding read before the first
                // load sees null.
                SelectCommentCommand = new Telerik.Windows.Controls.DelegateCommand(SetCommentPages);
                this.SizeChanged += Sample_SizeChanged;
                lstSelectComment.SelectionChanged += lstSelectComment_SelectionChanged;
                // Mouse and code selections change the page at once; arrow-key selections are
                // handled on key release by ImgListbox_PreviewKeyUp.
                ImgListbox.SelectionChanged += ImgListbox_SelectionChanged;
                ImgListbox.PreviewKeyUp += ImgListbox_PreviewKeyUp;
            }

        }
         
        private void Sample_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Only width changes re-layout the thumbnail list; a height-only change is ignored.
            if (e.WidthChanged)
            {
                this.ImgListbox.UpdateLayout();
            }
        }

        /// <summary>
        /// View source for the thumbnail list, created once by ThumbnailSetAsync; its null state is
        /// what tells that method to build the collection.
        /// </summary>
        public System.Windows.Data.CollectionViewSource FilteredThumbnail
        {
            get { return (System.Windows.Data.CollectionViewSource)GetValue(FilteredThumbnailProperty); }
            set { SetValue(FilteredThumbnailProperty, value); }
        }

        // Using a DependencyProperty as the backing store for FilteredThumbnail.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty FilteredThumbnailProperty =
            DependencyProperty.Register("FilteredThumbnail", typeof(CollectionViewSource), typeof(Sample));

        /// <summary>
        /// Thumbnail of the page shown, set by PageChange and ChangePage and read by
        /// drawingPannelRotate and MarkupListUpdate; its change callback does nothing.
        /// </summary>
        public static readonly DependencyProperty CurrentPageProperty =
        DependencyProperty.Register("CurrentPage", typeof(Common.ThumbnailItem), typeof(Sample), new PropertyMetadata(null, CurrentPageChnaged));

        private static void CurrentPageChnaged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
        // Using a DependencyProperty as the backing store for CurrentPage.  This enables animation, styling, binding, etc...

        public Common.ThumbnailItem CurrentPage
        {
            get { return (Common.ThumbnailItem)GetValue(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }

        /// <summary>
        /// Raised after the first ThumbnailSetAsync run that ends with a filter list; the handlers
        /// are then dropped by setting the event to null, so it fires once.
        /// </summary>
        public event EventHandler<EventArgs> ThumbInitialized;

        /// <summary>
        /// Payload for PageChanging and PageChanged; PageUri is null when raised from a selection
        /// and carries the thumbnail URI when raised from ChangePage.
        /// </summary>
        public class PageChangeEventArgs : EventArgs
        {
            public KCOMDataModel.DataModel.DOCPAGE CurrentPage
            { get; set; }

            public string PageUri
            { get; set; }
            public int PageNumber
            { get; set; }
        }

        /// <summary>
        /// Flat row for the markup list, one per markup, with the owner's user fields copied in;
        /// IsConsolidate is true only when the owner's Consolidate is 1 and AvoidConsolidate is 0.
        /// </summary>
        public class MarkupInfoItemSmall
        {
            public string Id { get; set; }
            public string UserName { get; set; }
            public string UserID { get; set; }
            public int PageNumber { get; set; }
            public string Data { get; set; }
            public int Data_Type { get; set; }
            public bool IsConsolidate { get; set; }
        }

        /// <summary>
        /// Raised by ChangePage with the page record and the thumbnail URI.
        /// </summary>
        public event EventHandler<PageChangeEventArgs> PageChanged;

        /// <summary>
        /// Raised when the user picks another thumbnail and from setPageChangeTALK; handlers get
        /// the page record with PageUri null.
        /// </summary>
        public event EventHandler<PageChangeEventArgs> PageChanging;


        private ObservableCollection<Common.UsersCommentPagesMember> _UsersCommentPagesList = null;

        /// <summary>
        /// Members shown in lstSelectComment, created on first read; SetCommentList merges incoming
        /// members into it by MarkupInfoID instead of replacing it.
        /// </summary>
        public ObservableCollection<Common.UsersCommentPagesMember> UsersCommentPagesList
        {
            get
            {
                if (_UsersCommentPagesList == null)
                {
                    _UsersCommentPagesList = new ObservableCollection<Common.UsersCommentPagesMember>();
                }
                return _UsersCommentPagesList;
            }
            set
            {
                _UsersCommentPagesList = value;
            }
        }


        bool _IsFitOn { get; set; }

        /// <summary>
        /// Raises PropertyChanged on every set, even when the value does not change.
        /// </summary>
        public bool IsFitOn
        {
            get
            {
                return _IsFitOn;
            }
            set
            {
                _IsFitOn = value;
                RaisePropertyChanged("IsFitOn");
            }
        }


        public void RaisePropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Starts both the thumbnail view and the downloads. The downloads write under a new folder
        /// named by GetRandomFileName inside a MARKUS folder in the temp path, so each call gets
        /// its own folder.
        /// </summary>
        public async Task SetPageNaviAsync(List<KCOMDataModel.DataModel.DOCPAGE> PageList, string DefaultUri)
        {
            App.splashString(BELRATO.Common.ISplashMessage.SAMPLE);
            _PageList = PageList;
            _DefaultUri = DefaultUri;
            string tempStoragePath = System.IO.Path.Combine(Path.GetTempPath(), "MARKUS", System.IO.Path.GetRandomFileName());

            // The thumbnail collection has to exist before notifications arrive, because
            // WcfServer_IpcThumbnailReceived searches _thumbnailItems.
            await this.Dispatcher.InvokeAsync(() => ThumbnailSetAsync());
            

            PageCount = PageList.Count();

            // A short GUID plus a suffix gives each call its own endpoint name, which is handed to
            // the downloader along with the storage folder.
            var endpoint = Common.Commons.shortGuid() + "Thumbnail";
            var wcfServer = new IIpc.WcfServer(endpoint);
            // The handler is attached before Start, so it is in place when the server begins
            // taking calls.
            wcfServer.IpcThumbnailReceived += WcfServer_IpcThumbnailReceived;
            wcfServer.Start();

            // The downloader gets the endpoint, admin flag, URI template, storage folder, image
            // extension and page count; ProcessMonitor gets the admin flag and the same folder.
            DownloadProcess.ThumbnailDownloader(endpoint, Common.ViewerDataModel.Instance.IsAdmin, _DefaultUri, tempStoragePath, "jpg", PageCount);
            DownloadProcess.ProcessMonitor(Common.ViewerDataModel.Instance.IsAdmin, tempStoragePath);
            // The splash shown at the start of this method closes once these calls return, not
            // when each thumbnail has arrived.
            App.splashScreen.Close();
        }


        private void WcfServer_IpcThumbnailReceived(object sender, IIpc.IpcThumbnailEventArgs e)
        {
            // Matches by page number; a notification for a page with no thumbnail is ignored,
            // otherwise the first matching item's ImageUri becomes the absolute path given in the
            // event.
            IEnumerable<Common.ThumbnailItem> res = _thumbnailItems.Where(x => x.PageNumber == e.PageNo);
            if (res.Count() > 0)
            {
                res.First().ImageUri = new Uri(e.Path, UriKind.Absolute);
            }
        }

        /// <summary>
        /// Logs and re-runs the thumbnail filter through SetCommentPages.
        /// </summary>
        private void rdoCommented_Checked(object sender, RoutedEventArgs e)
        {
            Logger.sendCheckLog("rdoCommented_Checked", 1);
            SetCommentPages();
        }

        private void rdoFavoritePages_Checked(object sender, RoutedEventArgs e)
        {
            Logger.sendCheckLog("rdoFavoritePages_Checked", 1);
        }

        private async void ShowPageChange(object sender, RoutedEventArgs e)
        {
            // Radio-button events can fire during InitializeComponent; the IsInitialized check
            // skips the rebuild until initialization has finished.
            if (this.IsInitialized == true)
            {
                await this.Dispatcher.InvokeAsync(()=> ThumbnailSetAsync());
            }
        }

        private void expCommentPages_PreviewCollapsed(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
        }

        private void expCommentPages_PreviewExpanded(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            Logger.sendCheckLog("expCommentPages_PreviewExpanded", 1);
            // Clearing the other two radios before the refresh lets ThumbnailSetAsync reach its
            // comment-page branch when rdoCommentPages is checked.
            rdoAllPages.IsChecked = false;
            rdoFavoritePages.IsChecked = false;
            SetCommentPages();
        }



        private void ImgListbox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Arrow-key moves change the page only when the key is released, pairing with
            // ImgListbox_SelectionChanged, which skips selections made while Up or Down is held;
            // holding an arrow moves through thumbnails without loading each page.
            if (ImgListbox.SelectedItem != null && (e.Key == Key.Up || e.Key == Key.Down))
            {
                Debug.WriteLine("ImgListbox_PreviewKeyUp");
                PageChange(ImgListbox.SelectedItem as Common.ThumbnailItem);
            }
        }

        private void ImgListbox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selections from the mouse or from code (GotoPage, ThumbnailSetAsync) change the page
            // at once.
            if (Keyboard.IsKeyDown(Key.Down) == false && Keyboard.IsKeyDown(Key.Up) == false)
            {
                PageChange(ImgListbox.SelectedItem as Common.ThumbnailItem);
            }
        }

        /// <summary>
        /// Nothing happens for a null item or for the page already in the model, so reselecting the
        /// current page neither saves nor raises an event.
        /// </summary>
        private void PageChange(Common.ThumbnailItem selectItem)
        {
            if (selectItem == null)
                return;

            var number = selectItem.PageNumber;
            if (BELRATO.Common.ViewerDataModel.Instance.PageNumber != number)
            {
                // The save call runs before CurrentPage and the event change, while the old page
                // is still the one shown.
                BELRATO.Common.ViewerDataModel.Instance.SystemMain.dzTopMenu._SaveEvent(null, null);
                CurrentPage = ImgListbox.SelectedItem as Common.ThumbnailItem;
                // _PageList has to hold this page number, since First throws otherwise, and a
                // PageChanging handler is expected to be attached.
                PageChanging(this, new PageChangeEventArgs() { CurrentPage = _PageList.Where(p => p.PAGE_NUMBER == number).First(), PageNumber = number, PageUri = null });
            }
        }

        /// <summary>
        /// Selects a page's thumbnail from any thread: the search runs on a pool task and the
        /// selection is posted to ImgListbox's dispatcher. The page change then goes through
        /// ImgListbox_SelectionChanged and PageChange, so this method returns before it happens.
        /// </summary>
        public void GotoPage(int _pageNumber)
        {
            try
            {
                Task.Factory.StartNew(() =>
                {
                    IEnumerable<Common.ThumbnailItem> res = _thumbnailItems.Where(item => item.PageNumber == _pageNumber);
                    if (res.Count() > 0)
                    {
                        Common.ThumbnailItem thumbitem = res.First();
                        // With no PageChanging handler the selection is skipped entirely.
                        if (PageChanging != null)
                        {
                            ImgListbox.Dispatcher.InvokeAsync(() =>
                            {
                                int ind = _thumbnailItems.IndexOf(thumbitem);
                                ImgListbox.SelectedItem = thumbitem;
                            });
                        }
                    }
                }).RunAndForget(err => Logger.sendResLog("GotoPage", err.Message));
            }
            catch (Exception err)
            {
                // Catches only errors thrown while starting the task; errors inside the task go to
                // the RunAndForget handler.
                Logger.sendResLog("GotoPage", err.Message);
            }
        }

        /// <summary>
        /// Raises PageChanged for the given page and only then records it as CurrentPage, so
        /// handlers still see the previous CurrentPage. Nothing happens with no subscriber, no
        /// thumbnail for the page, or no page record.
        /// </summary>
        public void ChangePage(int iPageNo)
        {
            var thumbitem = _thumbnailItems.Where(item => item.PageNumber == iPageNo).FirstOrDefault();

            if (PageChanged != null && thumbitem != null)
            {
                // ThumbnailSetAsync gives every thumbnail a PageUri, so this ToString has a value
                // for items built there.
                var pageUri = thumbitem.PageUri.ToString();
                var PageInfo = _PageList.Where(p => p.PAGE_NUMBER == thumbitem.PageNumber).FirstOrDefault();
                if(PageInfo != null)
                {
                    PageChanged(this, new PageChangeEventArgs() { CurrentPage = PageInfo, PageUri = pageUri, PageNumber = thumbitem.PageNumber});
                    CurrentPage = thumbitem;

                }
                else
                {

                }
                
            }
        }

        /// <summary>
        /// Raises PageChanging for the page, turns the drawing area to _angle, then selects the
        /// page in the list.
        /// </summary>
        public void GotoPageTALK(int _pageNumber, int _angle)
        {
            int _PageNo = -1;

            if (Int32.TryParse(_pageNumber.ToString(), out _PageNo))
            {
                IEnumerable<Common.ThumbnailItem> res = _thumbnailItems.Where(item => item.PageNumber == _PageNo);
                // A page number with no thumbnail does nothing.
                if (res.Count() > 0)
                {
                    Common.ThumbnailItem thumbitem = res.First();
                    setPageChangeTALK(thumbitem, _angle);
                    // Selects by position: page 3 selects index 2, which is that page's thumbnail
                    // when the view lists pages from 1 upward without gaps.
                    ImgListbox.SelectedIndex = _pageNumber - 1;
                }
            }
        }

        /// <summary>
        /// Turns in 90-degree steps from the main menu's current angle to _angle, after raising
        /// PageChanging; with no handler attached nothing is done.
        /// </summary>
        public void setPageChangeTALK(Common.ThumbnailItem thumbnailItem, int _angle)
        {
            if (thumbnailItem != null)
            {
                if (PageChanging != null)
                {
                    PageChanging(this, new PageChangeEventArgs() { CurrentPage = _PageList.Where(p => p.PAGE_NUMBER == thumbnailItem.PageNumber).First(), PageNumber = Convert.ToInt32(thumbnailItem.PageNumber), PageUri = null });

                    // The MainWindow is found by walking up from this control; its main menu holds
                    // the rotate transform read below.
                    MainWindow instanceMain = this.ParentOfType<MainWindow>();
                    
                    // Example: _angle 270 with current 90 gives (270-90)/90 = 2 forward steps, 90
                    // to 180 to 270; _angle 0 with current 270 gives -3, three backward steps, 270
                    // to 180 to 90 to 0. The count is a double, so a difference of 45 gives 0.5
                    // and the loop still runs once.
                    double angleCount = (_angle - instanceMain.dzMainMenu.rotate.Angle) / 90;
                    if (angleCount > 0)
                        for (int i = 0; i < angleCount; i++)
                        {
                            drawingPannelRotate(true);
                        }
                    else if (angleCount < 0)
                        for (int i = 0; i < (-angleCount); i++)
                        {
                            drawingPannelRotate(false);
                        }
                }
            }
        }

        /// <summary>
        /// One 90-degree turn of the main drawing area, forward for true and back for false,
        /// wrapping between 270 and 0. It swaps the canvas size, sets the translation for the new
        /// angle, copies the result into ViewerDataModel and stores the angle on the current page.
        /// </summary>
        public void drawingPannelRotate(bool Flag)
        {
            MainWindow instanceMain = this.ParentOfType<MainWindow>();
            if (Flag)
            {
                if (instanceMain.dzMainMenu.rotate.Angle == 270)
                {
                    instanceMain.dzMainMenu.rotate.Angle = 0;
                }
                else
                {
                    instanceMain.dzMainMenu.rotate.Angle = instanceMain.dzMainMenu.rotate.Angle + 90;
                }
            }
            else
            {
                if (instanceMain.dzMainMenu.rotate.Angle == 0)
                {
                    instanceMain.dzMainMenu.rotate.Angle = 270;
                }
                else
                {
                    instanceMain.dzMainMenu.rotate.Angle = instanceMain.dzMainMenu.rotate.Angle - 90;
                }
            }

            // Width and height swap only while the canvas width matches the stored ContentWidth,
            // which is rewritten below after every turn; e.g. 800 by 600 becomes 600 by 800.
            if (instanceMain.dzMainMenu.zoomAndPanCanvas.Width == BELRATO.Common.ViewerDataModel.Instance.ContentWidth)
            {
                double tempWidth = instanceMain.dzMainMenu.zoomAndPanCanvas.Width;
                instanceMain.dzMainMenu.zoomAndPanCanvas.Width = instanceMain.dzMainMenu.zoomAndPanCanvas.Height;
                instanceMain.dzMainMenu.zoomAndPanCanvas.Height = tempWidth;
            }

            // Offsets by angle, using the size after the swap: 0 gives (0,0), 90 gives (width,0),
            // 180 gives (width,height), and 270 gives (0,height).
            if (instanceMain.dzMainMenu.rotate.Angle == 0)
            {
                instanceMain.dzMainMenu.translate.X = 0;
                instanceMain.dzMainMenu.translate.Y = 0;
            }
            else if (instanceMain.dzMainMenu.rotate.Angle == 90)
            {
                instanceMain.dzMainMenu.translate.X = instanceMain.dzMainMenu.zoomAndPanCanvas.Width;
                instanceMain.dzMainMenu.translate.Y = 0;
            }
            else if (instanceMain.dzMainMenu.rotate.Angle == 180)
            {
                instanceMain.dzMainMenu.translate.X = instanceMain.dzMainMenu.zoomAndPanCanvas.Width;
                instanceMain.dzMainMenu.translate.Y = instanceMain.dzMainMenu.zoomAndPanCanvas.Height;
            }
            else
            {
                instanceMain.dzMainMenu.translate.X = 0;
                instanceMain.dzMainMenu.translate.Y = instanceMain.dzMainMenu.zoomAndPanCanvas.Height;
            }

            instanceMain.dzMainMenu.zoomAndPanControl.RotationAngle = instanceMain.dzMainMenu.rotate.Angle;

            // The model keeps the new size, offsets and angle; the ContentWidth stored here is
            // what the next turn compares the canvas width against.
            BELRATO.Common.ViewerDataModel.Instance.ContentWidth = instanceMain.dzMainMenu.zoomAndPanCanvas.Width;
            BELRATO.Common.ViewerDataModel.Instance.ContentHeight = instanceMain.dzMainMenu.zoomAndPanCanvas.Height;
            BELRATO.Common.ViewerDataModel.Instance.AngleOffsetX = instanceMain.dzMainMenu.translate.X;
            BELRATO.Common.ViewerDataModel.Instance.AngleOffsetY = instanceMain.dzMainMenu.translate.Y;
            BELRATO.Common.ViewerDataModel.Instance.Angle = instanceMain.dzMainMenu.rotate.Angle;

            // Only the current page's thumbnail changes. Its angle, the matching DOCPAGE's
            // PAGE_ANGLE and the RotationDocs entry all get the new angle; the page record is
            // added to RotationDocs the first time and updated by ID afterwards.
            instanceMain.dzMainMenu.pageNavigator._thumbnailItems.Where(info => info.PageNumber == instanceMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber).ToList().ForEach(data =>
            {
                data.Angle = int.Parse(instanceMain.dzMainMenu.rotate.Angle.ToString());
                var instance = instanceMain.dzMainMenu.CurrentDoc.docInfo.DOCPAGE.Where(p => p.PAGE_NUMBER == instanceMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber).FirstOrDefault();
                instance.PAGE_ANGLE = int.Parse(instanceMain.dzMainMenu.rotate.Angle.ToString());
                var _angleInstance = BELRATO.Common.ViewerDataModel.Instance.RotationDocs.Where(d => d.ID == instance.ID).FirstOrDefault();
                if (_angleInstance != null)
                {
                    _angleInstance.PAGE_ANGLE = instance.PAGE_ANGLE;
                }
                else
                {
                    BELRATO.Common.ViewerDataModel.Instance.RotationDocs.Add(instance);
                }
                // Reselects the page through GotoPage after the turn.
                instanceMain.dzMainMenu.pageNavigator.GotoPage(data.PageNumber);
            });
        }

        private void lstSelectComment_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetCommentPages();
        }

        /// <summary>
        /// Takes an object so it can back SelectCommentCommand; it queues ThumbnailSetAsync on the
        /// dispatcher and awaits it.
        /// </summary>
        public async void SetCommentPages(object obj = null)
        {
            await Dispatcher.InvokeAsync(() =>  ThumbnailSetAsync());
        }

        /// <summary>
        /// Merges the incoming members into the kept list and recolors the thumbnails. Inside this
        /// method, UsersCommentPagesList without this is the parameter and
        /// this.UsersCommentPagesList is the kept collection.
        /// </summary>
        public void SetCommentList(List<Common.UsersCommentPagesMember> UsersCommentPagesList, CancellationToken? cts)
        {
            Logger.sendCheckLog("SetCommentList", 1);
            Logger.sendCheckLog("SetCommentList_기존 Comment 색상 제거", 1);
            // All color marks are cleared first, so pages with no remaining comments end up
            // uncolored.
            foreach (var item in _thumbnailItems)
            {
                if (item.DisplayColorItems != null)
                    item.DisplayColorItems.Clear();
            }

            Logger.sendCheckLog("SetCommentList_delItem select 및 remove", 1);
            List<Common.UsersCommentPagesMember> _delItem = new List<Common.UsersCommentPagesMember>();
            // Kept members whose MarkupInfoID is missing from the incoming list are collected in
            // this pass and removed after it.
            this.UsersCommentPagesList.ToList().ForEach(item =>
            {
                var res = UsersCommentPagesList.Where(a => a.MarkupInfoID == item.MarkupInfoID);
                if (res.Count() == 0)
                {
                    _delItem.Add(item);
                }

                // A return inside the lambda ends only the current item's call; ForEach goes on
                // with the next item.
                if (cts != null)
                    if (((CancellationToken)cts).IsCancellationRequested == true)
                        return;
            });
            _delItem.ForEach(f => this.UsersCommentPagesList.Remove(f));

            Logger.sendCheckLog("SetCommentList_UsersCommentPagesMember_PropertyChanged", 1);
            List<IKCOM.SetColorMarkupItem> setColorMarkupItems = new List<IKCOM.SetColorMarkupItem>();
            // New members are added; for existing ones only the page list is replaced. Each page
            // that has a thumbnail gets one color entry per member, e.g. a member with pages 2 and
            // 7 adds two entries with its SetColor.
            UsersCommentPagesList.ForEach(user =>
            {
                var res = this.UsersCommentPagesList.Where(o => o.MarkupInfoID == user.MarkupInfoID);
                if (res.Count() == 0)
                {
                    this.UsersCommentPagesList.Add(user);
                }
                else
                {
                    if (res.First().PageNumber != user.PageNumber)
                        res.First().PageNumber = user.PageNumber;
                }

                user.PageNumber.ForEach(page =>
                {
                    IEnumerable<Common.ThumbnailItem> reslt = _thumbnailItems.Where(item => item.PageNumber == page);
                    if (reslt.Count() > 0)
                    {
                        setColorMarkupItems.Add(new IKCOM.SetColorMarkupItem() { DisplayColor = user.SetColor , markupID = user.MarkupInfoID , Page = page});
                    }
                    if (cts != null)
                        if (((CancellationToken)cts).IsCancellationRequested == true)
                            return;
                });

            });

            // Each thumbnail gets a new list of its own page's entries, so a page with comments
            // from two members carries two colors.
            foreach (var item in _thumbnailItems)
            {
                item.DisplayColorItems = setColorMarkupItems.Where(color => color.Page == item.PageNumber).ToList();
            }

            Logger.sendCheckLog("SetCommentList_SelectComment.ItemsSource 설정", 1);
            // Ordering descending on isConSolidation equal to 1 puts consolidated members first;
            // LINQ ordering is stable, so the rest keep their order.
            var ProcList = this.UsersCommentPagesList.OrderByDescending(p => p.isConSolidation == Convert.ToInt32(true)).ToList();
            if (ProcList.Count() != 0)
            {

                // When the first member is consolidated, it is shown with the name Consolidated
                // and an empty department.
                if (Convert.ToBoolean(ProcList.First().isConSolidation) == true)
                {
                    ProcList.Where(p => p.isConSolidation == Convert.ToInt32(true)).FirstOrDefault().UserName = "Consolidated" ;
                    ProcList.Where(p => p.isConSolidation == Convert.ToInt32(true)).FirstOrDefault().Depart = "";
                    lstSelectComment.ItemsSource = ProcList;
                }
            }
            // The list shows the members in that order.
            lstSelectComment.ItemsSource = ProcList;
            
            Logger.sendCheckLog("SetComme6ntList_ImgListbox 설정", 1);
        }

        /// <summary>
        /// Builds the thumbnail view on the first call, then rebuilds FilterPages from the checked
        /// radio: all pages, favorite pages, or pages of the selected comment members. It runs
        /// synchronously and touches controls, so callers go through the dispatcher.
        /// </summary>
        private void ThumbnailSetAsync()
        {
            Logger.sendCheckLog("ThumbnailSet", 1);

            if (FilteredThumbnail == null)
            {
                // The template's fixed placeholder is replaced with fixed values and {PageNo} with
                // each page number; every jpg in the result is then changed to png.
                var uri = _DefaultUri.Replace("{0}/{1}_{2}", "8/0_0");
                // Pages come from the model's Document_Info, not from the list given to
                // SetPageNaviAsync.
                var pages = Common.ViewerDataModel.Instance.Document_Info;

                var items = pages.Select(page => new { page, pageLink = uri.Replace("{PageNo}", page.PAGE_NUMBER.ToString()) })
                                 .Select(link => new Common.ThumbnailItem
                                 {
                                     PageUri = new Uri(link.pageLink.Replace("jpg", "png")),
                                     PageNumber = link.page.PAGE_NUMBER,
                                     Angle = link.page.PAGE_ANGLE
                                 });

                _thumbnailItems = new ObservableCollection<Common.ThumbnailItem>(items);

                FilteredThumbnail = new CollectionViewSource();
                // Sorting by PageNumber keeps the view in page order whatever order the items
                // arrive in.
                FilteredThumbnail.SortDescriptions.Add(new SortDescription { Direction = ListSortDirection.Ascending, PropertyName = "PageNumber" });
                FilteredThumbnail.Source = _thumbnailItems;
                FilteredThumbnail.View.CurrentChanging += (snd, evt) =>
                {
                    Debug.WriteLine("ect");
                };

                FilterPages = _thumbnailItems.Select(x => x.PageNumber).ToList();

                // An item shows only when FilterPages has entries and contains its page; an empty
                // or null list hides every thumbnail.
                FilteredThumbnail.Filter += (snd, evt) =>
                {
                    if (FilterPages?.Count() > 0 && evt.Item != null)
                    {
                        evt.Accepted = FilterPages.Contains((evt.Item as Common.ThumbnailItem).PageNumber);
                    }
                    else
                    {
                        evt.Accepted = false;
                    }
                };
            }

            // Clearing first means a branch that assigns nothing leaves the list empty: favorites
            // with a null favorite set, comments with no list source or no selected pages, or no
            // radio checked all hide every thumbnail.
            FilterPages.Clear();

            if (rdoAllPages.IsChecked == true)
            {
                FilterPages = _thumbnailItems.Select(x => x.PageNumber).ToList();
            }
            else if (rdoFavoritePages.IsChecked == true)
            {
                if (_FavoriteSet != null)
                {
                    // Keeps thumbnails whose page has a favorite entry with the same PAGE_NO.
                    FilterPages = _thumbnailItems.Where(thumb => _FavoriteSet.Where(data => data.PAGE_NO == thumb.PageNumber).FirstOrDefault() != null)
                                                 .Select(thumb => thumb.PageNumber).ToList();
                }
            }
            else if (rdoCommentPages.IsChecked == true)
            {
                if (lstSelectComment.ItemsSource != null)
                {
                    // Pages of all selected members, flattened and de-duplicated; e.g. members on
                    // pages {1,3} and {3,5} give 1, 3, 5.
                    var commentPages = UsersCommentPagesList.Where(comment => comment.IsSelected)
                                                            .Select(comment => comment.PageNumber)
                                                            .SelectMany(x => x)
                                                            .Distinct();

                    if (commentPages?.Count() > 0)
                    {
                        FilterPages = _thumbnailItems.Where(thumb => commentPages.Where(s => s == thumb.PageNumber).Count() > 0)
                                                     .Select(thumb => thumb.PageNumber).ToList();
                    }
                }
            }

            if (FilterPages != null)
            {
                // Refresh re-runs the filter against the new FilterPages before the first visible
                // item is picked.
                FilteredThumbnail.View.Refresh();

                if (FilterPages.Count() > 0)
                {
                    if (_thumbnailItems.Count() > 0)
                    {
                        // The first page the filter shows, in the view's order.
                        ImgListbox.SelectedItem = FilteredThumbnail.View.Cast<Common.ThumbnailItem>().FirstOrDefault();
                    }
                }
                else
                {
                    // Clearing the selection raises SelectionChanged with no item, which
                    // PageChange ignores.
                    ImgListbox.SelectedItem = null;
                }

                if (ThumbInitialized != null)
                {
                    ThumbInitialized(this, new EventArgs());
                    ThumbInitialized = null;
                }
            }
        }

        /// <summary>
        /// On a double click, requests the selected markup's page through GotoPage, parses its data
        /// for start and end points, and zooms the main menu to that box.
        /// </summary>
        private async void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(e.ClickCount > 1)
            {
                var selectItem = MarkupList.SelectedItem as IKCOM.MarkupItem;
                GotoPage(selectItem.PageNumber);
                var result = await MarkupParser.GetBaseControlAsync(selectItem.Data, Common.ViewerDataModel.Instance.CancellationToken());
                // The box is padded by 100 on each side, e.g. start (200,300) and end (400,500)
                // give (100,200) to (500,600).
                Rect rect = new Rect(new Point(result.StartPoint.X - 100, result.StartPoint.Y - 100), new Point(result.EndPoint.X + 100, result.EndPoint.Y + 100));
                this.ParentOfType<BELRATO.Views.MainMenu>().zoomAndPanControl.ZoomTo(rect);
            }
        }



        /// <summary>
        /// Flat list behind MarkupList, created on first read; MarkupList_Loaded and
        /// MarkupListUpdate fill it from the model only while it is empty.
        /// </summary>
        private List<MarkupInfoItemSmall> _MarkupInfoSmallList { get; set; }
        public List<MarkupInfoItemSmall> MarkupInfoSmallList
        {
            get
            {
                if (_MarkupInfoSmallList == null)
                {
                    _MarkupInfoSmallList = new List<MarkupInfoItemSmall>();
                }
                return _MarkupInfoSmallList;

            }
            set { _MarkupInfoSmallList = value; RaisePropertyChanged("MarkupInfoSmallList"); }
        }

        /// <summary>
        /// Uncompresses the markup data, works out a box from its control type, then selects the
        /// markups inside the box and zooms to it; any exception is shown in an alert.
        /// </summary>
        private async void RadButton_Click_OLD(object sender, RoutedEventArgs e)
        {
            Telerik.Windows.Controls.RadButton clickButtonItem = sender as Telerik.Windows.Controls.RadButton;
            if (clickButtonItem != null && clickButtonItem.CommandParameter != null)
            {
                try
                {
                    Point s_point = new Point();
                    Point e_point = new Point();
                    MarkupInfoItemSmall item = clickButtonItem.CommandParameter as MarkupInfoItemSmall;
                    GotoPage(Convert.ToInt32(item.PageNumber));
                    
                    var data = await JsonSerializerHelper.UnCompressStringAsync(item.Data.ToString(), Common.ViewerDataModel.Instance.CancellationToken());
                    if (Enum.Parse(typeof(ControlType), item.Data_Type.ToString()) is ControlType cType)
                    {
                        Rect rect;
                        switch (cType)
                        {
                            case ControlType.Rectangler:
                            case ControlType.Ellipse:
                            case ControlType.Telerik:
                                {
                                    // Text-like types take the box from StartPoint plus BoxW and
                                    // BoxH, padded by 100.
                                    MarkupToPDF.Serialize.S_Control.S_TextControl ctrlItem = JsonSerializerHelper.JsonDeserialize<MarkupToPDF.Serialize.S_Control.S_TextControl>(data) as MarkupToPDF.Serialize.S_Control.S_TextControl;
                                    rect = new Rect(new Point(ctrlItem.StartPoint.X - 100, ctrlItem.StartPoint.Y - 100), new Point(ctrlItem.StartPoint.X + ctrlItem.BoxW + 100, ctrlItem.StartPoint.Y + ctrlItem.BoxH + 100));
                                }
                                break;

                            case ControlType.multilines:
                                {
                                    var ctrlItem = JsonSerializerHelper.JsonDeserialize<MarkupToPDF.Serialize.S_Control.S_BaseControl>(data) as MarkupToPDF.Serialize.S_Control.S_BaseControl;
                                    foreach (Point p in ctrlItem.PointSet)
                                    {
                                        // s_point still at (0,0) marks that no point has been
                                        // read, so the first point seeds both corners; e.g. points
                                        // (10,50) and (30,20) give corners (10,20) and (30,50),
                                        // padded to (-90,-80) through (130,150).
                                        if (s_point == new Point())
                                        {
                                            s_point = p;
                                            e_point = p;
                                        }
                                        s_point.X = Math.Min(s_point.X, p.X);
                                        s_point.Y = Math.Min(s_point.Y, p.Y);
                                        e_point.X = Math.Max(e_point.X, p.X);
                                        e_point.Y = Math.Max(e_point.Y, p.Y);
                                    }
                                }
                                rect = new Rect(new Point(s_point.X - 100, s_point.Y - 100), new Point(e_point.X + 100, e_point.Y + 100));
                                break;
                            case ControlType.FreeDraw:
                                {
                                    var ctrlItem = JsonSerializerHelper.JsonDeserialize<MarkupToPDF.Serialize.S_Control.S_BaseControl>(data) as MarkupToPDF.Serialize.S_Control.S_BaseControl;
                                    foreach (Point p in ctrlItem.PointSet)
                                    {
                                        if (s_point == new Point())
                                        {
                                            s_point = p;
                                            e_point = p;
                                        }
                                        s_point.X = Math.Min(s_point.X, p.X);
                                        s_point.Y = Math.Min(s_point.Y, p.Y);
                                        e_point.X = Math.Max(e_point.X, p.X);
                                        e_point.Y = Math.Max(e_point.Y, p.Y);
                                    }
                                }
                                rect = new Rect(new Point(s_point.X - 100, s_point.Y - 100), new Point(e_point.X + 100, e_point.Y + 100));
                                break;

                            case ControlType.DimensionHori:
                                {
                                    var ctrlItem = JsonSerializerHelper.JsonDeserialize<MarkupToPDF.Serialize.S_Control.S_BaseControl>(data) as MarkupToPDF.Serialize.S_Control.S_BaseControl;
                                    foreach (Point p in ctrlItem.PointSet)
                                    {
                                        if (s_point == new Point())
                                        {
                                            s_point = p;
                                            e_point = p;
                                        }
                                        s_point.X = Math.Min(s_point.X, p.X);
                                        s_point.Y = Math.Min(s_point.Y, p.Y);
                                        e_point.X = Math.Max(e_point.X, p.X);
                                        e_point.Y = Math.Max(e_point.Y, p.Y);
                                    }
                                }
                                rect = new Rect(new Point(s_point.X - 100, s_point.Y - 100), new Point(e_point.X + 100, e_point.Y + 100));
                                break;

                            case ControlType.ArrowLine:
                                {
                                    var ctrlItem = JsonSerializerHelper.JsonDeserialize<MarkupToPDF.Serialize.S_Control.S_BaseControl>(data) as MarkupToPDF.Serialize.S_Control.S_BaseControl;
                                    foreach (Point p in ctrlItem.PointSet)
                                    {
                                        if (s_point == new Point())
                                        {
                                            s_point = p;
                                            e_point = p;
                                        }
                                        s_point.X = Math.Min(s_point.X, p.X);
                                        s_point.Y = Math.Min(s_point.Y, p.Y);
                                        e_point.X = Math.Max(e_point.X, p.X);
                                        e_point.Y = Math.Max(e_point.Y, p.Y);
                                    }
                                }
                                rect = new Rect(new Point(s_point.X - 100, s_point.Y - 100), new Point(e_point.X + 100, e_point.Y + 100));
                                break;
                            default:
                                {
                                    var ctrlItem = JsonSerializerHelper.JsonDeserialize<MarkupToPDF.Serialize.S_Control.S_BaseControl>(data) as MarkupToPDF.Serialize.S_Control.S_BaseControl;
                                    // Other types use StartPoint and EndPoint directly, padded by
                                    // 100.
                                    rect = new Rect(new Point(ctrlItem.StartPoint.X - 100, ctrlItem.StartPoint.Y - 100), new Point(ctrlItem.EndPoint.X + 100, ctrlItem.EndPoint.Y + 100));
                                }
                                break;
                        }

                        // Selection and zoom use the same box, selection first.
                        BELRATO.Common.SelectionSet.Instance.SelectItemByRect(rect, this.ParentOfType<BELRATO.Views.MainMenu>());
                        this.ParentOfType<BELRATO.Views.MainMenu>().zoomAndPanControl.ZoomTo(rect);
                    }
                }
                catch (Exception err)
                {
                    this.ParentOfType<BELRATO.Views.MainMenu>().DialogMessage_Alert(err.Message, "Error");
                }
            }

        }

        /// <summary>
        /// Selects the clicked row in MarkupList and passes its ID to MarkupHelper.GotoMarkup;
        /// errors go to an alert.
        /// </summary>
        private void btGotoMarkup_Click(object sender, RoutedEventArgs e)
        {
            Telerik.Windows.Controls.RadButton clickButtonItem = sender as Telerik.Windows.Controls.RadButton;
            if (clickButtonItem != null && clickButtonItem.CommandParameter != null)
            {
                try
                {
                    var item = clickButtonItem.CommandParameter as MarkupInfoItemSmall;
                    MarkupList.SelectedItem = item;
                    MarkupHelper.GotoMarkup(new string[] { item.Id });
                }
                catch(Exception err)
                {
                    this.ParentOfType<BELRATO.Views.MainMenu>().DialogMessage_Alert(err.Message, "Error");
                }
            }
        }

        /// <summary>
        /// The list is built from the markup info only while it is empty. It runs on Loaded, which
        /// can fire again each time the list is shown, and when MainMenu has loaded the sets;
        /// once the list is built, later calls change nothing.
        /// </summary>
        internal void MarkupList_Loaded(object sender, RoutedEventArgs e)
        {
            if (MarkupInfoSmallList.Count == 0)
            {
                // Each markup of each markup-info entry becomes one row carrying that entry's user
                // ID and name; entries with a null MarkupList add nothing.
                BELRATO.Common.ViewerDataModel.Instance._markupInfoList.ToList().ForEach(d => 
                {
                    if(d.MarkupList != null)
                    {
                        d.MarkupList.ForEach(b =>
                        {
                            bool flag = false;
                            // Consolidate 1 with AvoidConsolidate 0 gives true; 1 with 1, or 0
                            // with anything, gives false.
                            if (d.Consolidate == 1 && d.AvoidConsolidate == 0)
                            {
                                flag = true;
                            }
                            Debug.WriteLine($"UserID : {d.UserID} Consolidate : {d.Consolidate}  AvoidConsolidate : {d.AvoidConsolidate}");

                            MarkupInfoSmallList.Add(new MarkupInfoItemSmall() { Id = b.ID, Data = b.Data, Data_Type = b.Data_Type, PageNumber = b.PageNumber, UserID = d.UserID, UserName = d.UserName, IsConsolidate = flag });
                        });
                    }
                });
                // The list is reassigned as a new page-sorted copy, so later changes to
                // MarkupInfoSmallList do not show until the next assignment.
                MarkupList.ItemsSource = null;
                MarkupList.ItemsSource = MarkupInfoSmallList.OrderBy(d => d.PageNumber).ToList();

                // The combo choices are then rebuilt from the full row set.
                FilterUpdate();
            }
        }

        /// <summary>
        /// Applies one markup event to MarkupInfoSmallList and re-shows MarkupList with the current
        /// combo filters; the rows are first built from the model when the list is empty.
        /// </summary>
        public void MarkupListUpdate(MarkupParser.MarkupReturn res, MarkupToPDF.Common.Event_Type eventType, string CommentID = null, IKCOM.MarkupInfoItem item = null)
        {
            if (MarkupInfoSmallList.Count == 0)
            {
                BELRATO.Common.ViewerDataModel.Instance._markupInfoList.ToList().ForEach(d =>
                {
                    if (d.MarkupList != null)
                    {
                        d.MarkupList.ForEach(b =>
                        {
                            MarkupInfoSmallList.Add(new MarkupInfoItemSmall() { Id = b.ID, Data = b.Data, Data_Type = b.Data_Type, PageNumber = b.PageNumber, UserID = d.UserID, UserName = d.UserName, IsConsolidate = d.Consolidate == 1 && d.AvoidConsolidate == 0 });
                        });
                    }
                });
                MarkupList.ItemsSource = null;
                MarkupList.ItemsSource = MarkupInfoSmallList.OrderBy(d => d.PageNumber).ToList();
            }


            switch (eventType)
            {
                // New and Modify rows take the current page and the logged-in user, and their
                // IsConsolidate stays false.
                case MarkupToPDF.Common.Event_Type.New:
                    {
                        MarkupInfoSmallList.Add(new MarkupInfoItemSmall()
                        {
                            Id = res.CommentID,
                            Data = res.ConvertData,
                            Data_Type = res.DATA_TYPE,
                            PageNumber = CurrentPage.PageNumber,
                            UserID = App.ViewInfo.UserID,
                            UserName = App.UserName
                        });
                    }
                    break;

                case MarkupToPDF.Common.Event_Type.Delete:
                    {
                        // Without a CommentID every markup of the given item is removed; with one,
                        // only rows with that ID.
                        if (CommentID == null)
                        {
                            foreach (var delItem in item.MarkupList)
                            {
                                MarkupInfoSmallList.RemoveAll(p => p.Id == delItem.ID);
                            }
                        }
                        else
                        {
                            MarkupInfoSmallList.RemoveAll(p => p.Id.Equals(CommentID));
                        }
                    }
                    break;

                case MarkupToPDF.Common.Event_Type.Modify:
                    {
                        // Modify replaces the row: removal by ID, then a new row with the
                        // converted data.
                        MarkupInfoSmallList.RemoveAll(p => p.Id.Equals(res.CommentID));

                        MarkupInfoSmallList.Add(new MarkupInfoItemSmall()
                        {
                            Id = res.CommentID,
                            Data = res.ConvertData,
                            Data_Type = res.DATA_TYPE,
                            PageNumber = CurrentPage.PageNumber,
                            UserID = App.ViewInfo.UserID,
                            UserName = App.UserName
                        });
                    }
                    break;
            }

            var sortedList = MarkupInfoSmallList.OrderBy(d => d.PageNumber).ToList();
            bool isConsolidation = false;
            string slUserName = null;
            // The user value Consolidated selects consolidated rows instead of rows with a user of
            // that name.
            if (commentUser.SelectedValue != null)
            {
                if (commentUser.SelectedValue.ToString() != "Consolidated")
                {
                    slUserName = commentUser.SelectedValue.ToString();
                }
                else
                {
                    isConsolidation = true;
                }
            }
            // The page-sorted rows are narrowed by type, by user or consolidated flag, and by
            // page, each filter paired with a check that its selection is set.
            MarkupList.ItemsSource = sortedList
                                     .WhereIf(commentType.SelectedValue != null, d => d.Data_Type == Convert.ToInt32(commentType.SelectedValue))
                                     .WhereIf(slUserName != null, d => d.UserName == slUserName).WhereIf(isConsolidation == true, d => d.IsConsolidate == isConsolidation)
                                     .WhereIf(commentPage.SelectedValue != null, d => d.PageNumber == Convert.ToInt32(commentPage.SelectedValue))
                                     .OrderBy(d => d.PageNumber).ToList();

            FilterUpdate();
        }

        /// <summary>
        /// Rebuilds the three combos so each offers only values present in rows matching the other
        /// filters: users from the type and page filters, types from the user and page filters,
        /// pages from the type and user filters. The user filter here is selectUser, not the user
        /// combo.
        /// </summary>
        private void FilterUpdate(string selectUser = null)
        {
            List<MarkupInfoItemSmall> sourceList = MarkupList.ItemsSource as List<MarkupInfoItemSmall>;

            var typeItems = MarkupInfoSmallList
                                     .WhereIf(commentType.SelectedValue != null, d => d.Data_Type == Convert.ToInt32(commentType.SelectedValue))
                                     .WhereIf(commentPage.SelectedValue != null, d => d.PageNumber == Convert.ToInt32(commentPage.SelectedValue));
            var userItems = MarkupInfoSmallList
                                     .WhereIf(selectUser != null, d => d.UserName == selectUser)
                                     .WhereIf(commentPage.SelectedValue != null, d => d.PageNumber == Convert.ToInt32(commentPage.SelectedValue));
            var pageItems = MarkupInfoSmallList
                                     .WhereIf(commentType.SelectedValue != null, d => d.Data_Type == Convert.ToInt32(commentType.SelectedValue))
                                     .WhereIf(selectUser != null, d => d.UserName == selectUser);

            // Each choice list is distinct and sorted, e.g. types 3, 1, 3 give 1, 3.
            commentUser.ItemsSource = typeItems.Select(d => d.UserName).Distinct().OrderBy(d => d).ToList();

            commentType.ItemsSource = userItems.Select(d => d.Data_Type).Distinct().OrderBy(d => d).ToList();

            commentPage.ItemsSource = pageItems.Select(d => d.PageNumber).Distinct().OrderBy(d => d).ToList();
        }

        /// <summary>
        /// Any combo change clears the search box, rebuilds the list from all rows with the same
        /// filters as MarkupListUpdate, then refreshes the combo choices.
        /// </summary>
        private void commentFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MarkupList.ItemsSource = null;
            txtSearch.Text = string.Empty;
            var sortedList = MarkupInfoSmallList.OrderBy(d => d.PageNumber).ToList();

            bool IsConsolidation = false;
            string userName = null;
            if (commentUser.SelectedValue != null)
            {
                if (commentUser.SelectedValue.ToString() != "Consolidated")
                {
                    userName = commentUser.SelectedValue.ToString();
                }
                else
                {
                    IsConsolidation = true;
                }
            }
            MarkupList.ItemsSource = sortedList
                        .WhereIf(commentType.SelectedValue != null, d => d.Data_Type == Convert.ToInt32(commentType.SelectedValue))
                        .WhereIf(userName != null, d => d.UserName == userName).WhereIf(IsConsolidation == true, d => d.IsConsolidate == IsConsolidation)
                        .WhereIf(commentPage.SelectedValue != null, d => d.PageNumber == Convert.ToInt32(commentPage.SelectedValue))
                        .OrderBy(d => d.PageNumber).ToList();

            FilterUpdate();
        }

        private void btnPanorama_Click(object sender, RoutedEventArgs e)
        {
            BELRATO.Common.ViewerDataModel.Instance.SystemMain.dzTopMenu.PanoramaShow();
        }

        /// <summary>
        /// Finds markups whose text contains the search string, within the selected page, type and
        /// user; an empty or blank search does nothing.
        /// </summary>
        private async void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            var search_str = txtSearch.Text;
            if (string.IsNullOrWhiteSpace(search_str)) return;

            var sel_type = commentType.SelectedItem;
            var sel_user = commentUser.SelectedItem;
            var sel_page = commentPage.SelectedItem;

            List<MarkupInfoItemSmall> small_list = new List<MarkupInfoItemSmall>();

            List<MarkupInfoItemSmall> list = MarkupInfoSmallList;
            // Each combo with a selection narrows the rows; unset combos leave them as they are.
            if (sel_page != null) list = list.Where(d => d.PageNumber == Convert.ToInt32(sel_page)).ToList();
            if (sel_type != null) list = list.Where(d => d.Data_Type == Convert.ToInt32(sel_type)).ToList();
            if (sel_user != null) list = list.Where(d => d.UserName == sel_user.ToString()).ToList();

            foreach (MarkupInfoItemSmall item in list)
            {
                // Rows are uncompressed one after another, each awaited before the next.
                var data = await JsonSerializerHelper.UnCompressStringAsync(item.Data.ToString(), Common.ViewerDataModel.Instance.CancellationToken());
                if (Enum.Parse(typeof(ControlType), item.Data_Type.ToString()) is ControlType cType)
                {
                    switch (cType)
                    {
                        case ControlType.Rectangler:
                        case ControlType.Ellipse:
                        case ControlType.Telerik:
                            MarkupToPDF.Serialize.S_Control.S_TextControl ctrlItem = MarkupToPDF.Serialize.Core.JsonSerializerHelper.JsonDeserialize<MarkupToPDF.Serialize.S_Control.S_TextControl>(data) as MarkupToPDF.Serialize.S_Control.S_TextControl;
                            // Text-like types match case-insensitively by lowering both sides;
                            // e.g. a search for abc matches ABC.
                            if (!string.IsNullOrWhiteSpace(ctrlItem.Text))
                            {
                                if(ctrlItem.Text.ToLower().Contains(search_str.ToLower()) == true)
                                {
                                    small_list.Add(item);
                                }
                            }
                            break;
                        case ControlType.ArrowTxtLine:
                        case ControlType.ArrowTextLine:
                        case ControlType.ArrowRectTxtLine:
                        case ControlType.ArrowRectLine:
                        case ControlType.ArrowEllipLine:
                        case ControlType.ArrowFilledEllipLine:
                            MarkupToPDF.Serialize.S_Control.S_ArrowTextControl bboo = MarkupToPDF.Serialize.Core.JsonSerializerHelper.JsonDeserialize<MarkupToPDF.Serialize.S_Control.S_ArrowTextControl>(data) as MarkupToPDF.Serialize.S_Control.S_ArrowTextControl;
                            // Arrow text types match with a plain Contains, which is
                            // case-sensitive; types in neither group never match.
                            if (!string.IsNullOrWhiteSpace(bboo.ArrowText))
                            {
                                if (bboo.ArrowText.Contains(search_str))
                                {
                                    small_list.Add(item);
                                }
                            }
                            break;
                    }
                }
            }
            // The search result replaces the list until a combo change rebuilds it.
            MarkupList.ItemsSource = null;
            MarkupList.ItemsSource = small_list.OrderBy(d => d.PageNumber).ToList();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search; the handler is async void, so the key event does not wait for
            // it.
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                btnSearch_Click(sender, new RoutedEventArgs());
            }
        }
    }
}
