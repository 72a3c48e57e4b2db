/*
 * A dialog that adds the current page to the user's favorites or, when given an existing
 * FAVORITE_DOC, edits its description and flag. On Loaded it lists the FAVORITE_FLAG names for the
 * combo, fills the fields and subscribes to the one service completion event its mode needs; the
 * Closed handler removes both. OK parses the chosen name back to a flag and calls the matching
 * asynchronous service method, and the completion handler sets DialogResult to true only when the
 * call succeeded without error.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

using BELRATO.Common;
using IKCOM;

namespace BELRATO.Controls
{
    public partial class addToFavoriteWindow_Internal : Window
    {
        /// <summary>
        /// Index of the flag group that opened the dialog, used only to preselect the combo in add
        /// mode.
        /// </summary>
        private int _typeIdx { get; set; }
        private bool IsEditMode { get; set; }
        private KCOMDataModel.DataModel.FAVORITE_DOC instanceDoc { get; set; }
        private ObservableCollection<string> _Favorites { get; set; }
        public ObservableCollection<string> Favorites
        {
            get
            {
                return _Favorites;
            }
            set { _Favorites = value; }
        }
        public addToFavoriteWindow_Internal(KCOMDataModel.DataModel.FAVORITE_DOC item, int typeIdx = 1)
        {
            InitializeComponent();
            _typeIdx = typeIdx;
            if (item != null)
            {
                instanceDoc = item;
                IsEditMode = true;
            }
            this.Loaded += new RoutedEventHandler(AddToFavoriteWindow_Internal_Loaded);
            // A closed window no longer takes the service's replies.
            this.Closed += (s, e) =>
            {
                Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.EditFavoriteVPCompleted -= BaseClient_EditFavoriteVPCompleted;
                Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SetFavoriteVPCompleted -= _Client_SetFavoriteVPCompleted;
            };
        }

        private void AddToFavoriteWindow_Internal_Loaded(object sender, RoutedEventArgs e)
        {
            Type enumType1 = typeof(FAVORITE_FLAG);

            // The public static fields of an enum are its members, in declaration order, so each
            // one adds its name to the list.
            FieldInfo[] substanceFieldInfo = enumType1.GetFields(BindingFlags.Public | BindingFlags.Static);
            Favorites = new ObservableCollection<string>();
            foreach (var f in substanceFieldInfo)
            {
                Favorites.Add(f.GetValue(null).ToString());
            }
            // The enum's first member is left out of the choices.
            Favorites.RemoveAt(0);
            // Lets bindings on this window resolve against its own Favorites property.
            this.DataContext = this;

            if (IsEditMode)
            {

                tbDescription.Text = instanceDoc.DESCRIPTION;
                // The list lacks the first enum member, so FLAG less one is used as the index; a
                // FLAG of 2 selects the second entry.
                cbState.SelectedIndex = (instanceDoc.FLAG - 1);
                btnOK.Content = "MODIFY";
                Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.EditFavoriteVPCompleted += new EventHandler<ServiceTalbeNia.EditFavoriteVPCompletedEventArgs>(BaseClient_EditFavoriteVPCompleted);
            }
            else
            {
                // The panel's index counts ALL first, so its index less one is this list's; ALL
                // maps to the first entry.
                cbState.SelectedIndex = Math.Max(_typeIdx - 1, 0);
                Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SetFavoriteVPCompleted += new EventHandler<ServiceTalbeNia.SetFavoriteVPCompletedEventArgs>(_Client_SetFavoriteVPCompleted);
            }
            tbDescription.Focus();
        }

        void BaseClient_EditFavoriteVPCompleted(object sender, ServiceTalbeNia.EditFavoriteVPCompletedEventArgs e)
        {
            // Result is read only when Error is null, because generated completed-event arguments
            // throw on Result after a failed call.
            Logger.sendResLog("EditFavoriteVPCompleted", "UserState : " + e.UserState + "\r Result :" + (e.Error == null ? e.Result.ToString() : null) + "\r Cancelled :" + e.Cancelled + "\r Error :" + e.Error);
            // Setting DialogResult closes a window shown with ShowDialog; the && keeps Result from
            // being read after an error.
            DialogResult = e.Error == null && e.Result;
        }
        void _Client_SetFavoriteVPCompleted(object sender, ServiceTalbeNia.SetFavoriteVPCompletedEventArgs e)
        {
            Logger.sendResLog("SetFavoriteVPCompleted", "UserState : " + e.UserState + "\r Result :" + (e.Error == null ? e.Result.ToString() : null) + "\r Cancelled :" + e.Cancelled + "\r Error :" + e.Error);
            if (e.Error != null || !e.Result)
            {
            }
            else
            {
            
                Logger.sendReqLog("GetFavoriteVPAsync", App.ViewInfo.ProjectNO + "," + App.ViewInfo.UserID + "," + App.ViewInfo.DocumentItemID);
                // After a successful add, the favorite list for this project, user and document is
                // requested again.
                Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetFavoriteVPAsync(App.ViewInfo.ProjectNO, App.ViewInfo.UserID, App.ViewInfo.DocumentItemID);
            }
            DialogResult = e.Error == null && e.Result;
        }

       
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // instanceDoc is set only in edit mode, so null means a new favorite.
            if (instanceDoc == null)
            {
                // The combo text is parsed case-insensitively back into a FAVORITE_FLAG; text that
                // names no member makes Enum.Parse throw.
                FAVORITE_FLAG favoriteFlag = (IKCOM.FAVORITE_FLAG)Enum.Parse(typeof(IKCOM.FAVORITE_FLAG), cbState.Text, true);
                // The new favorite records the open document's group, number and revision and the
                // navigator's current page.
                Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SetFavoriteVPAsync(App.ViewInfo.ProjectNO, App.ViewInfo.UserID,Common.ViewerDataModel.Instance.SystemMain.dzMainMenu._DocItem.GROUP_NO, Common.ViewerDataModel.Instance.SystemMain.dzMainMenu._DocItem.DOCUMENT_NO, Common.ViewerDataModel.Instance.SystemMain.dzMainMenu._DocItem.REVISION, Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber, App.ViewInfo.DocumentItemID, tbDescription.Text,favoriteFlag);
            }
            else
            {

                FAVORITE_FLAG favoriteFlag = (IKCOM.FAVORITE_FLAG)Enum.Parse(typeof(IKCOM.FAVORITE_FLAG), cbState.Text, true);
                Logger.sendReqLog("EditFavoriteVPAsync", App.ViewInfo.ProjectNO + "," + App.ViewInfo.UserID + "," + instanceDoc.ID + "," + Convert.ToInt32(favoriteFlag) + "," + tbDescription.Text);
                Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.EditFavoriteVPAsync(App.ViewInfo.ProjectNO, App.ViewInfo.UserID, instanceDoc.ID, Convert.ToInt32(favoriteFlag), tbDescription.Text);
            }


        }



    }
}
