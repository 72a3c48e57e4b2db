/*
 * Shows the current user's checklist items for the open document in a Telerik grid (tb), where
 * they can be edited, saved to the service, exported as CSV and jumped to on the page. DataBind
 * fetches each CHECK_LIST item and its revision history through BaseClient and turns them into
 * Customer rows in Lists, which the load and visibility handlers bind to the grid, with
 * History_Set choosing columns by the compact or detailed layout. SaveEvent walks the grid rows
 * back, reloads each item from the service, writes a history entry for the current revision when
 * fields changed, then saves the item and rebinds. Capture mode is signalled through
 * ViewerDataModel.Capture_Opacity: 0.5 for a new item, 0.49 for recapturing a row and 0 after
 * Escape, and tb_IsVisibleChanged acts on these values. Closing an item opens a status popup, and
 * isCheck_Status and Select_StatusID carry the row from Radio_Close_Checked to CheckPop_Closed.
 */
using IKCOM;
using BELRATO.Common;
using BELRATO.Views;
using KCOMDataModel.DataModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using SWF = System.Windows.Forms;
using SDI = System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using Svg2Xaml;
using System.Windows.Threading;

namespace BELRATO.Controls
{
    public partial class CheckList : UserControl
    {
        #region Variable

        MainWindow mainWindow;
        /// <summary>
        /// Raw items from the last GetUserCheckList call; DataBind replaces it each time.
        /// </summary>
        List<CHECK_LIST> items = new List<CHECK_LIST>();
        /// <summary>
        /// Rows bound to the grid; DataBind swaps in a new list instead of clearing the old one, so
        /// the grid's previous source is left untouched until ItemsSource is reassigned.
        /// </summary>
        List<Customer> Lists = new List<Customer>();
        /// <summary>
        /// Set by SyncEvent to the document of the row being compared.
        /// </summary>
        string old_DocID = "";
        /// <summary>
        /// Revision of the document open when the control loaded; SaveEvent writes it into an
        /// item's REVISION when it adds a new history entry.
        /// </summary>
        string Current_Revision = "";
        bool Isinit = false;
        int rev_cnt = 1;
        /// <summary>
        /// True while a status popup opened by Radio_Close_Checked is pending, so a second one is
        /// not opened; CheckPop_Closed resets it.
        /// </summary>
        bool isCheck_Status = false;
        /// <summary>
        /// ID of the row whose close opened the status popup; CheckPop_Closed finds the row by it.
        /// </summary>
        string Select_StatusID = "";
        #endregion

        #region Main

        public CheckList(MainWindow main)
        {
            // Set before InitializeComponent, so bindings created by the XAML already see the view
            // as visible.
            ViewerDataModel.Instance.ViewVisible = Visibility.Visible;
            this.InitializeComponent();
            mainWindow = main;
            this.Loaded += new RoutedEventHandler(CheckList_Loaded);
            KeyDown += new KeyEventHandler(KeyEventDownAction);
            // Registered with handledEventsToo set to true, so double clicks reach
            // mousedownOnImage even when the grid or its cells have already marked the event
            // handled.
            AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(mousedownOnImage), true);
        }

        #endregion

        #region DataBind

        /// <summary>
        /// Rebuilds Lists from the service: one GetUserCheckList call, then one GetCheckListHistory
        /// call per item. Any exception is only logged, so Lists then holds the rows built before
        /// the failure.
        /// </summary>
        public void DataBind()
        {
            try
            {
                Isinit = false;
                Lists = new List<Customer>();

                // The checklist is scoped by project, user and the document currently open in the
                // main menu.
                string DOCUMENT_NO = mainWindow.dzMainMenu._DocItem.DOCUMENT_NO;
                string ProjectNo = App.ViewInfo.ProjectNO;
                string UserID = App.ViewInfo.UserID;

                Logger.sendReqLog("GetUserCheckList: ", ProjectNo + "," + UserID + "," + DOCUMENT_NO, 1);
                items = ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetUserCheckList(ProjectNo, UserID, DOCUMENT_NO);
                if (items.Count() > 0)
                {
                    Logger.sendResLog("GetUserCheckList", "TRUE", 1);
                }
                else
                {
                    Logger.sendResLog("GetUserCheckList", "FALSE", 1);
                }
                foreach (CHECK_LIST info in items)
                {
                    Customer customer = new Customer();
                    customer.ID = info.ID;
                    customer.IMAGE_ANCHOR = info.IMAGE_ANCHOR;
                    // IMAGE_URL carries the image as Base64 text; a null or empty value leaves
                    // IMAGE_PATH unset, and text that is not valid Base64 throws and ends the
                    // whole bind through the catch below.
                    if (info.IMAGE_URL != null && info.IMAGE_URL != "")
                        customer.IMAGE_PATH = Convert.FromBase64String(info.IMAGE_URL);
                    customer.PAGENUMBER = info.PAGENUMBER;
                    customer.PROJECT_NO = info.PROJECT_NO;
                    customer.REMARK = info.REMARK;
                    customer.REVISION = info.REVISION;

                    Logger.sendReqLog("GetCheckListHistory: ", ProjectNo + "," + info.ID, 1);
                    List<CHECK_LIST_HISTORY> history = ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetCheckListHistory(ProjectNo, info.ID);
                    if (history.Count() > 0)
                    {
                        Logger.sendResLog("GetCheckListHistory", "TRUE", 1);
                    }
                    else
                    {
                        Logger.sendResLog("GetCheckListHistory", "FALSE", 1);
                    }
                    // Revision letters A to T map to REV_0 to REV_19; a letter outside that range
                    // is ignored, and a later history entry with the same letter overwrites the
                    // earlier one's cell.
                    foreach (CHECK_LIST_HISTORY list in history)
                    {
                        if (list.REVISION == "A")
                        {
                            // Each cell holds the history status, a vertical-tab character, then
                            // the creation date formatted year.month.day, so the grid can show
                            // status and date on separate lines.
                            customer.REV_0 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                        }
                        if (list.REVISION == "B")
                        {
                            customer.REV_1 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            // rev_cnt only grows: it holds the highest revision position found in
                            // any item, 2 for B up to 20 for T, and is never reset, so repeated
                            // binds keep the largest value seen so far.
                            rev_cnt = rev_cnt < 2 ? 2 : rev_cnt;
                        }
                        if (list.REVISION == "C")
                        {
                            customer.REV_2 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 3 ? 3 : rev_cnt;
                        }
                        if (list.REVISION == "D")
                        {
                            customer.REV_3 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 4 ? 4 : rev_cnt;
                        }
                        if (list.REVISION == "E")
                        {
                            customer.REV_4 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 5 ? 5 : rev_cnt;
                        }
                        if (list.REVISION == "F")
                        {
                            customer.REV_5 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 6 ? 6 : rev_cnt;
                        }
                        if (list.REVISION == "G")
                        {
                            customer.REV_6 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 7 ? 7 : rev_cnt;
                        }
                        if (list.REVISION == "H")
                        {
                            customer.REV_7 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 8 ? 8 : rev_cnt;
                        }
                        if (list.REVISION == "I")
                        {
                            customer.REV_8 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 9 ? 9 : rev_cnt;
                        }
                        if (list.REVISION == "J")
                        {
                            customer.REV_9 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 10 ? 10 : rev_cnt;
                        }
                        if (list.REVISION == "K")
                        {
                            customer.REV_10 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 11 ? 11 : rev_cnt;
                        }
                        if (list.REVISION == "L")
                        {
                            customer.REV_11 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 12 ? 12 : rev_cnt;
                        }
                        if (list.REVISION == "M")
                        {
                            customer.REV_12 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 13 ? 13 : rev_cnt;
                        }
                        if (list.REVISION == "N")
                        {
                            customer.REV_13 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 14 ? 14 : rev_cnt;
                        }
                        if (list.REVISION == "O")
                        {
                            customer.REV_14 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 15 ? 15 : rev_cnt;
                        }
                        if (list.REVISION == "P")
                        {
                            customer.REV_15 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 16 ? 16 : rev_cnt;
                        }
                        if (list.REVISION == "Q")
                        {
                            customer.REV_16 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 17 ? 17 : rev_cnt;
                        }
                        if (list.REVISION == "R")
                        {
                            customer.REV_17 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 18 ? 18 : rev_cnt;
                        }
                        if (list.REVISION == "S")
                        {
                            customer.REV_18 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 19 ? 19 : rev_cnt;
                        }
                        if (list.REVISION == "T")
                        {
                            customer.REV_19 = list.STATUS + "\u000B" + list.CREATE_TIME.ToString("yyyy.MM.dd");
                            rev_cnt = rev_cnt < 20 ? 20 : rev_cnt;
                        }
                    }
                    customer.STATUS = info.STATUS;
                    customer.REPLY = info.REPLY;
                    customer.TODOLIST = info.TODOLIST;
                    customer.USER_ID = info.USER_ID;
                    customer.VENDOR = info.VENDOR;
                    customer.DOCUMENT_ID = info.DOCUMENT_ID;
                    // The creation time goes through ToString and DateTime.Parse, which
                    // round-trips in the current culture.
                    customer.CREATE_TIME = DateTime.Parse(info.CREATE_TIME.ToString());
                    // The service keeps the state as the text "True" for closed and anything else
                    // for open; _STATUS is the display text and STATUS_ holds the opposite string,
                    // matching the triples set by the radio handlers.
                    if (info.STATUS == "True")
                    {
                        customer._STATUS = "Close";
                        customer.STATUS_ = "False";
                        // Open and closed items each keep their own description on the service
                        // item; the row shows only the one for its state.
                        customer.STATUS_DESC = info.STATUS_DESC_CLOSE;
                    }
                    else
                    {
                        customer._STATUS = "Open";
                        customer.STATUS_ = "True";
                        customer.STATUS_DESC = info.STATUS_DESC_OPEN;
                    }
                    Lists.Add(customer);
                }

            }
            catch (Exception e)
            {
                Logger.sendResLog("Checklist DataBind", e.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        #endregion

        #region Sizing

        private void ChangeSize(double width, double height)
        {
            this.Width = width;
            this.Height = height;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Check List 비교기능 Visible true일때 Page Synchronization , User List , Balance Mode 해제
        /// </summary>
        private void SyncInit()
        {
            // Does nothing unless the revision comparison pane is showing; otherwise it hides the
            // pane and resets balance mode, page counters, synced markup and the comparison
            // toggles before the checklist moves the view.
            try
            {
                if (ViewerDataModel.Instance.SystemMain.dzMainMenu.RevisionPane.IsHidden != true)
                {
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.RevisionPane.IsHidden = true;
                    ViewerDataModel.Instance.PageBalanceMode = false;
                    ViewerDataModel.Instance.PageBalanceNumber = 0;
                    ViewerDataModel.Instance.PageNumber = 0;
                    ViewerDataModel.Instance.MarkupControls_Sync.Clear();
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.gridViewRevMarkup.Visibility = Visibility.Collapsed;
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.UserList.IsChecked = false;
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.BalanceMode.IsChecked = false;
                }
            }
            catch (Exception e)
            {
                Logger.sendResLog("SyncInit", e.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }

        }

        private void DialogMessage_Alert(string Msg)
        {
            try
            {
                // The window built here is replaced by the next statement; only the second one is
                // shown.
                RadWindow radWindow = new RadWindow();
                Alert alert = new Alert(Msg);
                radWindow = new RadWindow()
                {
                    MinWidth = 400,
                    MinHeight = 100,
                    Header = "Alert",
                    ResizeMode = ResizeMode.NoResize,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    IsTopmost = true,
                    Content = alert
                };
                StyleManager.SetTheme(radWindow, new Office2013Theme());

                // ShowDialog blocks until the alert is closed, so code after a call to this method
                // runs only once the user has dismissed it.
                radWindow.ShowDialog();
            }
            catch (Exception e)
            {
                Logger.sendResLog("DialogMessage_Alert", e.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }

        }

        /// <summary>
        /// Checklist 간단히,자세히 함수
        /// </summary>
        private void History_Set()
        {
            try
            {
                // A col1 width of exactly 1200 is the compact layout; any other width, such as the
                // 1800 set by CheckListEvent, is treated as detailed.
                if (col1.Width != new GridLength(1200))
                {
                    Col_Remark.IsVisible = true;
                    Col_Reply.IsVisible = true;
                    Col_Vendor.IsVisible = true;

                    // A revision column is shown only when at least one row has a value in it;
                    // this branch only switches columns on, so one shown before stays visible
                    // until the compact branch runs.
                    if (Lists.Where(info => info.REV_1 != null).FirstOrDefault() != null)
                        REV_1.IsVisible = true;

                    REV_0.IsVisible = true;
                    // REV_0 is always shown in detail; it takes 70 when REV_1 shares the space and
                    // 140 when it stands alone.
                    if (Lists.Where(info => info.REV_1 != null).FirstOrDefault() != null)
                    {
                        REV_1.IsVisible = true;
                        REV_0.Width = 70;
                    }
                    else
                    {
                        REV_0.Width = 140;
                    }
                    if (Lists.Where(info => info.REV_2 != null).FirstOrDefault() != null)
                        REV_2.IsVisible = true;
                    if (Lists.Where(info => info.REV_3 != null).FirstOrDefault() != null)
                        REV_3.IsVisible = true;
                    if (Lists.Where(info => info.REV_4 != null).FirstOrDefault() != null)
                        REV_4.IsVisible = true;
                    if (Lists.Where(info => info.REV_5 != null).FirstOrDefault() != null)
                        REV_5.IsVisible = true;
                    if (Lists.Where(info => info.REV_6 != null).FirstOrDefault() != null)
                        REV_6.IsVisible = true;
                    if (Lists.Where(info => info.REV_7 != null).FirstOrDefault() != null)
                        REV_7.IsVisible = true;
                    if (Lists.Where(info => info.REV_8 != null).FirstOrDefault() != null)
                        REV_8.IsVisible = true;
                    if (Lists.Where(info => info.REV_9 != null).FirstOrDefault() != null)
                        REV_9.IsVisible = true;
                    if (Lists.Where(info => info.REV_10 != null).FirstOrDefault() != null)
                        REV_10.IsVisible = true;
                    if (Lists.Where(info => info.REV_11 != null).FirstOrDefault() != null)
                        REV_11.IsVisible = true;
                    if (Lists.Where(info => info.REV_12 != null).FirstOrDefault() != null)
                        REV_12.IsVisible = true;
                    if (Lists.Where(info => info.REV_13 != null).FirstOrDefault() != null)
                        REV_13.IsVisible = true;
                    if (Lists.Where(info => info.REV_14 != null).FirstOrDefault() != null)
                        REV_14.IsVisible = true;
                    if (Lists.Where(info => info.REV_15 != null).FirstOrDefault() != null)
                        REV_15.IsVisible = true;
                    if (Lists.Where(info => info.REV_16 != null).FirstOrDefault() != null)
                        REV_16.IsVisible = true;
                    if (Lists.Where(info => info.REV_17 != null).FirstOrDefault() != null)
                        REV_17.IsVisible = true;
                    if (Lists.Where(info => info.REV_18 != null).FirstOrDefault() != null)
                        REV_18.IsVisible = true;
                    if (Lists.Where(info => info.REV_19 != null).FirstOrDefault() != null)
                        REV_19.IsVisible = true;
                }
                else
                {
                    // The compact layout hides the text columns and all twenty revision columns
                    // regardless of content.
                    Col_Remark.IsVisible = false;
                    Col_Reply.IsVisible = false;
                    Col_Vendor.IsVisible = false;
                    REV_0.IsVisible = false;
                    REV_1.IsVisible = false;
                    REV_2.IsVisible = false;
                    REV_3.IsVisible = false;
                    REV_4.IsVisible = false;
                    REV_5.IsVisible = false;
                    REV_6.IsVisible = false;
                    REV_7.IsVisible = false;
                    REV_8.IsVisible = false;
                    REV_9.IsVisible = false;
                    REV_10.IsVisible = false;
                    REV_11.IsVisible = false;
                    REV_12.IsVisible = false;
                    REV_13.IsVisible = false;
                    REV_14.IsVisible = false;
                    REV_15.IsVisible = false;
                    REV_16.IsVisible = false;
                    REV_17.IsVisible = false;
                    REV_18.IsVisible = false;
                    REV_19.IsVisible = false;
                }
            }
            catch (Exception e)
            {
                Logger.sendResLog("History_Set", e.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }

        }


        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The image reads its stream while it lives, so the stream is left open with it.
            var ms = new MemoryStream(byteArrayIn);
            // GDI+ throws ArgumentException when the bytes are not a recognised image format.
            System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
            return img;
        }

        /// <summary>
        /// Scales to newWidth keeping the aspect ratio, then falls back to fitting maxHeight; for
        /// an 800 by 600 image, width 400 and max height 200, the height would be 300, so the width
        /// becomes 800*200/600 = 266 with integer truncation and the height 200. Any failure,
        /// including a zero width, is logged and yields null.
        /// </summary>
        public System.Drawing.Image Resize(System.Drawing.Image image, int newWidth, int maxHeight)
        {
            try
            {
                int newHeight = image.Height * newWidth / image.Width;
                if (newHeight > maxHeight)
                {
                    // Resize with height instead
                    newWidth = image.Width * maxHeight / image.Height;
                    newHeight = maxHeight;
                }
                // The caller owns the returned bitmap and the source image is not disposed here.
                var newImage = new SDI.Bitmap(newWidth, newHeight);
                using (var graphics = SDI.Graphics.FromImage(newImage))
                {
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphics.DrawImage(image, 0, 0, newWidth, newHeight);
                }

                return newImage;
            }
            catch (Exception e)
            {
                Logger.sendResLog("Resize", e.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
                return null;
            }
        }

        private static void ReleaseExcelObject(object obj)
        {
            try
            {
                if (obj != null)
                {
                    // Setting obj to null changes only this method's own parameter; any release of
                    // the caller's objects comes from the forced collection in finally.
                    obj = null;
                }
            }
            catch (Exception ex)
            {
                obj = null;
                throw ex;
            }
            finally
            {
                // Runs on both paths, so a collection is forced even when the method rethrows.
                GC.Collect();
            }
        }

        #endregion
        #region Event

        /// <summary>
        /// Keeps the control the same size as its own new layout size; hooked up by
        /// RadGridView_Loaded.
        /// </summary>
        private void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ChangeSize(e.NewSize.Width, e.NewSize.Height);
        }

        private void CheckList_Loaded(object sender, RoutedEventArgs e)
        {
            // Captured once per load; SaveEvent uses this value, while other revision checks read
            // CurrentDoc.Revision live.
            Current_Revision = mainWindow.dzMainMenu.CurrentDoc.Revision;
            DataBind();
            // Clearing ItemsSource first makes the grid drop its old rows before it takes the new
            // list.
            tb.ItemsSource = null;
            tb.ItemsSource = Lists;
            // Must run after Lists is filled, since the detailed layout shows revision columns
            // only for data present.
            History_Set();
        }

        private void RadGridView_Loaded(object sender, RoutedEventArgs e)
        {
            // The grid's own Loaded event binds again with a fresh DataBind, so the service is
            // queried by this handler as well as by CheckList_Loaded.
            DataBind();
            (sender as RadGridView).ItemsSource = null;
            (sender as RadGridView).ItemsSource = Lists;
            ChangeSize(this.ActualWidth, this.ActualHeight);
            // The size handler is attached only after the first sizing, so later layout changes
            // keep the control matched to its new size.
            this.SizeChanged += new SizeChangedEventHandler(MainWindow_SizeChanged);
        }

        private void AddEvent(object sender, RoutedEventArgs e)
        {
            try
            {
                mainWindow.Focus();
                // A new item gets a fresh short GUID here, unlike CaptureEvent, which reuses the
                // row's ID.
                ViewerDataModel.Instance.CheckList_ID = Commons.shortGuid();
                // 0.5 marks capture for a new item; tb_IsVisibleChanged checks this exact value to
                // scroll to the new last row.
                ViewerDataModel.Instance.Capture_Opacity = 0.5;
                mainWindow.dzMainMenu.mouseHandlingMode = MouseHandlingMode.CheckList;
            }
            catch (Exception ex)
            {
                Logger.sendResLog("Checklist Addevent", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }


        /// <summary>
        /// Saves every row in the grid one by one, then rebinds and reports success; while capture
        /// mode is active it only shows an alert and saves nothing.
        /// </summary>
        private void SaveEvent(object sender, RoutedEventArgs e)
        {
            try
            {
                if (mainWindow.dzMainMenu.mouseHandlingMode == MouseHandlingMode.CheckList)
                {
                    DialogMessage_Alert("Capture중 입니다.");
                }
                else
                {
                    CHECK_LIST checklist = new CHECK_LIST();
                    CHECK_LIST_HISTORY history = new CHECK_LIST_HISTORY();
                    // The item is reloaded from the service for each row, and the row's edits are
                    // copied onto that fresh copy before saving.
                    foreach (var item in tb.Items)
                    {
                        string checklist_Id = (item as Customer).ID.ToString();
                        string state = "";
                        Logger.sendReqLog("GetCheckList: ", App.ViewInfo.ProjectNO + "," + checklist_Id, 1);
                        checklist = ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetCheckList(App.ViewInfo.ProjectNO, checklist_Id);
                        if (checklist != null)
                        {
                            Logger.sendResLog("GetCheckList", "TRUE", 1);
                        }
                        else
                        {
                            Logger.sendResLog("GetCheckList", "FALSE", 1);
                        }
                        if (checklist != null)
                        {
                            // Status is compared case-insensitively here, and the history state is
                            // written as "Closed" or "Open".
                            if ((item as Customer).STATUS.ToUpper() == "TRUE")
                            {
                                state = "Closed";
                                checklist.STATUS_DESC_CLOSE = (item as Customer).STATUS_DESC;
                            }
                            else
                            {
                                state = "Open";
                                checklist.STATUS_DESC_OPEN = (item as Customer).STATUS_DESC;
                            }
                            string Status_Desc = "";
                            // Revisions are compared as single characters; a revision longer than
                            // one character makes char.Parse throw, ending the save in the catch.
                            // With current revision C and item revision B, C is not lower than B,
                            // so the edits are applied; with current A and item B they are not,
                            // and the item is saved with only its status description changed.
                            if (!(char.Parse(ViewerDataModel.Instance.SystemMain.dzMainMenu.CurrentDoc.Revision) < char.Parse(checklist.REVISION)))
                            {
                                checklist.REMARK = (item as Customer).REMARK;
                                checklist.STATUS = (item as Customer).STATUS;
                                checklist.TODOLIST = (item as Customer).TODOLIST;
                                checklist.VENDOR = (item as Customer).VENDOR;
                                checklist.REPLY = (item as Customer).REPLY;
                                // This check uses an exact "False", so a STATUS such as "false"
                                // falls to the closed description here while being treated as open
                                // above.
                                if ((item as Customer).STATUS == "False")
                                    Status_Desc = checklist.STATUS_DESC_OPEN;
                                else
                                    Status_Desc = checklist.STATUS_DESC_CLOSE;
                            
                                Logger.sendReqLog("GetCheckListHistory: ", App.ViewInfo.ProjectNO + "," + checklist_Id, 1);
                                List<CHECK_LIST_HISTORY> Revision = ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetCheckListHistory(App.ViewInfo.ProjectNO, checklist_Id);
                                if (Revision.Count() > 0)
                                {
                                    Logger.sendResLog("GetCheckList", "TRUE", 1);
                                }
                                else
                                {
                                    Logger.sendResLog("GetCheckList", "FALSE", 1);
                                }
                                // Null when no history entry exists yet for the document's current
                                // revision, which decides between adding and updating below.
                                history = Revision.Where(info => info.REVISION == ViewerDataModel.Instance.SystemMain.dzMainMenu.CurrentDoc.Revision)
                                                    .FirstOrDefault();

                                List<string> lists = new List<string>();

                                foreach (CHECK_LIST_HISTORY info in Revision)
                                {
                                    if (info.TODOLIST == checklist.TODOLIST)
                                        lists.Add("TODOLIST");
                                    if (info.STATUS_DESC == Status_Desc)
                                        lists.Add("STATUS_DESC");
                                    if (info.VENDOR == checklist.VENDOR)
                                        lists.Add("VENDOR");
                                    if (info.REMARK == checklist.REMARK)
                                        lists.Add("REMARK");
                                    if (info.REPLY == checklist.REPLY)
                                        lists.Add("REPLY");
                                }


                                // With five or more matches the row is taken as unchanged and no
                                // history is written for it.
                                if (lists.Count < 5)
                                {
                                    if (history == null)
                                    {
                                        // A new entry stores only the fields no earlier entry
                                        // matched; a matched field is stored as an empty string.
                                        history = new CHECK_LIST_HISTORY()
                                        {
                                            ID = Commons.shortGuid(),
                                            CHECKLIST_ID = checklist_Id,
                                            REVISION = ViewerDataModel.Instance.SystemMain.dzMainMenu.CurrentDoc.Revision,
                                            STATUS = state,
                                            IMAGE_URL = checklist.IMAGE_URL,
                                            STATUS_DESC = lists.Where(i => i.ToString() == "STATUS_DESC").FirstOrDefault() == null ? Status_Desc : "",
                                            TODOLIST = lists.Where(i => i.ToString() == "TODOLIST").FirstOrDefault() == null ? checklist.TODOLIST : "",
                                            VENDOR = lists.Where(i => i.ToString() == "VENDOR").FirstOrDefault() == null ? checklist.VENDOR : "",
                                            REMARK = lists.Where(i => i.ToString() == "REMARK").FirstOrDefault() == null ? checklist.REMARK : "",
                                            REPLY = lists.Where(i => i.ToString() == "REPLY").FirstOrDefault() == null ? checklist.REPLY : "",
                                            CREATE_TIME = DateTime.Now,
                                            UPDATE_TIME = DateTime.Now
                                        };
                                        Logger.sendReqLog("AddCheckListHistory: ", App.ViewInfo.ProjectNO + "," + history, 1);

                                        Logger.sendResLog("AddCheckListHistory", ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.AddCheckListHistory(App.ViewInfo.ProjectNO, history).ToString(), 1);
                                        // The item moves to the revision captured at load only
                                        // when a new history entry is added.
                                        checklist.REVISION = Current_Revision;
                                    }
                                    else
                                    {
                                        // An existing entry for this revision is overwritten with
                                        // all current values, without the empty-string rule used
                                        // for new entries.
                                        history.IMAGE_URL = checklist.IMAGE_URL;
                                        history.STATUS = state;
                                        history.TODOLIST = checklist.TODOLIST;
                                        history.VENDOR = checklist.VENDOR;
                                        history.REMARK = checklist.REMARK;
                                        history.REPLY = checklist.REPLY;
                                        history.UPDATE_TIME = DateTime.Now;
                                        if (state == "Open")
                                        {
                                            history.STATUS_DESC = checklist.STATUS_DESC_OPEN;
                                        }
                                        else
                                        {
                                            history.STATUS_DESC = checklist.STATUS_DESC_CLOSE;
                                        }
                                        Logger.sendReqLog("SaveCheckListHistory: ", App.ViewInfo.ProjectNO + "," + ViewerDataModel.Instance.SystemMain.dzMainMenu.CurrentDoc.Revision + "," + history, 1);
                                        Logger.sendResLog("SaveCheckListHistory", ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SaveCheckListHistory(App.ViewInfo.ProjectNO, ViewerDataModel.Instance.SystemMain.dzMainMenu.CurrentDoc.Revision, history).ToString(), 1);
                                    }

                                }
                                lists = new List<string>();


                            }

                        }


                        // The item is saved for every row after the history step, whether or not
                        // the revision check allowed the edits.
                        Logger.sendReqLog("SaveCheckList: ", App.ViewInfo.ProjectNO + "," + checklist_Id + "," + checklist, 1);
                        Logger.sendResLog("SaveCheckList", ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SaveCheckList(App.ViewInfo.ProjectNO, checklist_Id, checklist).ToString(), 1);
                    }

                    // Rebinding after all rows picks up the revisions and history written above.
                    DataBind();
                    tb.ItemsSource = null;
                    tb.ItemsSource = Lists;
                    History_Set();

                    DialogMessage_Alert("Success");
                }
            }
            catch (Exception ex)
            {
                Logger.sendResLog("Checklist SaveEvent", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
                // The rows from the failing one on are not saved.
                DialogMessage_Alert(ex.Message);
            }
        }


        private void CheckListEvent(object sender, RoutedEventArgs e)
        {
            // Toggles between the compact 1200 layout and the detailed 1800 layout, widening or
            // narrowing the control by the same 600.
            if (col1.Width == new GridLength(1200))
            {
                Width = Width + 600;
                col1.Width = new GridLength(1800);
            }
            else
            {
                Width = Width - 600;
                col1.Width = new GridLength(1200);
            }
            History_Set();
        }

        private void CommentMoveEvent(object sender, MouseButtonEventArgs e)
        {
            SyncInit();
            Rect rect = new Rect();
            // IMAGE_ANCHOR holds x, y, width and height separated by commas; "10,20,30,40" gives a
            // rectangle from (10,20) to (40,60). Fewer than four numbers, or text that does not
            // parse in the current culture, throws here.
            string[] array = ((e.Source as Image).DataContext as Customer).IMAGE_ANCHOR.Split(',');
            rect = new Rect(new Point(double.Parse(array[0]), double.Parse(array[1])), new Point(double.Parse(array[0]) + double.Parse(array[2]), double.Parse(array[1]) + double.Parse(array[3])));

            // The page is switched first, and the zoom rectangle is applied once it has loaded.
            GotoAnchor(((e.Source as Image).DataContext as Customer).PAGENUMBER, () => ViewerDataModel.Instance.SystemMain.dzMainMenu.zoomAndPanControl.ZoomTo(rect));
            mainWindow.Focus();
        }

        /// <summary>
        /// Shows the page and then zooms: at once on the page shown, else when the next page to
        /// load is the anchor's.
        /// </summary>
        private void GotoAnchor(int pageNumber, Action zoom)
        {
            // Comparing page numbers first avoids waiting for a PageLoaded event that will not
            // come when the page is already shown.
            var pageNavigator = ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator;
            if (pageNavigator.CurrentPage.PageNumber == pageNumber)
            {
                zoom();
                return;
            }
            // Declared before it is assigned so the lambda can unsubscribe itself.
            EventHandler<EventArgs> handler = null;
            handler = (snd, evt) =>
            {
                // The handler removes itself on the first page load, so if that page is not the
                // anchor's the zoom is dropped rather than applied later.
                ViewerDataModel.Instance.PageLoaded -= handler;
                if (pageNavigator.CurrentPage.PageNumber == pageNumber)
                {
                    zoom();
                }
            };
            ViewerDataModel.Instance.PageLoaded += handler;
            pageNavigator.GotoPage(pageNumber);
        }

        private void CaptureEvent(object sender, MouseButtonEventArgs e)
        {
            // Before recapturing, pending markup is saved, but only when the user is previewing
            // their own markup or the selected markup belongs to the current user.
            SyncInit();
            //마크업뷰 있을 때 저장
            if (ViewerDataModel.Instance.MarkupControls_USER.Count > 0 || mainWindow.dzMainMenu.SelectLayer.Children.Count > 0)
            {
                MainMenu m = mainWindow.dzMainMenu;
                SelectionSet.Instance.UnSelect(m);
                if (m.PreviewUserMarkupInfoItem != null && m.PreviewUserMarkupInfoItem.IsPreviewUser)
                {
                    mainWindow.dzTopMenu.SaveEventCallback(null, null);
                }
                else
                {
                    if (m.gridViewMarkup.SelectedItems.Count > 0)
                    {
                        if ((m.gridViewMarkup.SelectedItems.FirstOrDefault() as MarkupInfoItem).UserID == App.ViewInfo.UserID)
                        {
                            mainWindow.dzTopMenu.SaveEventCallback(null, null);
                        }
                    }
                }

            }
            // Recapture reuses the row's ID, so the new image goes to the existing item.
            ViewerDataModel.Instance.CheckList_ID = ((e.Source as Image).DataContext as Customer).ID;
            mainWindow.Focus();
            // 0.49 marks a recapture; it is nonzero, so tb_IsVisibleChanged rebinds, but it is not
            // 0.5, so no scroll to the last row happens.
            ViewerDataModel.Instance.Capture_Opacity = 0.49;
            mainWindow.dzMainMenu.mouseHandlingMode = MouseHandlingMode.CheckList;
        }

        public void KeyEventDownAction(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            switch (key)
            {
                // Escape leaves capture mode; an opacity of 0 also makes tb_IsVisibleChanged skip
                // its rebind.
                case Key.Escape:
                    mainWindow.dzMainMenu.mouseHandlingMode = MouseHandlingMode.None;
                    ViewerDataModel.Instance.Capture_Opacity = 0;
                    break;
            }
        }

        private void tb_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // Zero means no capture is in progress, so visibility changes outside a capture
                // leave the grid as it is.
                if (ViewerDataModel.Instance.Capture_Opacity == 0)
                    return;

                DataBind();
                tb.ItemsSource = null;
                // Rows are ordered by creation time so that a newly added item comes last.
                tb.ItemsSource = Lists.OrderBy(info => info.CREATE_TIME);

                if (ViewerDataModel.Instance.Capture_Opacity == 0.5)
                {
                    tb.SortDescriptors.Clear();
                    tb.FilterDescriptors.Clear();
                    GridViewScrollViewer scroll = tb.ChildrenOfType<GridViewScrollViewer>().FirstOrDefault();
                    if (scroll != null)
                    {
                        tb.ScrollIndexIntoView(tb.Items.Count - 1);
                        tb.CurrentCellInfo = new GridViewCellInfo(tb.Items[tb.Items.Count - 1], tb.Columns["TODOLIST"]);
                        tb.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.sendResLog("tb_IsVisibleChanged", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }

        }

        private void CheckPop_Closed(object sender, WindowClosedEventArgs e)
        {
            try
            {
                isCheck_Status = false;
                // Finds the row saved in Select_StatusID; a non-empty CheckStatus from the popup
                // becomes its description, otherwise the row goes back to open.
                foreach (var info in tb.Items)
                {
                    if (Select_StatusID == (info as Customer).ID.ToString())
                    {
                        if (ViewerDataModel.Instance.CheckStatus != "" && ViewerDataModel.Instance.CheckStatus != null)
                        {
                            (info as Customer).STATUS_DESC = ViewerDataModel.Instance.CheckStatus;
                        }
                        else
                        {
                            (info as Customer).STATUS = "False";
                            (info as Customer)._STATUS = "Open";
                            (info as Customer).STATUS_ = "True";
                        }
                        // Shared popup state is cleared only when the row is found; the rebind
                        // shows the changed values.
                        ViewerDataModel.Instance.CheckStatus = "";
                        Select_StatusID = "";
                        tb.Rebind();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.sendResLog("CheckPop_Closed", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }

        }

        #endregion

        /// <summary>
        /// Open marks the row open and shows the choice in bold red.
        /// </summary>
        private void Radio_Open_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Sets the same open triple of STATUS, _STATUS and STATUS_ that DataBind uses for
                // open items.
                var radio = e.Source as RadioButton;
                var row = radio.DataContext as Customer;
                radio.Foreground = Brushes.Red;
                radio.FontWeight = FontWeights.Bold;
                row.STATUS = "False";
                row._STATUS = "Open";
                row.STATUS_ = "True";
            }
            catch (Exception ex)
            {
                Logger.sendResLog("Radio_Open_Checked", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        /// <summary>
        /// Close marks the row closed and, when the user closes an open item, asks for its status
        /// description; CheckPop_Closed takes the answer. A row shown closed checks it too, and
        /// asks nothing.
        /// </summary>
        private void Radio_Close_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var radio = e.Source as RadioButton;
                var row = radio.DataContext as Customer;
                // Read before the row is overwritten, since the popup is only wanted when the row
                // really changes from open to closed.
                bool wasOpen = row.STATUS != "True";
                radio.Foreground = Brushes.Red;
                radio.FontWeight = FontWeights.Bold;
                row.STATUS = "True";
                row._STATUS = "Close";
                row.STATUS_ = "False";
                // IsLoaded is false while the grid first builds its rows, so checking radios for
                // items already closed opens no popup.
                if (wasOpen && !isCheck_Status && IsLoaded)
                {
                    isCheck_Status = true;
                    Select_StatusID = row.ID;
                    var window = new RadWindow
                    {
                        Header = "Status",
                        Content = new CheckList_Status(),
                        Owner = mainWindow,
                        ResizeMode = ResizeMode.NoResize,
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                    // Attached before ShowDialog, which blocks until the popup closes and
                    // CheckPop_Closed has run.
                    window.Closed += CheckPop_Closed;
                    window.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.sendResLog("Radio_Close_Checked", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        /// <summary>
        /// Writes the rows as shown to a CSV file the user picks.
        /// </summary>
        private void ExportEvent(object sender, RoutedEventArgs e)
        {
            try
            {
                var dialog = new SWF.SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "CheckList.csv" };
                if (dialog.ShowDialog() != SWF.DialogResult.OK)
                {
                    return;
                }
                // Every text field is quoted and inner quotes doubled, so He said "hi" becomes "He
                // said ""hi"""; null becomes "" and the page number is written unquoted.
                Func<string, string> cell = text => "\"" + (text ?? "").Replace("\"", "\"\"") + "\"";
                var lines = new List<string> { "Rev,Page,To Do List,Status,Status Description,Vendor,Remark,Reply" };
                // Only the rows in tb.Items are written, in their order there.
                lines.AddRange(tb.Items.Cast<Customer>().Select(c => string.Join(",", cell(c.REVISION), c.PAGENUMBER, cell(c.TODOLIST), cell(c._STATUS), cell(c.STATUS_DESC), cell(c.VENDOR), cell(c.REMARK), cell(c.REPLY))));
                // Encoding.UTF8 writes a byte order mark at the start of the file.
                File.WriteAllLines(dialog.FileName, lines, System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                Logger.sendResLog("ExportEvent", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        /// <summary>
        /// A double click on a row's image shows it large; on a revision cell, that revision's
        /// entry in detail.
        /// </summary>
        private void mousedownOnImage(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.ClickCount != 2 || !tb.IsMouseOver)
                {
                    return;
                }
                // A click on a cell has made it the current one; a click on a header or an empty
                // part leaves an older cell current, whose row the clicked element is not in.
                var current = tb.CurrentCellInfo;
                var column = current.Column as GridViewDataColumn;
                // The clicked element's DataContext must be the current cell's item, which
                // confirms the click landed on that row.
                bool onRow = (e.OriginalSource as DependencyObject)?.GetValue(DataContextProperty) == current.Item;
                if (column != null && onRow && current.Item is Customer && column.DataMemberBinding.Path.Path.StartsWith("REV_"))
                {
                    // The column header text names the revision passed to the detail view; a
                    // header that is not a string is passed as null.
                    ShowWindow("Detail", new CheckList_Detail((current.Item as Customer).ID, column.Header as string));
                    return;
                }
                // Only an Image bound to a row opens the enlarged view; other double clicks inside
                // the grid are ignored.
                var image = e.OriginalSource as Image;
                if (image != null && image.DataContext is Customer)
                {
                    ShowWindow("Image", new CommantImage(image));
                }
            }
            catch (Exception ex)
            {
                Logger.sendResLog("mousedownOnImage", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        /// <summary>
        /// Opens a non-modal window owned by and centred on the main window.
        /// </summary>
        private void ShowWindow(string header, object content)
        {
            new RadWindow
            {
                Header = header,
                Content = content,
                Owner = mainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            }.Show();
        }

        private void Radio_Unchecked(object sender, RoutedEventArgs e)
        {
            // Undoes the red bold styling that the checked handlers set.
            try
            {
                (e.Source as RadioButton).Foreground = Brushes.Black;
                (e.Source as RadioButton).FontWeight = FontWeights.Normal;
            }
            catch (Exception ex)
            {
                Logger.sendResLog("Radio_Unchecked", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        private void SyncEvent(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The row's document ID selects the revision that the current document is compared
                // against.
                old_DocID = ((e.Source as Image).DataContext as Customer).DOCUMENT_ID;

                Logger.sendReqLog("GetVPRevisionFirstOrDefault: ", App.ViewInfo.ProjectNO + "," + old_DocID, 1);
                VPRevision vPRevision = ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetVPRevisionFirstOrDefault(App.ViewInfo.ProjectNO, old_DocID);
                if (vPRevision != null)
                {
                    Logger.sendResLog("GetVPRevisionFirstOrDefault", "TRUE", 1);
                }
                else
                {
                    Logger.sendResLog("GetVPRevisionFirstOrDefault", "FALSE", 1);
                }
                // The revision found for the row's document cannot be compared with itself.
                if (vPRevision != null && vPRevision.DOCUMENT_ID == App.ViewInfo.DocumentItemID)
                {
                    DialogMessage_Alert("같은 Revision 은 비교할 수 없습니다.");
                    return;
                }
                // Runs only after the same-revision check, so a refused comparison leaves the
                // current view as it is.
                SyncInit();
                Rect rect = new Rect();
                string[] array = ((e.Source as Image).DataContext as Customer).IMAGE_ANCHOR.Split(',');
                rect = new Rect(new Point(double.Parse(array[0]), double.Parse(array[1])), new Point(double.Parse(array[0]) + double.Parse(array[2]), double.Parse(array[1]) + double.Parse(array[3])));

                // Sync_Event below is called as soon as GotoAnchor returns, so when the page still
                // has to load, the comparison starts before this zoom runs; a null vPRevision is
                // passed on as it is.
                GotoAnchor(((e.Source as Image).DataContext as Customer).PAGENUMBER, () => ViewerDataModel.Instance.SystemMain.dzMainMenu.zoomAndPanControl.Sync_ZoomTo(rect));

                mainWindow.dzMainMenu.Sync_Event(vPRevision);
            }
            catch (Exception ex)
            {
                Logger.sendResLog("SyncEvent", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }

        }

        
    }
}
