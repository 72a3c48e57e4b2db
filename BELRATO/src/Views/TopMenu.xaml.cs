using BELRATO.Common;
using BELRATO.Controls;
using BELRATO.Events;
using IKCOM;
using KCOM.kr.co.norlavio.cloud;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Parsing;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace BELRATO.Views
{
    /// <summary>
    /// The viewer's command bar: save, undo and redo, page rotation and the check list.
    /// </summary>
    public partial class TopMenu : UserControl
    {
        /// <summary>
        /// The open check list, or null.
        /// </summary>
        public CheckList checkList;

        public TopMenu()
        {
            App.splashString(ISplashMessage.TOPMENU);
            InitializeComponent();
            DataContext = ViewerDataModel.Instance;
            cbTool.ItemsSource = Tools;
            cbTool.SelectedIndex = 0;
            cbPaint.ItemsSource = Enum.GetValues(typeof(PaintSet));
        }

        /// <summary>
        /// The markups that can be drawn; "Select" draws nothing and selects instead.
        /// </summary>
        private static readonly string[] Tools =
        {
            "Select", "Line", "Arrow", "Arc", "ArrowArc", "Rectangle", "CloudRect", "Circle", "Triangle",
            "Text", "ArrowText", "Polygon", "Cloud", "FreeHand", "Calendar", "Sign"
        };

        private void cbTool_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ViewerDataModel.Instance.SelectedControl = cbTool.SelectedIndex > 0 ? cbTool.SelectedItem as string : null;
        }

        /// <summary>
        /// Saves the selection as a symbol of the user, or of the user's department when the
        /// button's Tag says public: its markups as they are copied, and its picture uploaded.
        /// </summary>
        private void SymbolEvent(object sender, RoutedEventArgs e)
        {
            var adorner = mainMenu.SelectLayer.Children.OfType<AdornerFinal>().FirstOrDefault();
            if (adorner == null)
            {
                mainMenu.DialogMessage_Alert("Select the markups of the symbol first.", "Info");
                return;
            }
            mainMenu.symbolname = null;
            new RadWindow
            {
                Header = "Symbol",
                Content = new SymbolPrompt(),
                Owner = ViewerDataModel.Instance.SystemMain,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            }.ShowDialog();
            if (string.IsNullOrEmpty(mainMenu.symbolname))
            {
                return;
            }

            try
            {
                string data = string.Concat(adorner.Members.Select(m => "|OR|" + MarkupParser.MarkupToString(m.DrawingData as CommentUserInfo, App.ViewInfo.UserID).ConvertData));
                byte[] png = mainMenu.CapturePng(adorner.Bounds);
                Logger.sendReqLog("FileUpload.Run", App.ViewInfo.ProjectNO + "," + mainMenu._DocItem?.DOCUMENT_NO + "," + App.ViewInfo.UserID, 1);
                string url = new FileUpload().Run(App.ViewInfo.ProjectNO, mainMenu._DocItem?.DOCUMENT_NO, App.ViewInfo.UserID, Commons.shortFileKey() + ".png", png);
                Logger.sendResLog("FileUpload.Run", url, 1);

                if (Convert.ToBoolean((sender as FrameworkElement).Tag))
                {
                    SaveCommand.Instance.SymbolSave_Public(mainMenu.symbolname, url, data, mainMenu.userData?.DEPARTMENT);
                }
                else
                {
                    SaveCommand.Instance.SymbolSave(mainMenu.symbolname, url, data);
                }
            }
            catch (Exception ex)
            {
                Logger.sendResLog("SymbolEvent", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }

        private MainMenu mainMenu
        {
            get { return ViewerDataModel.Instance.SystemMain.dzMainMenu; }
        }

        /// <summary>
        /// Saves the user's own checked markup sets, on every page.
        /// </summary>
        public void _SaveEvent(object sender, RoutedEventArgs e)
        {
            SelectionSet.Instance.UnSelect(mainMenu);
            mainMenu.ConvertInkControlToPolygon();
            mainMenu.UpdateMyMarkupList();
            var items = mainMenu.gridViewMarkup.SelectedItems.Cast<MarkupInfoItem>().Where(x => x.UserID == App.ViewInfo.UserID).ToList();
            if (items.Count > 0)
            {
                SaveCommand.Instance.Project_No = App.ViewInfo.ProjectNO;
                SaveCommand.Instance.document_id = App.ViewInfo.DocumentItemID;
                SaveCommand.Instance.user_id = App.ViewInfo.UserID;
                SaveCommand.Instance.Execute(items);
            }
        }

        /// <summary>
        /// The save button: saves, or says that no own markup set is checked.
        /// </summary>
        public void SaveEventCallback(object sender, RoutedEventArgs e)
        {
            if (!mainMenu.gridViewMarkup.SelectedItems.Cast<MarkupInfoItem>().Any(x => x.UserID == App.ViewInfo.UserID))
            {
                mainMenu.DialogMessage_Alert("Check your own markup set to save it.", "Info");
                return;
            }
            _SaveEvent(sender, e);
        }

        private void UndoEvent(object sender, RoutedEventArgs e)
        {
            UndoCommand.Instance.Execute();
        }

        private void RedoEvent(object sender, RoutedEventArgs e)
        {
            RedoCommand.Instance.Execute();
        }

        /// <summary>
        /// Turns the page by a quarter; the button's Tag says clockwise.
        /// </summary>
        public void drawingPannelRotate(bool isClockwise)
        {
            mainMenu.pageNavigator.drawingPannelRotate(isClockwise);
        }

        /// <summary>
        /// A rotation from the buttons is kept: the turned pages' angles are saved.
        /// </summary>
        private void RotateEvent(object sender, RoutedEventArgs e)
        {
            drawingPannelRotate(Convert.ToBoolean((sender as FrameworkElement).Tag));
            SaveCommand.Instance.PageAngleSave(App.ViewInfo.ProjectNO, ViewerDataModel.Instance.RotationDocs);
        }

        public void PanoramaShow()
        {
            new RadWindow
            {
                Header = "Panorama",
                Content = new Panorama(),
                Owner = ViewerDataModel.Instance.SystemMain,
                Width = 900,
                Height = 700,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            }.Show();
        }

        /// <summary>
        /// Opens the check list of the document beside the viewer.
        /// </summary>
        private void CheckListEvent(object sender, RoutedEventArgs e)
        {
            if (checkList != null)
            {
                return;
            }
            checkList = new CheckList(ViewerDataModel.Instance.SystemMain);
            var window = new RadWindow
            {
                Header = "Check List",
                Content = checkList,
                Owner = ViewerDataModel.Instance.SystemMain,
                Width = 900,
                Height = 500,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            window.Closed += (s, ea) => checkList = null;
            window.Show();
        }
    }
}
