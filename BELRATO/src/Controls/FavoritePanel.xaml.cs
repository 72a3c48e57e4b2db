/*
 * Shows the user's favourite pages for the open project and document, and lets them be added,
 * edited, deleted, filtered by flag and opened. Each change goes through a shared service client.
 * Its completion handlers are attached once, on the first Loaded, and they refetch the list. The
 * fetch completion stores the reply in ViewerDataModel as FavoriteSelctedSet, binds a filtered
 * FavoriteSet to the list, and hands the current document's entries to the page navigator. The
 * state combo is filled by reflection over FAVORITE_FLAG and applies the same filter as the fetch
 * handler. Edit and delete go ahead only for the item's creator.
 */
using BELRATO.Common;
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using KCOMDataModel.DataModel;
using System.Linq;
using IKCOM;
using System.Reflection;
using System.Windows.Input;
using BELRATO.ServiceTalbeNia;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace BELRATO.Controls
{
    public partial class FavoritePanel : UserControl
    {
        /// <summary>
        /// Hides the inherited FrameworkElement.IsLoaded. Here it only records that the service
        /// handlers were attached and the first favorites fetch was issued, because Loaded can
        /// fire again when the panel re-enters the visual tree.
        /// </summary>
        private Boolean IsLoaded = false;

        /// <summary>
        /// In design mode nothing is wired, so Loaded is never handled and InitializeComponent
        /// never runs.
        /// </summary>
        public FavoritePanel()
        {
            if (App.IsDesignMode)
                return;
            // Reports progress to the splash screen while the panel is being constructed.
            App.splashString(ISplashMessage.FAVORITEPANEL);
            this.Loaded += FavoritePanel_Loaded;

        }

        private void FavoritePanel_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // InitializeComponent is called in the Loaded handler, not in the constructor, so it
            // runs on every Loaded while the block below runs only once.
            this.InitializeComponent();

            // The service handlers are attached once, with the first fetch.
            if (!IsLoaded)
            {
                // These are events of the shared BaseClient, so any GetFavoriteVP, EditFavoriteVP
                // or DelFavoriteVP completion on that client reaches these handlers, whoever made
                // the call.
                ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetFavoriteVPCompleted += BaseClient_GetFavoriteVPCompleted;
                ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.EditFavoriteVPCompleted += BaseClient_EditFavoriteVPCompleted;
                ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.DelFavoriteVPCompleted += BaseClient_DelFavoriteVPCompleted;

                // With no view, or an empty project number, no fetch is made and the whole
                // favourites pane is hidden; IsLoaded is still set, so a later Loaded does not
                // retry.
                if (App.ViewInfo != null && App.ViewInfo.ProjectNO != "")
                {
                    Logger.sendReqLog("GetFavoriteVPAsync: ", App.ViewInfo.ProjectNO + "," + App.ViewInfo.UserID + "," + App.ViewInfo.DocumentItemID);
                    // The reply is handled in BaseClient_GetFavoriteVPCompleted.
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetFavoriteVPAsync(App.ViewInfo.ProjectNO, App.ViewInfo.UserID, App.ViewInfo.DocumentItemID);
                }
                else
                {
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.FavoritePane.Visibility = Visibility.Collapsed;
                }
                IsLoaded = true;
            }
        }

        private void BaseClient_DelFavoriteVPCompleted(object sender, DelFavoriteVPCompletedEventArgs e)
        {
            // The list is refetched only when the favourite was deleted; any other outcome is just
            // logged.
            if (e.Error == null && e.Result == true)
            {
                // The refetch uses the current view's project, user and document, not the deleted
                // item's values.
                Logger.sendReqLog("GetFavoriteVPAsync: ", App.ViewInfo.ProjectNO + "," + App.ViewInfo.UserID + "," + App.ViewInfo.DocumentItemID);
                ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetFavoriteVPAsync(App.ViewInfo.ProjectNO, App.ViewInfo.UserID, App.ViewInfo.DocumentItemID);
            }
            else
            {
            }
            // Result is read only when there is no error; after an error the log shows an empty
            // result next to the error text.
            Logger.sendResLog("DelFavoriteVPCompleted", "UserState : " + e.UserState + "\r Result :" + (e.Error == null ? e.Result.ToString() : null) + "\r Cancelled :" + e.Cancelled + "\r Error :" + e.Error);
        }

        /// <summary>
        /// Works like the delete handler: a successful edit triggers a full refetch, and every
        /// outcome is logged.
        /// </summary>
        private void BaseClient_EditFavoriteVPCompleted(object sender, EditFavoriteVPCompletedEventArgs e)
        {
            if (e.Error == null && e.Result == true)
            {
                Logger.sendReqLog("GetFavoriteVPAsync: ", App.ViewInfo.ProjectNO + "," + App.ViewInfo.UserID + "," + App.ViewInfo.DocumentItemID);
                ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetFavoriteVPAsync(App.ViewInfo.ProjectNO, App.ViewInfo.UserID, App.ViewInfo.DocumentItemID);
            }
            Logger.sendResLog("EditFavoriteVPCompleted", "UserState : " + e.UserState + "\r Result :" + (e.Error == null ? e.Result.ToString() : null) + "\r Cancelled :" + e.Cancelled + "\r Error :" + e.Error);
        }

        private void BaseClient_GetFavoriteVPCompleted(object sender, GetFavoriteVPCompletedEventArgs e)
        {
            // On an error or a null result, the list, FavoriteSet and the navigator's entries keep
            // their previous values; only the log line below is written.
            if (e.Error == null && e.Result != null)
            {
                // The unfiltered reply is kept in FavoriteSelctedSet so the combo can filter again
                // later without another fetch; FavoriteSet starts as the same list.
                ViewerDataModel.Instance.FavoriteSelctedSet = e.Result;
                ViewerDataModel.Instance.FavoriteSet = ViewerDataModel.Instance.FavoriteSelctedSet;

                // Index 0 and -1 (nothing selected) leave the list unfiltered. Index n keeps items
                // whose FLAG is n, as the combo's own filter does.
                if (cbState.SelectedIndex != 0)
                {
                    // For example, with index 2 selected and items whose FLAG values are 0, 2, 2
                    // and 1, only the two items with FLAG 2 are shown.
                    if (cbState.SelectedIndex > 0)
                        ViewerDataModel.Instance.FavoriteSet = ViewerDataModel.Instance.FavoriteSelctedSet.Where(data => data.FLAG == cbState.SelectedIndex).ToList();
                }
                lstFavoriteInternal.ItemsSource = ViewerDataModel.Instance.FavoriteSet;
                // Takes, from the filtered set, the entries that belong to the currently open
                // project and document.
                var result = ViewerDataModel.Instance.FavoriteSet.Where(data => data.PROJECT_NO == App.ViewInfo.ProjectNO && data.DOCUMENT_ID == App.ViewInfo.DocumentItemID).ToList();
                // When nothing matches, the navigator keeps the _FavoriteSet it already had, so a
                // filter that hides all of this document's entries does not clear them there.
                if (result.Count() > 0)
                {
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator._FavoriteSet = result;
                }
            }
            Logger.sendResLog("GetFavoriteVPCompleted", "UserState : " + e.UserState + "\r Result :" + (e.Error == null ? e.Result : null) + "\r Cancelled :" + e.Cancelled + "\r Error :" + e.Error);
        }

        private void cbState_Loaded(object sender, RoutedEventArgs e)
        {
            // The combo is rebuilt on each of its Loaded events; clearing it first keeps entries
            // from piling up.
            cbState.Items.Clear();
            var SearchFlag = typeof(FAVORITE_FLAG);
            // Each public static field of FAVORITE_FLAG becomes one entry, shown as the text of
            // its value; an entry's position is the index the filters compare with FLAG.
            var fields = SearchFlag.GetFields(BindingFlags.Static | BindingFlags.Public);
            foreach (var field in fields)
            {
                cbState.Items.Add(field.GetValue(null).ToString());
            }
            // Selecting index 0 raises SelectionChanged, which applies the list for that entry.
            cbState.SelectedIndex = 0;
        }

        /// <summary>
        /// Filters the last fetched list again in memory; no service call is made.
        /// </summary>
        private void cbState_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbState.SelectedItem != null)
            {
                // The ALL entry is recognised by its text, not its index, and shows every item.
                if (cbState.SelectedItem.ToString() == FAVORITE_FLAG.ALL.ToString())
                {
                    ViewerDataModel.Instance.FavoriteSet = ViewerDataModel.Instance.FavoriteSelctedSet;
                }
                else
                {
                    // Every other entry keeps the items whose FLAG equals that entry's position in
                    // the combo.
                    ViewerDataModel.Instance.FavoriteSet = ViewerDataModel.Instance.FavoriteSelctedSet.Where(data => data.FLAG == cbState.SelectedIndex).ToList();
                }
                lstFavoriteInternal.ItemsSource = ViewerDataModel.Instance.FavoriteSet;
            }
        }

        private void lstFavoriteInternal_ItemDoubleClickEvent(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // 더블 클릭시 해당 페이지로 이동.
            if (e.ClickCount == 2 && lstFavoriteInternal.SelectedItem != null)
            {
                FAVORITE_DOC DocItem = lstFavoriteInternal.SelectedItem as FAVORITE_DOC;
                // A double click on the page already shown brings up a notice instead of
                // navigating.
                if (DocItem.PAGE_NO == ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber)
                {
                    ViewerDataModel.Instance.SystemMain.DialogMessage_Alert("You have selected the current page", "Notice");
                    return;
                }
                ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.GotoPage(DocItem.PAGE_NO);
            }
        }

        public void FavoriteInternel_Edit(object sen, RoutedEventArgs e)
        {
            if (lstFavoriteInternal.SelectedItem != null)
            {
                FAVORITE_DOC DocItem = lstFavoriteInternal.SelectedItem as FAVORITE_DOC;
                // The creator check here ignores letter case, unlike the one in
                // FavoriteInternel_Del.
                if (App.ViewInfo.UserID.ToLower() == DocItem.MEMBER_USER_ID.ToLower())
                {
                    // Opens the favourite window on the existing item with 1 as the second
                    // argument, where FavoriteInternel_Save passes the combo's index.
                    addToFavoriteWindow_Internal addFavorite = new addToFavoriteWindow_Internal(DocItem, 1);
                    addFavorite.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    addFavorite.Topmost = true;
                    // Closed is attached before the dialog is shown.
                    // The list is refetched only when the window reports true.
                    addFavorite.Closed += (s, eargs) =>
                    {
                        if (addFavorite.DialogResult == true)
                        {
                            Logger.sendReqLog("GetFavoriteVPAsync: ", App.ViewInfo.ProjectNO + "," + App.ViewInfo.UserID + "," + App.ViewInfo.DocumentItemID);
                            ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetFavoriteVPAsync(App.ViewInfo.ProjectNO, App.ViewInfo.UserID, App.ViewInfo.DocumentItemID);
                        }
                    };
                    // ShowDialog blocks until the window has closed, and the Closed handler above
                    // has run by then.
                    addFavorite.ShowDialog();
                }
                else
                {
                    ViewerDataModel.Instance.SystemMain.DialogMessage_Alert("You are not item creator", "Notice");
                }
            }
        }

        public void FavoriteInternel_Del(object sen, RoutedEventArgs e)
        {
            if (lstFavoriteInternal.SelectedItem != null)
            {
                FAVORITE_DOC DocItem = lstFavoriteInternal.SelectedItem as FAVORITE_DOC;
                {
                    // This comparison of creator and current user is exact and case-sensitive.
                    if (DocItem.MEMBER_USER_ID == App.ViewInfo.UserID)
                    {
                        Logger.sendReqLog("DelFavoriteVPAsync: ", DocItem.PROJECT_NO + "," + DocItem.MEMBER_USER_ID + "," + DocItem.PAGE_NO);
                        // Only sends the request; the list is refreshed in
                        // BaseClient_DelFavoriteVPCompleted when the service reports success.
                        ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.DelFavoriteVPAsync(DocItem.PROJECT_NO, DocItem.MEMBER_USER_ID, DocItem.PAGE_NO, DocItem.ID);
                    }
                    else
                    {
                        ViewerDataModel.Instance.SystemMain.DialogMessage_Alert("You are not item creator", "Notice");
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new favourite: the window gets no item and the combo's current index, and closing
        /// it with a true result triggers a refetch.
        /// </summary>
        public void FavoriteInternel_Save(object sen, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected in the combo.
            addToFavoriteWindow_Internal addFavorite = new addToFavoriteWindow_Internal(null, cbState.SelectedIndex);
            addFavorite.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            addFavorite.Topmost = true;

            // Favorite 창이 닫혔을 경우.
            addFavorite.Closed += (s, eargs) =>
            {
                if (addFavorite.DialogResult == true)
                {
                    Logger.sendReqLog("GetFavoriteVPAsync: ", App.ViewInfo.ProjectNO + "," + App.ViewInfo.UserID + "," + App.ViewInfo.DocumentItemID);
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.GetFavoriteVPAsync(App.ViewInfo.ProjectNO, App.ViewInfo.UserID, App.ViewInfo.DocumentItemID);
                }
            };
            addFavorite.ShowDialog();
        }
    }
}
