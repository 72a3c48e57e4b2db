/*
 * Manages the selection of markup controls through one shared instance. A selection is an
 * AdornerFinal built from CommentUserInfo controls and added to a MainMenu's SelectLayer, and
 * SelectedItems reads the members back from that layer. UnSelect takes every adorner off the layer
 * and puts any member missing from ViewerDataModel's MarkupControls_USER back into that
 * collection. SelectAll and SelectItemByRect call UnSelect before they build a new adorner, so
 * only one selection adorner exists after either call.
 */
using BELRATO.Controls;
using BELRATO.Views;
using MarkupToPDF.Common;
using MarkupToPDF.Controls;
using MarkupToPDF.Controls.Polygon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
namespace BELRATO.Common
{
    public class SelectionSet
    {
        /// <summary>
        /// Created eagerly when the class is first used; the private constructor keeps this the
        /// only instance.
        /// </summary>
        private static readonly SelectionSet _instance = new SelectionSet();

        private SelectionSet() { }

        public static SelectionSet Instance => _instance;

        /// <summary>
        /// AdornerFinal 안에 있는 CommentUserInfo 리스트
        /// </summary>
        public List<CommentUserInfo> SelectedItems
        {
            get
            {
                // A new list is built on every read. Layer children are matched by type name, and
                // a member whose DrawingData is not a CommentUserInfo is added as null.
                List<CommentUserInfo> undoList = new List<CommentUserInfo>();

                foreach (var parent in ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children)
                {
                    if (parent.GetType().Name == "AdornerFinal")
                    {
                        foreach (var adornerMember in (parent as AdornerFinal).Members.Cast<AdornerMember>())
                        {
                            undoList.Add(adornerMember.DrawingData as CommentUserInfo);
                        }
                    }
                }
                return undoList;
            }
        }

        /// <summary>
        /// 다보여지고있는 페이지에서만 전체 선택
        /// </summary>
        public void SelectAll()
        {
            // Unselecting first returns adorned controls to MarkupControls_USER, so they are part
            // of the new full selection.
            UnSelect(ViewerDataModel.Instance.SystemMain.dzMainMenu);


            List<CommentUserInfo> adornerFinalLst = new List<CommentUserInfo>();

            // Controls whose Visibility is Hidden are left out, while Collapsed ones are still
            // selected.
            var controlslist = ViewerDataModel.Instance.MarkupControls_USER.Where(data =>
                    data.GetType().Name != "" &&
                    !(data.Visibility == Visibility.Hidden)).ToList();

            foreach (var control in controlslist) adornerFinalLst.Add(control);


            // When nothing qualifies, no adorner is added and the layer stays empty after the
            // UnSelect above.
            if (adornerFinalLst.Count > 0)
            {
                var adornerFinal = new AdornerFinal(adornerFinalLst);
                ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Add(adornerFinal);
            }
        }

        /// <summary>
        /// 사각형으로 선택한 방식
        /// </summary>
        /// <param name="rect"></param>
        public void SelectItemByRect(Rect rect, MainMenu mainMenu)
        {
            // A control matches only when its whole ItemRect lies inside the rect. The query is
            // deferred, so the loop and AddRange below run it again after UnSelect has returned
            // previously adorned controls to the collection, and those are included if they lie in
            // the rect.
            var listComments = ViewerDataModel.Instance.MarkupControls_USER.Where(comment => comment.Visibility != Visibility.Hidden && rect.Contains(comment.ItemRect));

            if (listComments.Count() > 0)
            {
                // The current selection is dropped only when the rect finds something, so an empty
                // drag keeps the existing selection.
                UnSelect(mainMenu);

                foreach (var control in listComments)
                    mainMenu.Control_Style(control);

                var adornerFinalLst = new List<CommentUserInfo>();

                adornerFinalLst.AddRange(listComments);

                var adornerFinal = new AdornerFinal(adornerFinalLst);
                mainMenu.SelectLayer.Children.Add(adornerFinal);
            }
        }

        /// <summary>
        /// 여러개를 선택 후 뷰어 배경 클릭 시, 스타일이 유지되는 문제 개선
        /// </summary>
        public void UnSelect(MainMenu mainMenu)
        {
            try
            {
                if (mainMenu.SelectLayer.Children.Count > 0)
                {
                    foreach (var member in mainMenu.SelectLayer.Children)
                    {
                        if (member.GetType().Name == "AdornerFinal")
                        {
                            (member as AdornerFinal).unRegister();
                            foreach (AdornerMember each in (member as AdornerFinal).Members.Cast<AdornerMember>())
                            {
                                // Members already in the collection are not added twice, and a
                                // polygon with no CommentID is given a new short id before it goes
                                // back in.
                                if (!ViewerDataModel.Instance.MarkupControls_USER.Contains(each.DrawingData))
                                {
                                    if (each.DrawingData.GetType().Name == "PolygonControl")
                                    {
                                        if (((each.DrawingData as PolygonControl) as CommentUserInfo).CommentID == null)
                                        {
                                            ((each.DrawingData as PolygonControl) as CommentUserInfo).CommentID = Commons.shortGuid();
                                        }
                                    }
                                    ViewerDataModel.Instance.MarkupControls_USER.Add(each.DrawingData as CommentUserInfo);
                                }
                            }
                        }
                    }
                    // Clears every child of the layer, including children that are not
                    // AdornerFinal.
                    mainMenu.SelectLayer.Children.Clear();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the layer may be left uncleared.
                Logger.sendResLog("ReleaseAdorner", ex.ToString(), ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }
        }
        public bool SelectControl(CommentUserInfo control, Rect dragrect)
        {
            // True only when the whole control rect lies inside the drag rect; a partial overlap
            // returns false.
            return dragrect.Contains(control.ItemRect);
        }
    }
}
