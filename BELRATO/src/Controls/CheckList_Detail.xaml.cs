/*
 * Shows one checklist revision as read-only detail. The constructor stores the checklist id and
 * revision and immediately calls DataBind. DataBind fetches the first matching history row for the
 * current project through the main menu's client and logs the request and whether a row came back.
 * It then decodes the row's Base64 image, if any, and copies the row's text fields into the named
 * boxes.
 */
using BELRATO.Common;
using KCOMDataModel.DataModel;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace BELRATO.Controls
{
    public partial class CheckList_Detail : UserControl
    {
        /// <summary>
        /// Set only when the history row carries image data; otherwise it stays null.
        /// </summary>
        Image image;

        private string CheckID = "";
        private string Rev = "";

        public CheckList_Detail(String Ck_Id, String Rev)
        {
            InitializeComponent();

            Loaded += CheckList_Loaded;
            KeyDown += KeyEventDownAction;

            CheckID = Ck_Id;
            this.Rev = Rev;

            // Runs after InitializeComponent so the named text boxes and MainImg exist, and before
            // the control is loaded.
            DataBind();
        }

        private void CheckList_Loaded(object sender, RoutedEventArgs e)
        {}

        public void DataBind()
        {
            CHECK_LIST_HISTORY data = new CHECK_LIST_HISTORY();

            Logger.sendReqLog("GetCheckListHistoryFirstOrDefault: ", App.ViewInfo.ProjectNO + "," + CheckID + "," + Rev, 1);

            data = ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetCheckListHistoryFirstOrDefault(App.ViewInfo.ProjectNO, CheckID, Rev);
            if( data != null )
            {
                Logger.sendResLog("GetCheckListHistoryFirstOrDefault", "TRUE", 1);
            }
            else
            {
                Logger.sendResLog("GetCheckListHistoryFirstOrDefault", "FALSE", 1);
            }

            // When no row is found, every field keeps its XAML default.
            if (data != null)
            {
                // A history row without an image opens with no image.
                if (!string.IsNullOrEmpty(data.IMAGE_URL))
                {
                    BitmapImage img = new BitmapImage();
                    // IMAGE_URL is decoded as Base64 image bytes, not fetched as an address; text
                    // that is not valid Base64 makes FromBase64String throw.
                    using (MemoryStream m = new MemoryStream(Convert.FromBase64String(data.IMAGE_URL)))
                    {
                        img.BeginInit();
                        img.CreateOptions = BitmapCreateOptions.PreservePixelFormat;
                        // OnLoad reads the whole stream during EndInit, so the bitmap stays usable
                        // after the using block disposes the MemoryStream.
                        img.CacheOption = BitmapCacheOption.OnLoad;
                        img.StreamSource = (Stream)m;
                        img.EndInit();
                    }

                    image = new Image();
                    image.Source = img;
                    MainImg.Source = img;                
                }

                txtRevision.Text = data.REVISION;
                txtStatus.Text = data.STATUS;
                txtDescription.Text = data.STATUS_DESC;
                txtTodolist.Text = data.TODOLIST;                
                txtVendor.Text = data.VENDOR;
                txtRemark.Text = data.REMARK;
                txtReply.Text = data.REPLY;
            }
        }
           

        public void KeyEventDownAction(object sender, KeyEventArgs e)
        {
            Key key = e.Key;

            switch (key)
            {
                case Key.Escape:
                    break;
            }

        }
    }
}
