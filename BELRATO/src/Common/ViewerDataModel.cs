/*
 * Holds the viewer's shared UI state in one process-wide instance that views bind to through
 * INotifyPropertyChanged. That state covers markup lists and live markup controls, drawing tool
 * settings, document pages, zoom and scroll position, image views, download progress and helper
 * text. Most setters raise PropertyChanged on every assignment, while four download-related ones
 * raise it only on a real change. The constructor seeds drawing defaults from the application's
 * saved settings. Beyond state, the class hands out cancellation tokens so each new request
 * cancels the one before, throttles key input to one accepted press per second, and downloads
 * remote data into memory streams.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows;
using System.Windows.Resources;
using System.Threading;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.Windows.Controls;
using System.IO;
using System.Windows.Media.Imaging;
using System.Net;
using System.Windows.Input;

namespace BELRATO.Common
{
    public class ViewerDataModel : INotifyPropertyChanged
    {
        #region MarkupList Support
        /// <summary>
        /// Null until the first NewCancellationToken call. Each call replaces it, so only the
        /// newest source is kept here.
        /// </summary>
        private CancellationTokenSource TokenSource = null;

        /// <summary>
        /// Precondition: NewCancellationToken must have run at least once, because TokenSource
        /// starts null and is dereferenced here. Returns the token of the latest source, which the
        /// next NewCancellationToken call will cancel.
        /// </summary>
        public CancellationToken CancellationToken()
        {
            return TokenSource.Token;
        }

        public CancellationToken NewCancellationToken()
        {
            if (TokenSource != null)
            {
                Debug.WriteLine("cancel Token");
                // Cancelling before replacing signals every task still holding the old token to
                // stop, so only work started with the newest token keeps running.
                TokenSource.Cancel();
            }
            TokenSource = new System.Threading.CancellationTokenSource();
            return this.TokenSource.Token;
        }
        #endregion
        /// <summary>
        /// Static, so the throttle is shared by every ViewerDataModel instance. It is initialised
        /// when the type is first used, so a call within one second of that already counts as fast.
        /// </summary>
        static DateTime KeyInputTime = DateTime.Now;
        static TimeSpan KeyInputDelay = new TimeSpan(0, 0, 1);

        public bool IsFastKeyInput()
        {
            // Returns true for a call less than one second after the last accepted one. Only a
            // false result (an accepted input) resets the timer, so a burst is measured from its
            // first accepted press. Example: a call accepted at 0s makes calls at 0.5s and 0.9s
            // return true, and a call at 1.2s returns false and becomes the new reference.
            if ((DateTime.Now - KeyInputTime) < KeyInputDelay)
                return true;
            else
                KeyInputTime = DateTime.Now;
            return false;
        }
        #region Singleton Pattern
        /// <summary>
        /// Created by the static initializer after KeyInputTime and KeyInputDelay, since static
        /// fields initialise in textual order. The constructor is public, so other instances can
        /// still be made, but Instance always returns this one.
        /// </summary>
        private static ViewerDataModel instance = new ViewerDataModel();
        public static ViewerDataModel Instance { get { return instance; } }

        
        #endregion


        private bool isDownloadOriginal;
        public bool IsDownloadOriginal
        {
            get
            {
                return this.isDownloadOriginal;
            }

            set
            {
                // Skips notification when the value is unchanged, so handlers only react to real
                // changes. IsDownloadCancel, DownloadFileProgress and OriginalTempFile do the
                // same. Every other setter in this class notifies on each assignment, even with an
                // equal value.
                if (!this.isDownloadOriginal.Equals(value))
                {
                    this.isDownloadOriginal = value;
                    this.OnPropertyChanged ("IsDownloadOriginal");
                }
            }
        }

        private bool isAdmin;
        public bool IsAdmin
        {
            get
            {
                return this.isAdmin;
            }

            set
            {
                this.isAdmin = value;
                OnPropertyChanged( "IsAdmin");
            }
        }

        private bool isDocumentHistory;
        public bool IsDocumentHistory
        {
            get
            {
                return this.isDocumentHistory;
            }

            set
            {
                this.isDocumentHistory = value;
                OnPropertyChanged("IsDocumentHistory");
            }
        }

        private bool isDownloadCancel;
        public bool IsDownloadCancel
        {
            get {
                return this.isDownloadCancel;
            }

            set {
                if(!this.isDownloadCancel.Equals(value))
                {
                    this.isDownloadCancel = value;
                    this.OnPropertyChanged("IsDownloadCancel");
                }
            }
        }

        private int downloadFileProgress;
        public int DownloadFileProgress
        {
            get
            {
                return this.downloadFileProgress;
            }

            set {
                // Because repeated reports of the same value are dropped, a progress binding only
                // re-renders when the number moves.
                if (!this.downloadFileProgress.Equals(value))
                {
                    this.downloadFileProgress = value;
                    this.OnPropertyChanged("DownloadFileProgress");
                }
            }
        }

        private string originalTempFile;
        public string OriginalTempFile
        {
            get
            {
                return this.originalTempFile;
            }
            set {
                if (this.originalTempFile != value)
                {
                    this.originalTempFile = value;
                    OnPropertyChanged("OriginalTempFile");
                }
            }
        }

        private List<IKCOM.MarkupItemEx> _MarkupList_MY { get; set; }
        public List<IKCOM.MarkupItemEx> MarkupList_MY 
        {
            get
            {
                // Lazily creates an empty list, so callers never get null, even after the setter
                // assigned null; that replacement raises no notification. Adding to or removing
                // from the List raises nothing either. A binding therefore refreshes only when a
                // whole new list is assigned. MyMarkupList and MarkupList_Pre behave the same way.
                if (_MarkupList_MY == null)
                {
                    _MarkupList_MY = new List<IKCOM.MarkupItemEx>();
                }
                return _MarkupList_MY;
            }
            set
            {
                _MarkupList_MY = value;
                OnPropertyChanged("MarkupList_MY");
            }
        }

        private List<IKCOM.MarkupItemEx> _MarkupList_USER { get; set; }
        /// <summary>
        /// Backed by _MarkupList_USER but notifies under the name MyMarkupList, so a binding must
        /// use MyMarkupList to be refreshed.
        /// </summary>
        public List<IKCOM.MarkupItemEx> MyMarkupList
        {
            get
            {
                if (_MarkupList_USER == null)
                {
                    _MarkupList_USER = new List<IKCOM.MarkupItemEx>();
                }
                return _MarkupList_USER;
            }
            set
            {
                _MarkupList_USER = value;
                OnPropertyChanged ("MyMarkupList");
            }
        }

        private List<IKCOM.MarkupItemEx> _MarkupList_Pre { get; set; }
        public List<IKCOM.MarkupItemEx> MarkupList_Pre 
        {
            get
            {
                if (_MarkupList_Pre == null)
                {
                    _MarkupList_Pre = new List<IKCOM.MarkupItemEx>();
                }
                return _MarkupList_Pre;
            }
            set
            {
                _MarkupList_Pre = value;
                OnPropertyChanged( "MarkupList_Pre");
            }
        }


        private FileInfo _searchPDF { get; set; }
        public FileInfo searchPDF
        {
            get { return _searchPDF; }
            set { _searchPDF = value; OnPropertyChanged("searchPDF"); }
        }

        private string _SelectedControl { get; set; }
        public string SelectedControl 
        {
            get
            {
                return _SelectedControl;
            } 
            set
            {
                _SelectedControl = value;
                OnPropertyChanged("SelectedControl");
            }
        }

        private double _LineSize { get; set; }
        public double LineSize
        {
            get
            {
                return _LineSize;
            }
            set
            {
                _LineSize = value;
                OnPropertyChanged("LineSize");
            }
        }


        private double _Interval { get; set; }
        public double Interval
        {
            get
            {
                return _Interval;
            }
            set
            {
                _Interval = value;
                OnPropertyChanged("Interval");
            }
        }

        private double _SaveInterval { get; set; }
        public double SaveInterval
        {
            get
            {
                return _SaveInterval;
            }
            set
            {
                _SaveInterval = value;
                OnPropertyChanged("SaveInterval");
            }
        }

        private double _ArcLength { get; set; }
        public double ArcLength
        {
            get
            {
                return _ArcLength;
            }
            set
            {
                _ArcLength = value;
                OnPropertyChanged("ArcLength");
            }
        }

        public bool IsPressShift
        {
            get
            {
                // Reads the live keyboard state on each get instead of storing it, and raises no
                // PropertyChanged, so a binding won't update when the key is pressed or released.
                // Read it at the moment of the input. The mask test is also true when other
                // modifiers are held together with Shift; IsPressCtrl works the same way for
                // Control.
                return (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;
            }
        }

        public bool IsPressCtrl
        {
            get
            {
                return (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
            }
        }

        private System.Windows.Media.DoubleCollection _DashSize { get; set; }
        public System.Windows.Media.DoubleCollection DashSize
        {
            get
            {
                return _DashSize;
            }
            set
            {
                _DashSize = value;
                OnPropertyChanged("DashSize");
            }
        }

        private string _ControlTag { get; set; }
        public string ControlTag
        {
            get
            {
                return _ControlTag;
            }
            set
            {
                _ControlTag = value;
                OnPropertyChanged("ControlTag");
            }
        }


        private string _CheckStatus { get; set; }
        public string CheckStatus
        {
            get
            {
                return _CheckStatus;
            }
            set
            {
                _CheckStatus = value;
                OnPropertyChanged("CheckStatus");
            }
        }

        private bool _IsConsolidate { get; set; }
        public bool IsConsolidate
        {
            get
            {
                return  _IsConsolidate;
            }
            set
            {
                _IsConsolidate = value;
                OnPropertyChanged("IsConsolidate");
            }
        }

        private Visibility _AngleVisibility { get; set; }
        public Visibility AngleVisibility
        {
            get
            {
                return _AngleVisibility;
            }
            set
            {
                _AngleVisibility = value;
                OnPropertyChanged("AngleVisibility");
            }
        }
        private double angle = 0;
        public double Angle
        {
            get
            {
                return angle;
            }
            set
            {
                angle = value;
                OnPropertyChanged("Angle");
            }
        }



        private string _HelperContent { get; set; }
        public string HelperContent
        {
            get
            {
                return _HelperContent;
            }
            set
            {
                _HelperContent = value;
                OnPropertyChanged("HelperContent");
            }
        }


        private string _HelperHeader { get; set; }
        public string HelperHeader
        {
            get
            {
                return _HelperHeader;
            }
            set
            {
                _HelperHeader = value;
                OnPropertyChanged("HelperHeader");
            }
        }

        private bool _HelperExit { get; set; }
        public bool HelperExit
        {
            get
            {
                return _HelperExit;
            }
            set
            {
                _HelperExit = value;
                OnPropertyChanged("HelperExit");
            }
        }




       //Page Load 완료
        public event System.EventHandler<EventArgs> PageLoaded;
        /// <summary>
        /// Raises PageLoaded to signal that a page's markup has finished loading. With no
        /// subscribers the null check makes this a no-op. Handlers run synchronously on the calling
        /// thread before this returns.
        /// </summary>
        public void LoadPageMarkupFinish()
        {
            if(PageLoaded !=null)
                PageLoaded(this ,new EventArgs());
        }

        public void SetAngleVisible(Visibility visibility)
        {
            // Goes through the property so that AngleVisibility listeners are notified.
            AngleVisibility = visibility;
        }

        /// <summary>
        /// Getter-only collections never change instance, so bindings stay attached and follow adds
        /// and removes through the collection's own change events. Changes to collections bound to
        /// WPF views must be made on the UI thread.
        /// </summary>
        private ObservableCollection<MarkupToPDF.Common.CommentUserInfo> markupControls = new ObservableCollection<MarkupToPDF.Common.CommentUserInfo>();
        public ObservableCollection<MarkupToPDF.Common.CommentUserInfo> MarkupControls
        {
            get
            {
                return this.markupControls;
            }
        }


        private ObservableCollection<MarkupToPDF.Common.CommentUserInfo> markupControls_Sync = new ObservableCollection<MarkupToPDF.Common.CommentUserInfo>();
        public ObservableCollection<MarkupToPDF.Common.CommentUserInfo> MarkupControls_Sync
        {
            get
            {
                return this.markupControls_Sync;
            }
        }



        private ObservableCollection<MarkupToPDF.Common.CommentUserInfo> markupControls_User = new ObservableCollection<MarkupToPDF.Common.CommentUserInfo>();
        public ObservableCollection<MarkupToPDF.Common.CommentUserInfo> MarkupControls_USER
        {
            get
            {
                return this.markupControls_User;
            }
        }
        private ObservableCollection<MarkupToPDF.Common.Undo_data> undoDataList = new ObservableCollection<MarkupToPDF.Common.Undo_data>();
        public ObservableCollection<MarkupToPDF.Common.Undo_data> UndoDataList
        {
            get
            {
                return this.undoDataList;
            }
        }

        /// <summary>
        /// Like the markup control collections, this StrokeCollection instance is fixed. Listeners
        /// follow its contents through its own change events.
        /// </summary>
        private System.Windows.Ink.StrokeCollection markupPens = new System.Windows.Ink.StrokeCollection();
        public System.Windows.Ink.StrokeCollection MarkupPens
        {
            get
            {
                return this.markupPens;
            }
        }
      
        private bool _checkFillShape { get; set; }
        public bool checkFillShape
        {
            get
            {
                return _checkFillShape;
            }
            set
            {
                _checkFillShape = value;
                OnPropertyChanged("checkFillShape");
            }
        }
        private bool _checkHatchShape { get; set; }
        public bool checkHatchShape
        {
            get
            {
                return _checkHatchShape;
            }
            set
            {
                _checkHatchShape = value;
                OnPropertyChanged("checkHatchShape");
            }
        }

        private double _controlOpacity { get; set; }
        public double ControlOpacity
        {
            get
            {
                return _controlOpacity;
            }
            set
            {
                _controlOpacity = value;
                OnPropertyChanged("ControlOpacity");
            }
        }

        private MarkupToPDF.Controls.Common.PaintSet _paintSet { get; set; }
        public MarkupToPDF.Controls.Common.PaintSet paintSet
        {
            get
            {
                return _paintSet;
            }
            set
            {
                _paintSet = value;
                OnPropertyChanged("paintSet");
            }
        }

        private bool _checkTextStyle { get; set; }
        public bool checkTextStyle
        {
            get
            {
                return _checkTextStyle;
            }
            set
            {
                _checkTextStyle = value;
                OnPropertyChanged("checkTextStyle");
            }

        }

        private bool _checkTextWeight { get; set; }
        public bool checkTextWeight
        {
            get
            {
                return _checkTextWeight;
            }
            set
            {
                _checkTextWeight = value;
                OnPropertyChanged("checkTextWeight");
            }
        }

        private bool _checkUnderLine { get; set; }
        public bool checkUnderLine
        {
            get
            {
                return _checkUnderLine;
            }
            set
            {
                _checkUnderLine = value;
                OnPropertyChanged("checkUnderLine");
            }
        }

        private bool _checkHighShape { get; set; }
        public bool checkHighShape
        {
            get
            {
                return _checkHighShape;
            }
            set
            {
                _checkHighShape = value;
                OnPropertyChanged("checkHighShape");
            }
        }

        private bool _IsAxisLock { get; set; }
        public bool IsAxisLock
        {
            get
            {
                return _IsAxisLock;
            }
            set
            {
                _IsAxisLock = value;
                OnPropertyChanged("IsAxisLock");
            }
        }

        private bool _checkHighlight { get; set; }
        public bool checkHighlight
        {
            get
            {
                return _checkHighlight;
            }
            set
            {
                _checkHighlight = value;
                OnPropertyChanged("checkHighlight");
            }

        }


        private double _TextSize { get; set; }
        public double TextSize
        {
            get
            {
                return _TextSize;
            }
            set
            {
                _TextSize = value;
                OnPropertyChanged("TextSize");
            }

        }

        /// <summary>
        /// Public fields, not properties: replacing or editing them raises no PropertyChanged, and
        /// any caller can change them.
        /// </summary>
        public List<KCOMDataModel.DataModel.FAVORITE_DOC> FavoriteSelctedSet = new List<KCOMDataModel.DataModel.FAVORITE_DOC>();
        public List<KCOMDataModel.DataModel.FAVORITE_DOC> FavoriteSet = new List<KCOMDataModel.DataModel.FAVORITE_DOC>();
        public List<KCOMDataModel.DataModel.DOCPAGE> RotationDocs = new List<KCOMDataModel.DataModel.DOCPAGE>();

        private System.Windows.Media.ImageBrush backgroundImage;
        public System.Windows.Media.ImageBrush BackgroundImage
        {
            get { return backgroundImage; }
            set
            {
                backgroundImage = value;
                OnPropertyChanged("BackgroundImage");
            }
        }
        
        /// <summary>
        /// Getter-only, so the page collection is never replaced. Reload pages by clearing and
        /// refilling it.
        /// </summary>
        private ObservableCollection<KCOMDataModel.DataModel.DOCPAGE> document_Info = new ObservableCollection<KCOMDataModel.DataModel.DOCPAGE>();
        public ObservableCollection<KCOMDataModel.DataModel.DOCPAGE> Document_Info
        {
            get
            {
                return this.document_Info;
            }
        }

        private double contentScale = 1.0;
        public double ContentScale
        {

            get { return contentScale; }
            set
            {
                // Setting the scale re-clamps both offsets to the range 0 to max(0, content size
                // minus viewport size). It uses whatever ContentWidth, ContentHeight and viewport
                // sizes are set at that moment, so set those first. The offsets are written to
                // their fields directly, so only ContentScale is announced. Example: with
                // ContentWidth 1000, ContentViewportWidth 400 and offset 750, the offset becomes
                // 600. If the content is narrower than the viewport, the offset becomes 0.
                contentScale = value;
                double minXRange = 0;
                double maxXRange = Math.Max(0, ContentWidth - this.ContentViewportWidth);
                this.contentOffsetX = Math.Min(Math.Max(this.contentOffsetX, minXRange), maxXRange);

                double minYRange = 0;
                double maxYRange = Math.Max(0, ContentHeight - this.ContentViewportHeight);
                this.contentOffsetY = Math.Min(Math.Max(this.contentOffsetY, minYRange), maxYRange);
                OnPropertyChanged("ContentScale");
            }
        }

        /// <summary>
        /// Starts at the same 1.0 as ContentScale but is stored as given, with no clamping of the
        /// Sync_ offsets.
        /// </summary>
        private double Sync_contentScale = 1.0;
        public double Sync_ContentScale
        {

            get { return Sync_contentScale; }
            set
            {
                Sync_contentScale = value;
                OnPropertyChanged("Sync_ContentScale");
            }
        }

        private ObservableCollection<IKCOM.MarkupInfoItem> markupInfoList=new ObservableCollection<IKCOM.MarkupInfoItem>();
        public ObservableCollection<IKCOM.MarkupInfoItem> _markupInfoList
        {
            get { return this.markupInfoList; }
            set
            {
                // Assigning a new collection notifies under "_markupInfoList" so bindings switch
                // to it. Edits to the existing collection notify through the collection itself.
                // _markupUserList and _markupInfoRevList work the same way.
                this.markupInfoList = value;
                OnPropertyChanged("_markupInfoList");
            }
        }

        private ObservableCollection<MarkupUserInfo> markupUserList = new ObservableCollection<MarkupUserInfo>();
        public ObservableCollection<MarkupUserInfo> _markupUserList
        {
            get { return this.markupUserList; }
            set
            {
                this.markupUserList = value;
                OnPropertyChanged("_markupUserList");
            }
        }

        private ObservableCollection<IKCOM.MarkupInfoItem> markupInfoRevList = new ObservableCollection<IKCOM.MarkupInfoItem>();
        public ObservableCollection<IKCOM.MarkupInfoItem> _markupInfoRevList
        {
            get { return this.markupInfoRevList; }
            set
            {
                this.markupInfoRevList = value;
                OnPropertyChanged("_markupInfoRevList");
            }
        }

        
        private double contentOffsetX = 0;
        public double ContentOffsetX
        {
            get { return contentOffsetX; }
            set
            {
                double minXRange = 0;
                double maxXRange = Math.Max(0, ContentWidth - this.ContentViewportWidth);
                // Clamped to 0 through ContentWidth minus ContentViewportWidth, and never below 0.
                // With width 1000 and viewport 400, setting -50 stores 0 and setting 900 stores
                // 600. The clamp reads the sizes at the moment of the set.
                contentOffsetX = Math.Min(Math.Max(value, minXRange), maxXRange);
                OnPropertyChanged("ContentOffsetX");
            }

        }

        private double contentOffsetY = 0;
        public double ContentOffsetY
        {
            get { return contentOffsetY; }
            set
            {
                double minYRange = 0;
                double maxYRange = Math.Max(0, ContentHeight - this.ContentViewportHeight);
                // Same clamp as the X offset, using ContentHeight and ContentViewportHeight.
                contentOffsetY = Math.Min(Math.Max(value, minYRange), maxYRange);
                OnPropertyChanged("ContentOffsetY");
            }

        }

        private double Sync_contentOffsetX = 0;
        public double Sync_ContentOffsetX
        {
            get { return Sync_contentOffsetX; }
            set
            {
                // The Sync_ offsets keep any value assigned, negative or beyond the content,
                // unlike ContentOffsetX and ContentOffsetY.
                Sync_contentOffsetX = value;
                OnPropertyChanged("Sync_ContentOffsetX");
            }

        }

        private double Sync_contentOffsetY = 0;
        public double Sync_ContentOffsetY
        {
            get { return Sync_contentOffsetY; }
            set
            {
                Sync_contentOffsetY = value;
                OnPropertyChanged("Sync_ContentOffsetY");
            }
        }


        Messenger.MessageCollection _k_talkMessageSet;
        public Messenger.MessageCollection k_talkMessageSet
        {
            get
            {
                // Lazily created like the markup lists, so the getter never returns null, and the
                // replacement raises no notification.
                if (_k_talkMessageSet == null)
                {
                    _k_talkMessageSet = new Messenger.MessageCollection();
                }
                return _k_talkMessageSet;
            }
            set
            {
                _k_talkMessageSet = value;
                OnPropertyChanged("k_talkMessageSet");
                
            }
        }

        
        

        /// <summary>
        /// The viewport and content sizes are plain stores. They feed the offset clamps above, but
        /// setting them does not re-clamp an offset already stored.
        /// </summary>
        private double contentViewportHeight = 0;
        public double ContentViewportHeight
        {
            get { return contentViewportHeight; }
            set
            {
                contentViewportHeight = value;
                OnPropertyChanged("ContentViewportHeight");
            }
        }

        private double contentViewportWidth = 0;
        public double ContentViewportWidth
        {
            get { return contentViewportWidth; }
            set
            {
                contentViewportWidth = value;
                OnPropertyChanged("ContentViewportWidth");
            }
        }



        private double contentWidth = 0;
        public double ContentWidth
        {
            get { return contentWidth; }
            set
            {
                contentWidth = value;
                OnPropertyChanged("ContentWidth");
            }
        }
        private double contentHeight = 0;
        public double ContentHeight
        {
            get { return contentHeight; }
            set
            {
                contentHeight = value;
                OnPropertyChanged("ContentHeight");
            }
        }

        /// <summary>
        /// Null until assigned, and raises no notification when set.
        /// </summary>
        public MainWindow SystemMain { get; set; }

        

        public ViewerDataModel()
        {
            // Each assignment goes through its setter and raises PropertyChanged, but no handler
            // can be attached yet. The line, text, interval, arc and save values come from the
            // saved application settings, so their starting values are changed there.
            ControlOpacity = 1.0;
            LineSize = BELRATO.Properties.Settings.Default.LineSize;
            TextSize = BELRATO.Properties.Settings.Default.TextSize;
            Interval = BELRATO.Properties.Settings.Default.Interval;
            ArcLength = BELRATO.Properties.Settings.Default.ArcLength;
            DashSize = new System.Windows.Media.DoubleCollection();
            SaveInterval = BELRATO.Properties.Settings.Default.SaveInterval;
            // Set explicitly because a Visibility field defaults to Visible, and the angle display
            // should start hidden. Properties not set here keep type defaults: false, 0, null, and
            // Visible for ViewVisible.
            AngleVisibility = Visibility.Collapsed;
        }



        #region "주석선택"
        /// <summary>
        /// Starts null and raises no notification, so callers must check it and views won't see
        /// assignments.
        /// </summary>
        public List<IKCOM.MarkupInfoItem> SelectedmarkupInfoItems { get; set; }

        #endregion

        #region "양면보기"

        private bool _PageBalanceMode { get; set; }
        public bool PageBalanceMode
        {
            get
            {
                return _PageBalanceMode;
            }
            set
            {
                _PageBalanceMode = value;
                OnPropertyChanged("PageBalanceMode");
            }
        }

        private int _PageBalanceNumber { get; set; }
        public int PageBalanceNumber
        {
            get
            {
                return _PageBalanceNumber;
            }
            set
            {
                _PageBalanceNumber = value;
                OnPropertyChanged("PageBalanceNumber");
            }
        }

        private int _PageNumber { get; set; }
        public int PageNumber
        {
            get
            {
                return _PageNumber;
            }
            set
            {
                _PageNumber = value;
                OnPropertyChanged("PageNumber");
            }
        }

        #endregion

        #region "회전"
        private double angleOffsetX = 0;
        public double AngleOffsetX
        {
            get { return angleOffsetX; }
            set
            {
                angleOffsetX = value;
                OnPropertyChanged("AngleOffsetX");
            }
        }

        private double angleOffsetY = 0;
        public double AngleOffsetY
        {
            get { return angleOffsetY; }
            set
            {
                angleOffsetY = value;
                OnPropertyChanged("AngleOffsetY");
            }
        }
        #endregion


        #region "체크리스트"
        private string _CheckList_ID { get; set; }
        public string CheckList_ID
        {
            get
            {
                return _CheckList_ID;
            }
            set
            {
                _CheckList_ID = value;
                OnPropertyChanged("CheckList_ID");
            }
        }

        #endregion


        /// <summary>
        /// Not set by the constructor, so it starts at 0.
        /// </summary>
        private double _Capture_Opacity { get; set; }
        public double Capture_Opacity
        {
            get
            {
                return _Capture_Opacity;
            }
            set
            {
                _Capture_Opacity = value;
                OnPropertyChanged("Capture_Opacity");
            }
        }

        private Visibility _ViewVisible { get; set; }
        public Visibility ViewVisible
        {
            get
            {
                return _ViewVisible;
            }
            set
            {
                _ViewVisible = value;
                OnPropertyChanged("ViewVisible");
            }
        }

        private bool _IsSync { get; set; }
        public bool IsSync
        {
            get
            {
                return _IsSync;
            }
            set
            {
                _IsSync = value;
                OnPropertyChanged("IsSync");
            }
        }


        private BitmapFrame _ImageViewPath;
        public BitmapFrame ImageViewPath
        {
            get
            {
                return _ImageViewPath;
            }
            set
            {
                _ImageViewPath = value;
                OnPropertyChanged("ImageViewPath");
            }
        }

        private double _ImageViewWidth { get; set; }
        public double ImageViewWidth
        {
            get
            {
                return _ImageViewWidth;
            }
            set
            {
                _ImageViewWidth = value;
                OnPropertyChanged("ImageViewWidth");
            }
        }

        private double _ImageViewHeight { get; set; }
        public double ImageViewHeight
        {
            get
            {
                return _ImageViewHeight;
            }
            set
            {
                _ImageViewHeight = value;
                OnPropertyChanged("ImageViewHeight");
            }
        }




        private BitmapImage _ImageViewPath_C;
        public BitmapImage ImageViewPath_C
        {
            get
            {
                return _ImageViewPath_C;
            }
            set
            {
                _ImageViewPath_C = value;
                OnPropertyChanged("ImageViewPath_C");
            }
        }

        private double _ImageViewWidth_C { get; set; }
        public double ImageViewWidth_C
        {
            get
            {
                return _ImageViewWidth_C;
            }
            set
            {
                _ImageViewWidth_C = value;
                OnPropertyChanged("ImageViewWidth_C");
            }
        }

        private double _ImageViewHeight_C { get; set; }
        public double ImageViewHeight_C
        {
            get
            {
                return _ImageViewHeight_C;
            }
            set
            {
                _ImageViewHeight_C = value;
                OnPropertyChanged("ImageViewHeight_C");
            }
        }

        /// <summary>
        /// Public field with no notification; callers set and clear it directly.
        /// </summary>
        public bool IsWheelPageChanage = false;

        public Stream GetStreamFromUrl(string url)
        {
            byte[] imageData = null;

            // Downloads the whole response body into memory synchronously, blocking the calling
            // thread until the transfer ends. A WebException from DownloadData propagates to the
            // caller. The WebClient is disposed once the bytes are read.
            using (var wc = new System.Net.WebClient())
                imageData = wc.DownloadData(url);

            // The stream wraps the downloaded array and starts at position 0, so it can be read or
            // decoded at once. The caller owns it.
            return new MemoryStream(imageData);
        }

        // 현재 선택 페이지의 Comment Count
        public int current_page_commentcnt = 0;

        /// <summary>
        /// Property names are passed as string literals, so renaming a property without changing
        /// its literal leaves bindings to the new name unrefreshed. Handlers run on the thread that
        /// set the property.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

}
