using BELRATO.Common;
using BELRATO.Controls;
using BELRATO.PageManager;
using BELRATO.ServiceTalbeNia;
using IKCOM;
using KCOMDataModel.DataModel;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Parsing;
using MarkupToPDF.Controls.Polygon;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace BELRATO.Views
{
    public enum MouseHandlingMode
    {
        None,
        CheckList
    }

    /// <summary>
    /// The document's load chain, its pages and the markup sets shown on them.
    /// </summary>
    public partial class MainMenu
    {
        #region fields
        public ServiceTalbeNiaClient BaseClient;
        public KcomService.ServiceTalbeNiaClient BaseTaskClient;
        public ViewInfo _ViewInfo;
        public DOCUMENT_ITEM _DocItem;
        public DocumentSet CurrentDoc;
        public MEMBER userData;

        /// <summary>
        /// The user's own markup set made for this document when the server has none yet.
        /// </summary>
        public MarkupInfoItem PreviewUserMarkupInfoItem;
        public MouseHandlingMode mouseHandlingMode = MouseHandlingMode.None;
        public string symbolname;
        public bool symbolsvg;
        public bool symbolpng;
        private DataSaveTask dataSaveTask;

        /// <summary>
        /// The page whose markups are on the layers, once they have all been parsed; 0 while a
        /// page loads.
        /// </summary>
        private int loadedPage;

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public MainMenu()
        {
            InitializeComponent();
            // Without a document (App found no link) there is no service to reach.
            if (App.IsDesignMode || App._EndPoint == null) return;
            App.splashString(ISplashMessage.MAINMENU_0);
            DataContext = ViewerDataModel.Instance;

            BaseClient = new ServiceTalbeNiaClient(App._binding, App._EndPoint);
            BaseTaskClient = new KcomService.ServiceTalbeNiaClient(App._binding, App._EndPoint);
            BaseClient.GetSystemDataCompleted += BaseClient_GetSystemDataCompleted;
            BaseClient.GetConversionStateCompleted += BaseClient_GetConversionStateCompleted;
            BaseClient.GetDocumentItemInfoCompleted += BaseClient_GetDocumentItemInfoCompleted;
            BaseClient.GetDocInfoCompleted += BaseClient_GetDocInfoCompleted;
            BaseClient.GetMarkupInfoItemsCompleted += BaseClient_GetMarkupInfoItemsCompleted;
            BaseClient.GetSyncMarkupInfoItemsCompleted += BaseClient_GetSyncMarkupInfoItemsCompleted;
            BaseClient.GetFavoriteVPCompleted += BaseClient_GetFavoriteVPCompleted;

            pageNavigator.PageChanging += pageNavigator_PageChanging;
            pageNavigator.PageChanged += pageNavigator_PageChanged;
            gridViewMarkup.SelectionChanged += gridViewMarkup_SelectionChanged;
            gridViewMarkup.Sorting += GridViewMarkup_Sorting;
            gridViewMarkup.Sorted += GridViewMarkup_Sorted;
            gridViewRevMarkup.SelectionChanged += gridViewRevMarkup_SelectionChanged;
        }

        public void DialogMessage_Alert(string content, string header)
        {
            ViewerDataModel.Instance.SystemMain.DialogMessage_Alert(content, header);
        }

        #region files
        /// <summary>
        /// The file host GetSystemData names, with the document's folder.
        /// </summary>
        private string DocumentFileUrl
        {
            get { return string.Format("http://{0}:{1}/{2}/{3}/", App.SystemInfo.HostName, App.SystemInfo.HostPort, _ViewInfo.ProjectNO, _ViewInfo.DocumentItemID); }
        }

        public string GetOriginalPDFURL()
        {
            return DocumentFileUrl + "original.pdf";
        }

        /// <summary>
        /// The helper downloads the original for the text search and reports it here; the file is
        /// named before, so the helper's monitor deletes it when the viewer ends.
        /// </summary>
        private void DownloadOriginal()
        {
            string path = Path.Combine(TempFile.TempFolder, Path.GetRandomFileName() + ".pdf");
            Directory.CreateDirectory(TempFile.TempFolder);
            ViewerDataModel.Instance.OriginalTempFile = path;
            var endpoint = Commons.shortGuid() + "File";
            var server = new IIpc.WcfServer(endpoint);
            server.IpcFileDownloadReceived += (s, e) =>
            {
                ViewerDataModel.Instance.DownloadFileProgress = (int)e.Progress;
                if (e.IsFinish)
                {
                    ViewerDataModel.Instance.OriginalTempFile = path;
                    ViewerDataModel.Instance.IsDownloadOriginal = true;
                    // The text search takes the helper's file.
                    Dispatcher.BeginInvoke(new Action(() => searchPanel.SetSerachPDFFile(path)));
                }
            };
            server.Start();
            DownloadProcess.FileDownloader(endpoint, ViewerDataModel.Instance.IsAdmin, GetOriginalPDFURL(), path);
        }
        #endregion

        #region load chain
        /// <summary>
        /// The pages of the document: the page storage, the thumbnails and then the markup sets.
        /// </summary>
        private async void BaseClient_GetDocInfoCompleted(object sender, GetDocInfoCompletedEventArgs e)
        {
            if (e.Error != null || e.Result == null)
            {
                this.DialogMessage_Alert("Document Information Not Found.", "Error");
                return;
            }
            ViewerDataModel.Instance.IsAdmin = _ViewInfo.isAdmin;
            CurrentDoc = new DocumentSet
            {
                docInfo = e.Result,
                Document_Id = _ViewInfo.DocumentItemID,
                ProjectNo = _ViewInfo.ProjectNO,
                Document_NO = _DocItem?.DOCUMENT_NO,
                Document_Name = _DocItem?.DOCUMENT_NAME,
                Group_No = _DocItem?.GROUP_NO,
                Revision = _DocItem?.REVISION
            };

            var pages = e.Result.DOCPAGE.OrderBy(p => p.PAGE_NUMBER).ToList();
            ViewerDataModel.Instance.Document_Info.Clear();
            pages.ForEach(p => ViewerDataModel.Instance.Document_Info.Add(p));

            string pageUri = DocumentFileUrl + "{PageNo}.jpg";
            App.PageStorage = new PageStorage(pageUri, Path.Combine(TempFile.TempFolder, Path.GetRandomFileName()), "jpg", pages.Count);
            DownloadOriginal();
            App.splashString(ISplashMessage.MAINMENU_1);
            await pageNavigator.SetPageNaviAsync(pages, pageUri);

            Logger.sendReqLog("GetMarkupInfoItemsAsync", _ViewInfo.ProjectNO + "," + _ViewInfo.DocumentItemID, 1);
            BaseClient.GetMarkupInfoItemsAsync(_ViewInfo.ProjectNO, _ViewInfo.DocumentItemID);
            // The favourite pages filter works before the favourites tab is opened.
            Logger.sendReqLog("GetFavoriteVPAsync", _ViewInfo.ProjectNO + "," + _ViewInfo.UserID + "," + _ViewInfo.DocumentItemID, 1);
            BaseClient.GetFavoriteVPAsync(_ViewInfo.ProjectNO, _ViewInfo.UserID, _ViewInfo.DocumentItemID);
        }

        /// <summary>
        /// The document's favourites are the pages the favourite pages filter shows, until the
        /// favourites panel, which takes every later reply, applies its own filter.
        /// </summary>
        private void BaseClient_GetFavoriteVPCompleted(object sender, GetFavoriteVPCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                BaseClient.GetFavoriteVPCompleted -= BaseClient_GetFavoriteVPCompleted;
                pageNavigator._FavoriteSet = e.Result.Where(data => data.PROJECT_NO == _ViewInfo.ProjectNO && data.DOCUMENT_ID == _ViewInfo.DocumentItemID).ToList();
            }
        }

        /// <summary>
        /// The markup sets: the user's own go to MyMarkupList, the others' to MarkupList_Pre; the
        /// own set is checked, and a new one is made when the user has none.
        /// </summary>
        private async void BaseClient_GetMarkupInfoItemsCompleted(object sender, GetMarkupInfoItemsCompletedEventArgs e)
        {
            Logger.sendResLog("GetMarkupInfoItemsCompleted", "Error :" + e.Error, 1);
            if (e.Error != null || e.Result == null)
            {
                return;
            }
            var sets = e.Result;
            var mine = sets.FirstOrDefault(x => x.UserID == _ViewInfo.UserID);
            if (mine == null)
            {
                mine = PreviewUserMarkupInfoItem = new MarkupInfoItem
                {
                    MarkupInfoID = Commons.shortGuid(),
                    MarkupVersionID = Commons.shortGuid(),
                    UserID = _ViewInfo.UserID,
                    UserName = App.UserName ?? _ViewInfo.UserID,
                    Depatment = userData?.DEPARTMENT,
                    DisplayColor = "#FFFF0000",
                    UpdateTime = DateTime.Now,
                    IsPreviewUser = true,
                    MarkupList = new List<MarkupItem>()
                };
                sets.Add(mine);
            }
            App.Custom_ViewInfoId = mine.MarkupInfoID;

            ViewerDataModel.Instance._markupInfoList = new ObservableCollection<MarkupInfoItem>(sets);
            ViewerDataModel.Instance.MyMarkupList = ToItemEx(sets.Where(x => x.UserID == _ViewInfo.UserID));
            ViewerDataModel.Instance.MarkupList_Pre = ToItemEx(sets.Where(x => x.UserID != _ViewInfo.UserID));
            // Unsaved markups go into the user's set before any page shows it.
            TempFile.TempLoad();
            gridViewMarkup.ItemsSource = ViewerDataModel.Instance._markupInfoList;
            // The shown page takes the user's set through its page load, below or when its image
            // arrives, so the first save finds all of its markups on the layer.
            gridViewMarkup.SelectionChanged -= gridViewMarkup_SelectionChanged;
            gridViewMarkup.SelectedItems.Add(mine);
            gridViewMarkup.SelectionChanged += gridViewMarkup_SelectionChanged;
            pageNavigator.MarkupList_Loaded(null, null);

            pageNavigator.SetCommentList(sets.Select(x => new UsersCommentPagesMember
            {
                Depart = x.Depatment,
                UserName = x.UserName,
                MarkupInfoID = x.MarkupInfoID,
                SetColor = x.DisplayColor,
                PageNumber = x.MarkupList.Select(m => m.PageNumber).Distinct().ToList()
            }).ToList(), null);

            // A page that loaded before the sets arrived parses them now; meanwhile the save
            // leaves its rows alone.
            int page = loadedPage;
            if (page != 0)
            {
                loadedPage = 0;
                var token = ViewerDataModel.Instance.CancellationToken();
                await LoadPageMarkupAsync(page, token);
                if (!token.IsCancellationRequested)
                {
                    loadedPage = page;
                }
            }
            if (dataSaveTask == null)
            {
                dataSaveTask = new DataSaveTask(TimeSpan.FromMinutes(Properties.Settings.Default.SaveInterval), true);
            }
        }

        private static List<MarkupItemEx> ToItemEx(IEnumerable<MarkupInfoItem> sets)
        {
            return sets.SelectMany(s => (s.MarkupList ?? new List<MarkupItem>()).Select(m => new MarkupItemEx
            {
                ID = m.ID,
                MarkupInfoID = s.MarkupInfoID,
                PageNumber = m.PageNumber,
                Data = m.Data,
                Data_Type = m.Data_Type
            })).ToList();
        }
        #endregion

        #region pages
        /// <summary>
        /// A page is being left: its work stops and the new page is shown.
        /// </summary>
        private void pageNavigator_PageChanging(object sender, Sample.PageChangeEventArgs e)
        {
            SelectionSet.Instance.UnSelect(this);
            ViewerDataModel.Instance.NewCancellationToken();
            ViewerDataModel.Instance.PageNumber = e.PageNumber;
            loadedPage = 0;
            ViewerDataModel.Instance.MarkupControls.Clear();
            ViewerDataModel.Instance.MarkupControls_USER.Clear();
            ViewerDataModel.Instance.MarkupControls_Sync.Clear();
            pageNavigator.ChangePage(e.PageNumber);
        }

        /// <summary>
        /// Shows the page's image at its size and angle, then the markups of the checked sets on it.
        /// </summary>
        private async void pageNavigator_PageChanged(object sender, Sample.PageChangeEventArgs e)
        {
            var token = ViewerDataModel.Instance.CancellationToken();
            var image = await App.PageStorage.GetPageImageAsync(token, e.PageNumber);
            if (token.IsCancellationRequested)
            {
                return;
            }
            ViewerDataModel.Instance.ImageViewPath = image;
            // A page whose image did not arrive keeps the last page's size, but gets its own angle
            // and markups.
            if (image != null)
            {
                ViewerDataModel.Instance.ImageViewWidth = ViewerDataModel.Instance.ContentWidth = image.PixelWidth;
                ViewerDataModel.Instance.ImageViewHeight = ViewerDataModel.Instance.ContentHeight = image.PixelHeight;
            }
            rotate.Angle = 0;
            translate.X = translate.Y = 0;
            zoomAndPanCanvas.Width = ViewerDataModel.Instance.ContentWidth;
            zoomAndPanCanvas.Height = ViewerDataModel.Instance.ContentHeight;
            ViewerDataModel.Instance.Angle = 0;
            // Each turn writes the page's angle and queues it for saving: the page opens at its
            // stored angle with nothing queued.
            int angle = e.CurrentPage.PAGE_ANGLE;
            bool queued = ViewerDataModel.Instance.RotationDocs.Contains(e.CurrentPage);
            for (int i = 0; i < angle / 90; i++)
            {
                pageNavigator.drawingPannelRotate(true);
            }
            if (!queued)
            {
                ViewerDataModel.Instance.RotationDocs.Remove(e.CurrentPage);
            }
            zoomAndPanControl.ZoomTo(new Rect(0, 0, zoomAndPanCanvas.Width, zoomAndPanCanvas.Height));

            await LoadPageMarkupAsync(e.PageNumber, token);
            if (!token.IsCancellationRequested)
            {
                loadedPage = e.PageNumber;
                ViewerDataModel.Instance.LoadPageMarkupFinish();
            }
        }

        /// <summary>
        /// Parses the page's markups of every checked set onto its layer, then those of the
        /// compared revision's sets, but for a set already there (checked while the page loaded).
        /// </summary>
        private async Task LoadPageMarkupAsync(int pageNumber, CancellationToken token)
        {
            foreach (MarkupInfoItem item in gridViewMarkup.SelectedItems.Cast<MarkupInfoItem>().ToList())
            {
                bool mine = item.UserID == App.ViewInfo.UserID;
                var source = mine ? ViewerDataModel.Instance.MyMarkupList : ViewerDataModel.Instance.MarkupList_Pre;
                var layer = mine ? ViewerDataModel.Instance.MarkupControls_USER : ViewerDataModel.Instance.MarkupControls;
                if (layer.Any(c => c.MarkupInfoID == item.MarkupInfoID))
                {
                    continue;
                }
                foreach (MarkupItemEx markup in source.Where(d => d.PageNumber == pageNumber && d.MarkupInfoID == item.MarkupInfoID).ToList())
                {
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }
                    await MarkupParser.ParseExAsync(token, App.ViewInfo.ProjectNO, markup.Data, layer, item.DisplayColor, "", item.MarkupInfoID, markup.ID);
                }
            }
            // While the comparison is on, the compared revision's checked sets, on the same page.
            if (UserList.IsChecked != true)
            {
                return;
            }
            foreach (MarkupInfoItem item in gridViewRevMarkup.SelectedItems.Cast<MarkupInfoItem>().ToList())
            {
                if (ViewerDataModel.Instance.MarkupControls_Sync.Any(c => c.MarkupInfoID == item.MarkupInfoID))
                {
                    continue;
                }
                foreach (MarkupItem markup in item.MarkupList.Where(m => m.PageNumber == pageNumber).ToList())
                {
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }
                    await MarkupParser.ParseExAsync(token, App.ViewInfo.ProjectNO, markup.Data, ViewerDataModel.Instance.MarkupControls_Sync, item.DisplayColor, "", item.MarkupInfoID);
                }
            }
        }
        #endregion

        #region markups
        /// <summary>
        /// What a markup looks like now, for its undo entry.
        /// </summary>
        public Multi_Undo_data Control_Style(CommentUserInfo control)
        {
            var path = control as IPath;
            return new Multi_Undo_data
            {
                Markup = control,
                PointSet = path?.PointSet == null ? new List<Point>() : path.PointSet.ToList(),
                Angle = (control as IViewBox)?.CommentAngle ?? 0,
                LineSize = path?.LineSize ?? 0,
                Opacity = control.Opacity,
                DashSize = (control as IDashControl)?.DashSize,
                paint = (control as IShapeControl)?.Paint ?? PaintSet.None
            };
        }

        /// <summary>
        /// Freehand strokes are kept as one open polygon a stroke.
        /// </summary>
        public void ConvertInkControlToPolygon()
        {
            foreach (InkControl ink in ViewerDataModel.Instance.MarkupControls_USER.OfType<InkControl>().ToList())
            {
                int index = ViewerDataModel.Instance.MarkupControls_USER.IndexOf(ink);
                ViewerDataModel.Instance.MarkupControls_USER.Remove(ink);
                foreach (var stroke in ink.PointC.Where(x => x.pointSet.Count > 1))
                {
                    var polygon = new PolygonControl
                    {
                        ControlType = ControlType.FreeHand,
                        PointSet = stroke.pointSet,
                        StartPoint = stroke.pointSet.First(),
                        EndPoint = stroke.pointSet.Last(),
                        LineSize = ink.LineSize,
                        StrokeColor = ink.StrokeColor,
                        Opacity = ink.Opacity,
                        UserID = ink.UserID,
                        MarkupInfoID = ink.MarkupInfoID,
                        CommentID = ink.PointC.IndexOf(stroke) == 0 ? ink.CommentID : Commons.shortGuid()
                    };
                    ViewerDataModel.Instance.MarkupControls_USER.Insert(Math.Min(index++, ViewerDataModel.Instance.MarkupControls_USER.Count), polygon);
                }
            }
        }

        /// <summary>
        /// The user's markups on the current page, as they are now, selected or not, replace those
        /// of MyMarkupList for the sets shown on it, once the page has loaded them.
        /// </summary>
        public void UpdateMyMarkupList()
        {
            int page = ViewerDataModel.Instance.PageNumber;
            if (page != loadedPage)
            {
                return;
            }
            var controls = ViewerDataModel.Instance.MarkupControls_USER.Concat(SelectionSet.Instance.SelectedItems).ToList();
            controls.Where(c => c.MarkupInfoID == null).ToList().ForEach(c => c.MarkupInfoID = App.Custom_ViewInfoId);
            controls.Where(c => c.CommentID == null).ToList().ForEach(c => c.CommentID = Commons.shortGuid());
            var infoIds = gridViewMarkup.SelectedItems.Cast<MarkupInfoItem>().Where(x => x.UserID == App.ViewInfo.UserID).Select(x => x.MarkupInfoID)
                .Union(controls.Select(c => c.MarkupInfoID)).ToList();
            ViewerDataModel.Instance.MyMarkupList.RemoveAll(m => m.PageNumber == page && infoIds.Contains(m.MarkupInfoID));
            ViewerDataModel.Instance.MyMarkupList.AddRange(controls.Select(c => MarkupParser.MarkupToString(c, App.ViewInfo.UserID)).Zip(controls, (r, c) => new MarkupItemEx
            {
                ID = r.CommentID,
                MarkupInfoID = c.MarkupInfoID,
                PageNumber = page,
                Data = r.ConvertData,
                Data_Type = r.DATA_TYPE,
                Symbol_ID = c.SymbolID
            }));
        }

        /// <summary>
        /// After a set is saved its row shows the saved markups; a new set is no longer a preview.
        /// </summary>
        public void MarkupitemViewUpdate(string markupinfo_id)
        {
            var item = ViewerDataModel.Instance._markupInfoList.FirstOrDefault(x => x.MarkupInfoID == markupinfo_id);
            if (item != null)
            {
                item.MarkupList = ViewerDataModel.Instance.MyMarkupList.Where(m => m.MarkupInfoID == markupinfo_id)
                    .Select(m => new MarkupItem { ID = m.ID, PageNumber = m.PageNumber, Data = m.Data, Data_Type = m.Data_Type }).ToList();
                item.UpdateTime = DateTime.Now;
                item.IsPreviewUser = false;
            }
        }
        #endregion

        #region compare
        /// <summary>
        /// Shows the markup sets of another revision of the document beside this one.
        /// </summary>
        public void Sync_Event(VPRevision revision)
        {
            if (revision == null)
            {
                return;
            }
            RevisionPane.IsHidden = false;
            gridViewRevMarkup.Visibility = Visibility.Visible;
            ViewerDataModel.Instance.IsSync = true;
            UserList.IsChecked = true;
            BaseClient.GetSyncMarkupInfoItemsAsync(_ViewInfo.ProjectNO, revision.DOCUMENT_ID, _ViewInfo.UserID);
        }

        private void BaseClient_GetSyncMarkupInfoItemsCompleted(object sender, GetSyncMarkupInfoItemsCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                ViewerDataModel.Instance._markupInfoRevList = new ObservableCollection<MarkupInfoItem>(e.Result);
                gridViewRevMarkup.ItemsSource = ViewerDataModel.Instance._markupInfoRevList;
            }
        }

        private void UserList_Checked(object sender, RoutedEventArgs e)
        {
            RevisionPane.IsHidden = false;
            gridViewRevMarkup.Visibility = Visibility.Visible;
        }

        private void UserList_Unchecked(object sender, RoutedEventArgs e)
        {
            RevisionPane.IsHidden = true;
            ViewerDataModel.Instance.IsSync = false;
            ViewerDataModel.Instance.MarkupControls_Sync.Clear();
            gridViewRevMarkup.SelectedItems.Clear();
        }
        #endregion
    }
}
