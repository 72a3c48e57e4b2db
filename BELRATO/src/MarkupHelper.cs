/*
 * Brings one or more markup comments into view. The first comment is looked up in the markup info
 * list to find its grid row and page; that row is selected and the page is changed if needed. Once
 * the right page is shown, either at once or from a one-shot PageLoaded handler, the matching
 * controls are selected, hovered and framed. Framing zooms the pan control to their combined
 * bounds, adjusted for the current rotation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IKCOM;
using BELRATO.Behaviors;
using BELRATO.Common;
using System.Windows;
using System.Windows.Interactivity;
using BELRATO.Views;
using Telerik.Windows.Controls;
using Svg2Xaml;
using System.Windows.Media;
using MarkupToPDF.Common;
using Telerik.Windows.Controls.GridView;

namespace BELRATO
{
    public static class MarkupHelper
    {
        /// <summary>
        /// 마크업으로 이동
        /// </summary>
        /// <param name="CommentIdList">코멘트 아이디 목록</param>
        public static void GotoMarkup(IEnumerable<string> CommentIdList)
        {

            // Only the first id decides the page and the grid row, so an empty id list makes
            // First() throw; any current selection is cleared before the search.
            ViewerDataModel vdm = ViewerDataModel.Instance;

            SelectionSet.Instance.UnSelect(ViewerDataModel.Instance.SystemMain.dzMainMenu);

            var commentList = vdm._markupInfoList.Where<MarkupInfoItem>(x => x.MarkupList != null).SelectMany(x => x.MarkupList).Where(f => f.ID == CommentIdList.First());
            if (commentList.Count() > 0)
            {
                // Finds the info items whose MarkupList holds that same comment object, compared
                // by reference rather than by id.
                var markupInfo = vdm._markupInfoList.Where<MarkupInfoItem>(x => x.MarkupList != null)
                    .Where<MarkupInfoItem>(f => f.MarkupList.Count(y => (object)y == commentList.First()) > 0);

                if (markupInfo.Count() > 0)
                {
                    RadGridView gridview = ViewerDataModel.Instance.SystemMain.dzMainMenu.gridViewMarkup;

                    gridview.SelectedItems.Clear();
                    // Only the first owning item becomes the selected grid row, replacing any
                    // earlier grid selection.
                    gridview.SelectedItems.Add(markupInfo.First());
                }

                Controls.Sample page = vdm.SystemMain.dzMainMenu.pageNavigator;

                // When the comment is already on the current page, framing runs at once without
                // waiting for a page load.
                if (page.CurrentPage.PageNumber == commentList.First().PageNumber)
                {
                    GotoSelectedMarkup(CommentIdList);
                }
                else
                {
                    #region 페이지 이동 후 이벤트
                    // The handler is declared before it is assigned so the lambda can unsubscribe
                    // itself, which makes it run only on the first PageLoaded after the page
                    // change.
                    EventHandler<EventArgs> handler = null;

                    handler = (snd, evt) =>
                    {
                        GotoSelectedMarkup(CommentIdList);
                        ViewerDataModel.Instance.PageLoaded -= handler;
                    };
                    // Subscribing before GotoPage lets the load event raised by that page change
                    // reach the handler.
                    ViewerDataModel.Instance.PageLoaded += handler;
                    #endregion

                    page.GotoPage(commentList.First().PageNumber);
                }
            }
        }

        /// <summary>
        /// 선택한 Markup으로 이동
        /// </summary>
        /// <param name="CommentIdList"></param>
        private static void GotoSelectedMarkup(IEnumerable<string> CommentIdList)
        {
            ViewerDataModel vdm = ViewerDataModel.Instance;

            // Every id in the list is matched, against both the shared control collection and the
            // user's control collection.
            var selectedControls = vdm.MarkupControls.Where(x => CommentIdList.Count(y => y == x.CommentID) > 0).ToList();

            var selectedUserControls = vdm.MarkupControls_USER.Where(x => CommentIdList.Count(y => y == x.CommentID) > 0).ToList();

            if (selectedUserControls.Count() > 0 || selectedControls.Count() > 0)
            {



                // Only user controls get IsSelected; the shared controls are appended afterwards
                // so both kinds take part in the framing below.
                selectedUserControls.ForEach(x => x.IsSelected = true);
                selectedUserControls.AddRange(selectedControls);
                if (selectedUserControls != null && selectedUserControls.Count() > 0)
                {
                    var ownerView = ViewerDataModel.Instance.SystemMain.dzMainMenu;

                    try
                    {
                        if (ViewerDataModel.Instance.Angle != 0)
                        {
                            // One rotation call is made per 90 degrees of the current angle, e.g.
                            // an angle of 180 gives two calls.
                            for (int i = 0; i < ViewerDataModel.Instance.Angle / 90; i++)
                            {
                                ViewerDataModel.Instance.SystemMain.dzTopMenu.drawingPannelRotate(true);
                            }

                        }
                        // The union starts from the first control's rectangle and grows to cover
                        // every selected control, and each control is also given its hover state.
                        Rect r = selectedUserControls.First().ItemRect;
                        foreach (CommentUserInfo item in selectedUserControls)
                        {
                            r = Rect.Union(r, item.ItemRect);
                            item.OnMouseHover();
                        }



                        // The combined rectangle drives both the selection and the zoom that
                        // follows.
                        SelectionSet.Instance.SelectItemByRect(r, ownerView);




                        var CenterVector = new Vector(ViewerDataModel.Instance.ImageViewWidth / 2, ViewerDataModel.Instance.ImageViewHeight / 2);

                        // Scale that fits r in the view: with a 1000x800 view and a 200x100
                        // rectangle, x is 5 and y is 8, so the current scale is multiplied by 5,
                        // the smaller factor, keeping both sides visible.
                        var x = ViewerDataModel.Instance.ImageViewWidth / r.Width;
                        var y = ViewerDataModel.Instance.ImageViewHeight / r.Height;

                        var s = ownerView.zoomAndPanControl.ContentScale * Math.Min(x, y);


                        var x1 = 0.0;
                        var y1 = 0.0;

                        // The offsets stay at 0 except at 90 degrees, where the view's height and
                        // width are added to r's position.
                        if (ViewerDataModel.Instance.Angle == 90)
                        {
                            x1 = ViewerDataModel.Instance.ImageViewHeight + r.X;
                            y1 = ViewerDataModel.Instance.ImageViewWidth + r.Y;
                        }


                        ownerView.zoomAndPanControl.ContentScale = s;
                        ownerView.zoomAndPanControl.ContentOffsetX = x1;
                        ownerView.zoomAndPanControl.ContentOffsetY = y1;

                        var pageLocation = new Size(ownerView.pageNavigator.CurrentPage.Width, ownerView.pageNavigator.CurrentPage.Height);
                        double angle = ViewerDataModel.Instance.Angle;

                        switch (angle)
                        {
                            case 90:
                                angle = 270;
                                break;
                            default:
                                angle = 90;
                                break;

                        }

                        // Compares the sums of width and height; a rectangle larger than the page
                        // by that measure is zoomed to without padding.
                        if (r.Size.Width + r.Size.Height > pageLocation.Width + pageLocation.Height)
                        {


                            Matrix m = MatrixHelper.Rotation(ViewerDataModel.Instance.Angle);
                            r.Transform(m);


                            ownerView.zoomAndPanControl.ZoomTo(r);
                        }
                        else
                        {
                            // Smaller selections get surrounding context: Inflate adds three
                            // widths on each side and three heights above and below, so a 10x20
                            // rectangle becomes 70x140 around the same centre before it is rotated
                            // by the current angle.
                            r.Inflate(r.Width * 3, r.Height * 3);
                            Matrix m = MatrixHelper.Rotation(ViewerDataModel.Instance.Angle);
                            r.Transform(m);

                            ownerView.zoomAndPanControl.ZoomTo(r);
                        }



                    }
                    catch (Exception e)
                    {
                        // Any failure during rotation, selection or zooming is shown to the user
                        // in an alert instead of being rethrown.
                        ownerView.DialogMessage_Alert(e.Message, "Error");
                    }
                }
            }
        }



    }
}
