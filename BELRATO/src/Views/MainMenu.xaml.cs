/*
 * Handles the main viewer's markup grids and the chain of service requests that loads a document.
 * Checking rows in a markup grid turns each row's markup for the current page into controls and
 * shows them. Unchecking hides or removes those controls again, matched by MarkupInfoID. SetView
 * starts the loading: after it resolves the document ID, it requests system data, then conversion
 * state, then document item info, then document info, and each Completed handler here sends the
 * next request. The requests read the shared ViewInfo fields ProjectNO, DocumentItemID and UserID,
 * and the steps may rewrite DocumentItemID, UserID and isAdmin along the way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CommonLib;
using IKCOM;
using BELRATO.Common;
using BELRATO.Controls;
using BELRATO.ServiceTalbeNia;
using KCOMDataModel.DataModel;
using log4net;
using MarkupToPDF;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Parsing;
using Microsoft.AspNet.SignalR.Client;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace BELRATO.Views
{
    /// <summary>
    /// MainMenu.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainMenu : UserControl, INotifyPropertyChanged
    {
        #region markup grid
        /// <summary>
        /// Only the descending state is handled here; other sorting states pass through unchanged.
        /// A source that is not a MarkupInfoItem sequence cancels the sort.
        /// </summary>
        private void GridViewMarkup_Sorting(object sender, GridViewSortingEventArgs e)
        {
            IEnumerable<MarkupInfoItem> src = ((DataControl)e.DataControl).ItemsSource as IEnumerable<MarkupInfoItem>;
            if (src == null)
                e.Cancel = true;
            else
            {
                if (e.NewSortingState == Telerik.Windows.Controls.SortingState.Descending)
                {
                    // Rows are ranked by SortIndex, highest first, with ties broken by department
                    // and then user ID. For example, the current user's consolidated row (3) comes
                    // before another user's consolidated row (2), then the user's own plain rows
                    // (1), then the rest (0).
                    src = src
                        .OrderByDescending(x => SortIndex(x))
                        .ThenBy(x => x.Depatment)
                        .ThenBy(x => x.UserID);
                    ((DataControl)e.DataControl).ItemsSource = src.ToList();
                }
            }
        }

        /// <summary>
        /// Scores a row from 0 to 3: consolidated adds 2 and owned by the current user adds 1, so
        /// consolidation always outranks ownership.
        /// </summary>
        private int SortIndex(MarkupInfoItem markupInfoItem)
        {
            int sortidx = 0;
            if (markupInfoItem.Consolidate == 1)
            {
                sortidx += 2;
            }
            if (markupInfoItem.UserID == App.ViewInfo.UserID)
            {
                sortidx += 1;
            }
            return sortidx;
        }

        private void GridViewMarkup_Sorted(object sender, GridViewSortedEventArgs e)
        {

        }

        /// <summary>
        /// Keeps MarkupControls_Sync in step with the revision grid's checked rows: it parses
        /// markup for newly checked rows and removes the controls of unchecked ones.
        /// </summary>
        private async void gridViewRevMarkup_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            // Page 0 is treated as page 1, so the page filter below still finds the first page's
            // markups.
            if(ViewerDataModel.Instance.PageNumber == 0)
            {
                ViewerDataModel.Instance.PageNumber = 1;
            }
            // Only the rows just checked are parsed; the others are already shown.
            if (e.AddedItems.Count() > 0) // 체크박스 선택
            {
                foreach (MarkupInfoItem item in e.AddedItems.Cast<MarkupInfoItem>())
                {


                    // ParseExAsync receives MarkupControls_Sync, the same collection the unchecked
                    // branch later clears by MarkupInfoID.
                    List<MarkupItem> pageItems = item.MarkupList.Where(pageItem => pageItem.PageNumber == ViewerDataModel.Instance.PageNumber).ToList();
                    foreach(MarkupItem markupitem in pageItems)
                    {
                        var control = await MarkupParser.ParseExAsync(ViewerDataModel.Instance.CancellationToken(), App.ViewInfo.ProjectNO, markupitem.Data,
                            ViewerDataModel.Instance.MarkupControls_Sync, item.DisplayColor,"", item.MarkupInfoID);
                    }

                    
                    

                    
                }
            }
            if (e.RemovedItems.Count > 0) // 체크박스 해제
            {
                List<MarkupInfoItem> _infoItem = e.RemovedItems.Cast<MarkupInfoItem>().ToList();
                // Each unchecked row is paired with every sync control, and only controls with the
                // same MarkupInfoID are kept. ToList copies the matches first, so Remove doesn't
                // change the collection while it is still being enumerated.
                _infoItem
                        .SelectMany(A => ViewerDataModel.Instance.MarkupControls_Sync, (A, B) => new { A, B })
                        .Where(a => a.A.MarkupInfoID == a.B.MarkupInfoID).Select(a => a.B).ToList()
                        .ForEach(data => ViewerDataModel.Instance.MarkupControls_Sync.Remove(data));
            }
        }

        /// <summary>
        /// Shows or hides markup controls for the main grid's checked rows. It first asks the user
        /// to resolve a selection that holds two or more of their own markup sets.
        /// </summary>
        private async void gridViewMarkup_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            SelectionSet.Instance.UnSelect(ViewerDataModel.Instance.SystemMain.dzMainMenu);
            // resultA joins the user's selected rows with the user's rows in the grid by
            // reference, so it holds the user's selected rows. For example, checking own set B
            // while own set A is checked gives [A, B] and raises the prompt.
            var dataSet = gridViewMarkup.SelectedItems.Cast<MarkupInfoItem>().Where(data => data.UserID == _ViewInfo.UserID);
            var dataSet_User = gridViewMarkup.Items.Cast<MarkupInfoItem>().Where(data => data.UserID == _ViewInfo.UserID);
            var resultA = dataSet
                .SelectMany(item_Select => dataSet_User, (item_Select, item_Non) => new { item_Select, item_Non })
                .Where(a => a.item_Select == a.item_Non).Select(a => a.item_Non).ToList();
            if (resultA.Count() >= 2)
            {
                RadWindow.Confirm(new DialogParameters
                {
                    Owner = System.Windows.Application.Current.MainWindow,
                    Header = "Info",
                    Content = "Selected more than two identical user data. Do you want to select consolidation?",
                    Closed = (object sen, WindowClosedEventArgs ea) =>
                    {
                        // The choice is applied only when exactly one row was just added. Clearing
                        // SelectedItem first drops every checked row, so at most one row is
                        // selected afterwards.
                        if (e.AddedItems.Count() == 1)
                        {
                            var addedItem = e.AddedItems.FirstOrDefault() as MarkupInfoItem;
                            gridViewMarkup.SelectedItem = null;
                            // Yes keeps a consolidated or partly consolidated set: the added row
                            // if it is one, otherwise the first such row in resultA, otherwise
                            // nothing.
                            // Closing the dialog without a choice counts as No.
                            if (ea.DialogResult == true)//취합 선택
                            {
                                if (addedItem.Consolidate == 1 || addedItem.PartConsolidate ==1)//선택 아이템이 취합
                                {
                                    gridViewMarkup.SelectedItem = addedItem;
                                }
                                else
                                {
                                    var consolidateItem = resultA.Where(item => item.Consolidate == 1 || item.PartConsolidate ==1);
                                    if (consolidateItem.Count() > 0)
                                    {
                                        gridViewMarkup.SelectedItem = consolidateItem.First();
                                    }
                                }
                            }
                            else
                            {
                                // On No, the first of the user's rows that is neither consolidated
                                // nor partly consolidated wins. If all of them are consolidated,
                                // the row just added wins.
                                var selectItem = resultA.Where(item => item.Consolidate != 1 && item.PartConsolidate !=1);
                                if (selectItem.Count() > 0)
                                {
                                    gridViewMarkup.SelectedItem = selectItem.First();
                                }
                                else
                                {
                                    gridViewMarkup.SelectedItem = addedItem;
                                }
                            }
                        }


                    },
                    Theme = new Windows8Theme(),
                    ModalBackground = new SolidColorBrush { Color = Colors.Black, Opacity = 0.6 }
                });
            }
            else
            {
                // Fewer than two of the user's own rows are selected. Every selected row is
                // re-shown, not only the rows just added.
                List<MarkupInfoItem> gridItem = gridViewMarkup.Items.Cast<MarkupInfoItem>().ToList();
                List<MarkupInfoItem> gridSelectionItem = gridViewMarkup.SelectedItems.Cast<MarkupInfoItem>().ToList();
                List<MarkupInfoItem> gridNonSelectionItem = gridItem.Except(gridSelectionItem).ToList();

                // Nothing is shown when no page is current.
                if (e.AddedItems.Count() > 0 && pageNavigator.CurrentPage != null) // 체크박스 선택
                {
                    foreach (MarkupInfoItem item in gridSelectionItem)
                    {
                        //내 mark-up
                        if (item.UserID == App.ViewInfo.UserID)
                        {
                            // Parsing happens only when no control exists yet for this
                            // MarkupInfoID, so controls are reused on later checks. The user's own
                            // markup comes from MyMarkupList into MarkupControls_USER.
                            var controls = BELRATO.Common.ViewerDataModel.Instance.MarkupControls_USER.Where(d => d.MarkupInfoID == item.MarkupInfoID).ToList();
                            if (controls.Count == 0)
                            {
                                List<MarkupItemEx> markupList = BELRATO.Common.ViewerDataModel.Instance.MyMarkupList.Where(d => d.PageNumber == pageNavigator.CurrentPage.PageNumber && d.MarkupInfoID == item.MarkupInfoID).ToList();
                                foreach (MarkupItemEx markup in markupList)
                                {
                                    var control = await MarkupParser.ParseExAsync(ViewerDataModel.Instance.CancellationToken(), App.ViewInfo.ProjectNO, markup.Data,
                                       BELRATO.Common.ViewerDataModel.Instance.MarkupControls_USER, item.DisplayColor, "", item.MarkupInfoID, commentId: markup.ID);
                                }
                            }
                            // Queried again after parsing, so the loop sees the collection as it
                            // is now rather than the empty list taken before.
                            controls = BELRATO.Common.ViewerDataModel.Instance.MarkupControls_USER.Where(d => d.MarkupInfoID == item.MarkupInfoID).ToList();
                            foreach (CommentUserInfo control in controls)
                            {
                                Logger.sendCheckLog(string.Format("=={0}", control), 1);
                                control.Visibility = Visibility.Visible;
                            }
                        }
                        else //다른 사람 mark-up
                        {
                            // Other users' markup comes from MarkupList_Pre into MarkupControls
                            // and follows the same parse-once, then show rule.
                            var controls = ViewerDataModel.Instance.MarkupControls.Where(d => d.MarkupInfoID == item.MarkupInfoID).ToList();
                            if (controls.Count == 0)
                            {
                                List<MarkupItemEx> markupList = ViewerDataModel.Instance.MarkupList_Pre.Where(d => d.PageNumber == pageNavigator.CurrentPage.PageNumber && d.MarkupInfoID == item.MarkupInfoID).ToList();
                                foreach (MarkupItemEx markup in markupList)
                                {
                                    var control = await MarkupParser.ParseExAsync(ViewerDataModel.Instance.CancellationToken(), App.ViewInfo.ProjectNO, markup.Data,
                                       ViewerDataModel.Instance.MarkupControls, item.DisplayColor, "", item.MarkupInfoID, commentId: markup.ID);
                                }
                            }
                            controls = ViewerDataModel.Instance.MarkupControls.Where(d => d.MarkupInfoID == item.MarkupInfoID).ToList();
                            foreach (CommentUserInfo control in controls)
                            {
                                control.Visibility = Visibility.Visible;
                            }
                        }
                    }
                }
                // Unchecked rows of other users are only collapsed, not removed, so checking them
                // again finds the existing controls and skips parsing.
                if (e.RemovedItems.Count > 0) // 체크박스 해제
                {
                    List<MarkupInfoItem> _infoItem = e.RemovedItems.Cast<MarkupInfoItem>().ToList();
                    _infoItem
                            .SelectMany(A => ViewerDataModel.Instance.MarkupControls, (A, B) => new { A, B })
                            .Where(a => a.A.MarkupInfoID == a.B.MarkupInfoID).Select(a => a.B).ToList()
                            .ForEach(data => data.Visibility = Visibility.Collapsed);

                    // If any unchecked row is the user's own, every control in MarkupControls_USER
                    // is collapsed, not only the controls of that row.
                    MarkupInfoItem myComment = _infoItem.Where(d => d.UserID == App.ViewInfo.UserID).FirstOrDefault();
                    if(myComment != null)
                    {
                        BELRATO.Common.ViewerDataModel.Instance.MarkupControls_USER.ToList()
                            .ForEach(markupitem => markupitem.Visibility = Visibility.Collapsed);
                    }           
                }
            }
        }
        #endregion

        /// <summary>
        /// On success this stores the result in _DocItem and requests document info. On an error or
        /// a null result it alerts the user and falls back to an admin check, which can still
        /// request document info.
        /// </summary>
        private void BaseClient_GetDocumentItemInfoCompleted(object sender, GetDocumentItemInfoCompletedEventArgs e)
        {
            // The result is read only without an error: its getter throws otherwise.
            Logger.sendResLog("GetDocumentItemInfoCompleted", String.Format("UserState : {0}\r Result :{1}\r Cancelled :{2}\r Error :{3}",
                e.UserState, e.Error == null ? e.Result : null, e.Cancelled.ToString(), e.Error), 1);
            if (e.Error == null && e.Result != null)
            {
                _DocItem = e.Result;
                // When the document number and name are empty and the group is "0", a fixed prefix
                // is stripped from UserID before the later requests use it.
                if (e.Result.DOCUMENT_NO == "" && e.Result.DOCUMENT_NAME == "" && e.Result.GROUP_NO == "0")
                {
                    _ViewInfo.UserID = _ViewInfo.UserID.Replace("DORDALIN\\", "");
                }

                Logger.sendReqLog("GetDocInfoAsync", _ViewInfo.ProjectNO + "," + _ViewInfo.DocumentItemID, 1);
                BaseClient.GetDocInfoAsync(new KCOM_BasicParam
                {
                    projectNo = _ViewInfo.ProjectNO,
                    documentID = _ViewInfo.DocumentItemID
                });
            }
            else
            {
                this.DialogMessage_Alert("Document Information Not Found.", "Error");

                // The handler detaches itself on its reply, so a later failure attaches the only one.
                EventHandler<GetCheckSystemAdminCompletedEventArgs> adminCompleted = null;
                adminCompleted = (object sen, GetCheckSystemAdminCompletedEventArgs ea) =>
                {
                    BaseClient.GetCheckSystemAdminCompleted -= adminCompleted;
                    Logger.sendResLog("GetCheckSystemAdminCompleted", String.Format("UserState : {0}\r Result :{1}\r Cancelled :{2}\r Error :{3}",
                    ea.UserState, ea.Error == null ? ea.Result.ToString() : "", ea.Cancelled.ToString(), ea.Error), 1);
                    // An error from the admin check does nothing more, so loading stops and only
                    // the earlier alert is shown.
                    if (ea.Error == null)
                    {
                        if (ea.Result)//관리자 OR 그린버튼 게시
                        {
                            // isAdmin is set before document info is requested, so the later steps
                            // see the elevated flag.
                            _ViewInfo.isAdmin = true;
                            Logger.sendReqLog("GetDocInfoAsync", _ViewInfo.ProjectNO + "," + _ViewInfo.DocumentItemID, 1);
                            // Doc 정보
                            BaseClient.GetDocInfoAsync(new KCOM_BasicParam
                            {
                                projectNo = _ViewInfo.ProjectNO,
                                documentID = _ViewInfo.DocumentItemID
                            });
                        }
                        else
                        {
                            this.DialogMessage_Alert("You are not belong to this project. Please ask admin for an authority.", "Info");
                        }
                    }
                    else
                    {
                    }
                };
                BaseClient.GetCheckSystemAdminCompleted += adminCompleted;
                Logger.sendReqLog("GetCheckSystemAdminAsync", _ViewInfo.UserID, 1);
                BaseClient.GetCheckSystemAdminAsync(_ViewInfo.UserID);
            }
        }
        /// <summary>
        /// Stores the system data in App.SystemInfo and then requests the conversion state. An
        /// error or a null result sends no further request, so loading stops here without a
        /// message.
        /// </summary>
        private void BaseClient_GetSystemDataCompleted(object sender, GetSystemDataCompletedEventArgs e)
        {
            Logger.sendResLog("GetSystemDataCompleted", String.Format("UserState : {0}\r Result :{1}\r Cancelled :{2}\r Error :{3}",
                e.UserState, e.Error == null ? e.Result : null, e.Cancelled.ToString(), e.Error), 1);

            if (e.Error == null && e.Result != null)
            {
                App.SystemInfo = e.Result;
                Logger.sendReqLog("GetConversionStateAsync", _ViewInfo.ProjectNO + "," + _ViewInfo.DocumentItemID, 1);
                BaseClient.GetConversionStateAsync(new KCOM_BasicParam
                {
                    projectNo = _ViewInfo.ProjectNO,
                    documentID = _ViewInfo.DocumentItemID
                });
            }
        }

        /// <summary>
        /// Proceeds only when the check returns true without an error. Otherwise it shows errmsg as
        /// a warning, which is built up front but used only on this failure path.
        /// </summary>
        private void BaseClient_GetConversionStateCompleted(object sender, GetConversionStateCompletedEventArgs e)
        {
            Logger.sendResLog("GetConversionStateCompleted", String.Format("UserState : {0}\r Result :{1}\r Cancelled :{2}\r Error :{3}",
                e.UserState, e.Error == null ? e.Result.ToString() : "", e.Cancelled.ToString(), e.Error), 1);
            string errmsg = CommonLib.Common.GetAlertMessageString("GetConversionStateFailed", "MSG", "Too Many V/P Files are uploading instantaneously, This V/P file can not be open now. Please feel free to re-open wait a moment again!\n\n현재 일시적으로 많은 양의 V/P가 등록되고 있어 이 문서를 열람할 수 없습니다.\n잠시만 기다려 주신 후 다시 열람하여 주시기 바랍니다");
            if (e.Error == null && e.Result == true)
            {
                // 도큐먼트 정보 요청
                Logger.sendReqLog("GetDocumentItemInfoAsync", _ViewInfo.ProjectNO + "," + _ViewInfo.DocumentItemID + "," + _ViewInfo.UserID, 1);
                // The document item info request is sent before the member lookup and does not
                // depend on it. The member and department lookups below run only when a project
                // number is set.
                BaseClient.GetDocumentItemInfoAsync(new KCOM_BasicParam
                {
                    projectNo = _ViewInfo.ProjectNO, documentID = _ViewInfo.DocumentItemID, userID = _ViewInfo.UserID
                });

                if (App.ViewInfo != null && App.ViewInfo.ProjectNO != "")
                {
                    Logger.sendReqLog("GetMember", _ViewInfo.ProjectNO + "," + _ViewInfo.UserID, 1);
                    // GetMember is a synchronous call that returns the member directly, unlike the
                    // Async requests whose results arrive in Completed events.
                    userData = BaseClient.GetMember(App.ViewInfo.ProjectNO, App.ViewInfo.UserID);
                    if (userData != null)
                    {
                        Logger.sendReqLog("GetDeptDataAsync", userData.DEPARTMENT, 1);
                        BaseClient.GetDeptDataAsync(userData.DEPARTMENT);
                    }
                    else
                    {
                        // When no member is found, a placeholder with department "ALL" is used so
                        // the department request is still sent.
                        userData = new MEMBER();
                        userData.DEPARTMENT = "ALL";
                        Logger.sendReqLog("GetDeptDataAsync", userData.DEPARTMENT, 1);
                        BaseClient.GetDeptDataAsync(userData.DEPARTMENT);
                    }
                }
            }
            else
            {
                this.DialogMessage_Alert(errmsg, "Warning");
            }
        }
        /// <summary>
        /// Entry point of loading: it stores info as _ViewInfo and then starts the request chain.
        /// </summary>
        public void SetView(ViewInfo info)
        {
            _ViewInfo = info;


            // The document ID is looked up from EnsembleID. An empty result or a thrown exception
            // keeps the DocumentItemID that came with info, and the exception is only logged as
            // fatal, so loading goes on.
            try
            {
                string docid = BaseClient.GetDocItemID(info.EnsembleID);
                if (!string.IsNullOrEmpty(docid))
                {
                    _ViewInfo.DocumentItemID = docid;
                }
            }
            catch (System.Exception ex)
            {
                App.FileLogger.Fatal(ex);
            }
            // Starts the chain; the system data reply leads on to the conversion state request.
            Logger.sendReqLog("GetSystemDataAsync", "", 1);
            BaseClient.GetSystemDataAsync();
        }
    }
}
