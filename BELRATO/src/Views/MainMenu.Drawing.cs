/*
 * Handles the mouse on zoomAndPanCanvas: a press either starts a rubber band or check-list drag,
 * finishes a typed text, adds a point to a polygon or cloud, creates a new markup of the selected
 * tool, or selects the markup under the mouse. Two fields carry the gesture between handlers:
 * dragStart while a rectangle is being dragged and currentControl while a markup is being drawn,
 * and MouseMove and MouseLeftButtonUp test dragStart first, so a drag always takes precedence over
 * drawing. Drawn markups end in FinishDrawing, which drops empty ones and records the rest through
 * CreateCommand, while check-list drags end in CaptureCheckList, which stores a PNG of the area
 * through BaseClient.
 */
using BELRATO.Common;
using BELRATO.Controls;
using IKCOM;
using KCOMDataModel.DataModel;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Cad;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Etc;
using MarkupToPDF.Controls.Line;
using MarkupToPDF.Controls.Polygon;
using MarkupToPDF.Controls.Shape;
using MarkupToPDF.Controls.Text;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BELRATO.Views
{
    /// <summary>
    /// The mouse on the page: drawing the markup of the tool TopMenu set, selecting by click or
    /// rubber band, and the check list's capture.
    /// </summary>
    public partial class MainMenu
    {
        /// <summary>
        /// The markup being drawn, or null.
        /// </summary>
        public CommentUserInfo currentControl;

        /// <summary>
        /// The last mouse position on the page.
        /// </summary>
        public Point getCurrentPoint { get; private set; }

        /// <summary>
        /// Corner where a rubber band or check-list drag began; non-null only between the press
        /// that starts the drag and the release that ends it.
        /// </summary>
        private Point? dragStart;

        /// <summary>
        /// A new markup of the kind named by ViewerDataModel.SelectedControl, in the settings it holds.
        /// </summary>
        private PathControl NewControl(ControlType type)
        {
            PathControl control;
            // Tools not listed here return null, so the caller's pattern test fails and the click
            // falls through to selection.
            switch (type)
            {
                case ControlType.Line: control = new LineControl(); break;
                // The arrow is a LineControl whose ControlType is set to Arrow, so MouseMove's
                // DragPoints(control.ControlType, ...) takes the two-point case for it as well.
                case ControlType.Arrow: control = new LineControl { ControlType = ControlType.Arrow, LineStyleSet = LineStyleSet.ArrowLine }; break;
                case ControlType.Arc: control = new ArcControl(); break;
                case ControlType.ArrowArc: control = new ArrowArcControl(); break;
                case ControlType.Rectangle: control = new RectangleControl(); break;
                case ControlType.CloudRect: control = new RectCloudControl { ArcLength = ViewerDataModel.Instance.ArcLength }; break;
                case ControlType.Circle: control = new CircleControl(); break;
                case ControlType.Triangle: control = new TriControl(); break;
                case ControlType.Text: control = new TextControl { TextSize = ViewerDataModel.Instance.TextSize }; break;
                case ControlType.ArrowText: control = new ArrowTextControl { TextSize = ViewerDataModel.Instance.TextSize, BorderSize = new Thickness(1) }; break;
                case ControlType.Polygon: control = new PolygonControl(); break;
                case ControlType.Cloud: control = new CloudControl { ArcLength = ViewerDataModel.Instance.ArcLength }; break;
                case ControlType.FreeHand: control = new InkControl(); break;
                // The date text is today's date written as year, month and day separated by dots.
                case ControlType.Calendar: control = new DateControl { Text = DateTime.Today.ToString("yyyy.MM.dd") }; break;
                case ControlType.Sign: control = new SignControl { UserNumber = App.ViewInfo.UserID }; break;
                default: return null;
            }
            // The colour comes from the markup info whose ID is App.Custom_ViewInfoId; when none
            // matches, a null DisplayColor is passed to Parse.
            var set = ViewerDataModel.Instance._markupInfoList.FirstOrDefault(x => x.MarkupInfoID == App.Custom_ViewInfoId);
            control.StrokeColor = new SolidColorBrush(MarkupToPDF.Controls.Common.ValueConverter.StringToColorConverter.Parse(set?.DisplayColor));
            // Line, dash, paint and opacity are read from ViewerDataModel at the moment of the
            // click.
            control.LineSize = ViewerDataModel.Instance.LineSize;
            control.DashSize = ViewerDataModel.Instance.DashSize;
            control.Paint = ViewerDataModel.Instance.paintSet;
            control.Opacity = ViewerDataModel.Instance.ControlOpacity;
            control.UserID = App.ViewInfo.UserID;
            control.MarkupInfoID = App.Custom_ViewInfoId;
            return control;
        }

        /// <summary>
        /// The points of a two-point markup dragged from s to e.
        /// </summary>
        private static List<Point> DragPoints(ControlType type, Point s, Point e)
        {
            switch (type)
            {
                case ControlType.Line:
                case ControlType.Arrow:
                    return new List<Point> { s, e };
                case ControlType.Arc:
                case ControlType.ArrowArc:
                case ControlType.ArrowText:
                    // Bend is perpendicular to s→e and a quarter of its length; for s=(0,0),
                    // e=(8,0) it is (0,2), so the middle point becomes (4,2); ArrowText takes the
                    // plain midpoint instead.
                    var bend = new Vector(-(e.Y - s.Y), e.X - s.X) / 4;
                    return new List<Point> { s, new Point((s.X + e.X) / 2, (s.Y + e.Y) / 2) + (type == ControlType.ArrowText ? new Vector() : bend), e };
                case ControlType.Triangle:
                    // Apex at the top centre, then the two bottom corners: s=(0,0), e=(10,6) gives
                    // (5,0), (10,6), (0,6).
                    return new List<Point> { new Point((s.X + e.X) / 2, s.Y), e, new Point(s.X, e.Y) };
                default:
                    // Four corners in order s, (s.X,e.Y), e, (e.X,s.Y); used for rectangles,
                    // circles, cloud rectangles, dates and signs.
                    return new List<Point> { s, new Point(s.X, e.Y), e, new Point(e.X, s.Y) };
            }
        }

        private static bool IsPointList(CommentUserInfo control)
        {
            // These two are built click by click, with their last point following the mouse.
            return control is PolygonControl || control is CloudControl;
        }

        private void zoomAndPanCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var p = e.GetPosition(zoomAndPanCanvas);
            getCurrentPoint = p;
            // A click on the page gives the keys to the viewer.
            zoomAndPanCanvas.Focus();

            // In check-list mode every press starts a capture drag, ahead of any tool or
            // selection.
            if (mouseHandlingMode == MouseHandlingMode.CheckList)
            {
                dragStart = p;
                zoomAndPanCanvas.CaptureMouse();
                return;
            }

            // A click away from the text being typed finishes it.
            if (currentControl is TextControl || currentControl is ArrowTextControl)
            {
                // The click is used up here, so it does not start another markup; FinishDrawing
                // drops the text if it is empty.
                FinishDrawing();
                return;
            }

            // Point lists take a point a click and end with a double click.
            if (currentControl != null && IsPointList(currentControl))
            {
                var path = (PathControl)currentControl;
                // The first press of a double click has already added its point in the else
                // branch, so the second press only closes the shape.
                if (e.ClickCount == 2)
                {
                    if (currentControl is PolygonControl)
                    {
                        (currentControl as PolygonControl).IsCompleted = true;
                    }
                    FinishDrawing();
                }
                else
                {
                    // The added point becomes the new moving end, which MouseMove drags even with
                    // the button up.
                    path.PointSet.Add(p);
                    path.EndPoint = p;
                    path.UpdateControl();
                }
                return;
            }

            ControlType type;
            // The tool's name is parsed as a ControlType; a name that fails to parse, or a type
            // NewControl does not build, leads to selection below.
            if (Enum.TryParse(ViewerDataModel.Instance.SelectedControl, out type) && NewControl(type) is PathControl control)
            {
                SelectionSet.Instance.UnSelect(this);
                control.StartPoint = control.EndPoint = p;
                // Freehand starts a new stroke in PointC and a PointSet at p; MouseMove appends to
                // both.
                if (control is InkControl)
                {
                    (control as InkControl).PointC.Add(new StylusPointSet { pointSet = new List<Point> { p } });
                    control.PointSet = new List<Point> { p };
                }
                else if (IsPointList(control))
                {
                    // Two copies of p: the first stays fixed, the second follows the mouse.
                    control.PointSet = new List<Point> { p, p };
                }
                else if (control is TextControl)
                {
                    // Text keeps just its anchor point; dragging does not reshape it.
                    control.PointSet = new List<Point> { p };
                }
                else
                {
                    // A degenerate shape with every point at p, grown by MouseMove.
                    control.PointSet = DragPoints(type, p, p);
                }
                currentControl = control;
                ViewerDataModel.Instance.MarkupControls_USER.Add(control);
                // Base_TextBox comes from the template, so the template must be applied before it
                // can be focused.
                control.ApplyTemplate();
                if (control is TextControl)
                {
                    (control as TextControl).Base_TextBox.Focus();
                }
                // Captured so that moves and the release outside the canvas still reach these
                // handlers.
                zoomAndPanCanvas.CaptureMouse();
                return;
            }

            // Without a tool a click selects the markup under it, or starts a rubber band.
            var hit = ViewerDataModel.Instance.MarkupControls_USER.LastOrDefault(c => c.Visibility == Visibility.Visible && c.ItemRect.Contains(p));
            SelectionSet.Instance.UnSelect(this);
            if (hit != null)
            {
                Control_Style(hit);
                SelectLayer.Children.Add(new AdornerFinal(hit));
                return;
            }
            // An empty spot starts a rubber band selection.
            dragStart = p;
            zoomAndPanCanvas.CaptureMouse();
        }

        private void zoomAndPanCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            var p = e.GetPosition(zoomAndPanCanvas);
            getCurrentPoint = p;

            if (dragStart.HasValue)
            {
                // Rect normalises the two points, so dragging up or left works: start (10,10) and
                // p (4,7) give X 4, Y 7, width 6, height 3.
                var rect = new Rect(dragStart.Value, p);
                Canvas.SetLeft(dragRectangle, rect.X);
                Canvas.SetTop(dragRectangle, rect.Y);
                dragRectangle.Width = rect.Width;
                dragRectangle.Height = rect.Height;
                dragRectangle.Visibility = Visibility.Visible;
                return;
            }

            var control = currentControl as PathControl;
            // && binds before ||, so this returns when nothing is being drawn, or when the button
            // is up and the markup is not a point list; point lists keep following the mouse
            // between clicks.
            if (control == null || e.LeftButton != MouseButtonState.Pressed && !IsPointList(control))
            {
                return;
            }
            if (control is InkControl)
            {
                (control as InkControl).PointC.Last().pointSet.Add(p);
                control.PointSet.Add(p);
            }
            else if (IsPointList(control))
            {
                // Only the trailing, moving point is replaced; the clicked points stay.
                control.PointSet[control.PointSet.Count - 1] = p;
            }
            else if (control is ArrowTextControl)
            {
                // Arrow text is reshaped with the ArrowText case whatever its ControlType holds,
                // keeping the middle point unbent.
                control.PointSet = DragPoints(ControlType.ArrowText, control.StartPoint, p);
            }
            else if (!(control is TextControl))
            {
                control.PointSet = DragPoints(control.ControlType, control.StartPoint, p);
            }
            // A TextControl falls through to here, so only its EndPoint moves.
            control.EndPoint = p;
            control.UpdateControl();
        }

        private void zoomAndPanCanvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Released on every button up, whichever gesture was running.
            zoomAndPanCanvas.ReleaseMouseCapture();
            if (dragStart.HasValue)
            {
                var rect = new Rect(dragStart.Value, e.GetPosition(zoomAndPanCanvas));
                dragStart = null;
                dragRectangle.Visibility = Visibility.Collapsed;
                if (mouseHandlingMode == MouseHandlingMode.CheckList)
                {
                    // The check-list capture also clears the check-list mode.
                    CaptureCheckList(rect);
                }
                else
                {
                    SelectionSet.Instance.SelectItemByRect(rect, this);
                }
                return;
            }

            var control = currentControl as PathControl;
            // Point lists and text stay open after the release; a double click or a click
            // elsewhere finishes them.
            if (control == null || IsPointList(control) || control is TextControl)
            {
                return;
            }
            if (control is ArrowTextControl)
            {
                (control as ArrowTextControl).Base_TextBox.Focus();
                return;
            }
            FinishDrawing();
        }

        /// <summary>
        /// A drawn markup too small to see is dropped; any other is recorded as created.
        /// </summary>
        private void FinishDrawing()
        {
            var control = currentControl;
            // Cleared before anything else, so the next click starts fresh even when this markup
            // is dropped.
            currentControl = null;
            var rect = control.ItemRect;
            // A shape counts as empty only when both sides are under 2: a 1×50 line is kept, a 1×1
            // one is dropped.
            bool empty = control is TextControl ? string.IsNullOrEmpty((control as TextControl).Text)
                : control is ArrowTextControl ? string.IsNullOrEmpty((control as ArrowTextControl).ArrowText)
                : rect.Width < 2 && rect.Height < 2;
            if (empty)
            {
                ViewerDataModel.Instance.MarkupControls_USER.Remove(control);
                return;
            }
            if (control is TextControl)
            {
                var text = control as TextControl;
                // The edit box gives way to the read-only text block.
                text.Base_TextBox.Visibility = Visibility.Collapsed;
                text.Base_TextBlock.Visibility = Visibility.Visible;
                text.UpdateControl();
            }
            // Each recorded markup gets a new short ID before CreateCommand runs.
            control.CommentID = Commons.shortGuid();
            CreateCommand.Instance.Execute(control);
            TempFile.TempFileAdd();
        }

        /// <summary>
        /// The page as shown, inside area, as a PNG.
        /// </summary>
        public byte[] CapturePng(Rect area)
        {
            // The whole canvas is rendered at 96 dpi, one pixel per unit of its Width and Height.
            var bitmap = new RenderTargetBitmap((int)zoomAndPanCanvas.Width, (int)zoomAndPanCanvas.Height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(zoomAndPanCanvas);
            // The requested area is clipped to the bitmap before cropping.
            area = Rect.Intersect(area, new Rect(0, 0, bitmap.PixelWidth, bitmap.PixelHeight));
            var encoder = new PngBitmapEncoder();
            // The cast truncates and Math.Max keeps at least one pixel: area (10.7, 5.2, 3.9, 0.4)
            // crops (10, 5, 3, 1).
            encoder.Frames.Add(BitmapFrame.Create(new CroppedBitmap(bitmap, new Int32Rect((int)area.X, (int)area.Y, Math.Max(1, (int)area.Width), Math.Max(1, (int)area.Height)))));
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The check list's capture: the page inside rect becomes the image of the check list
        /// item ViewerDataModel.CheckList_ID, a new one when the check list's Add started it.
        /// </summary>
        private void CaptureCheckList(Rect rect)
        {
            // The mode is reset first, so a too-small or failing capture still ends check-list
            // mode.
            mouseHandlingMode = MouseHandlingMode.None;
            if (rect.Width < 2 || rect.Height < 2)
            {
                return;
            }
            var area = Rect.Intersect(rect, new Rect(0, 0, zoomAndPanCanvas.Width, zoomAndPanCanvas.Height));
            string image = Convert.ToBase64String(CapturePng(area));
            // The anchor is the clipped area as integers, such as "10,20,300,150".
            string anchor = string.Join(",", (int)area.X, (int)area.Y, (int)area.Width, (int)area.Height);

            string id = ViewerDataModel.Instance.CheckList_ID;
            // A failed save is logged and not rethrown, and the check list is still refreshed.
            try
            {
                CaptureSave(id, image, anchor);
            }
            catch (Exception ex)
            {
                Logger.sendResLog("CaptureCheckList", ex.Message, ISPDNotifyLogLevel.LOGLEVEL_ERR);
            }

            // Shown again, the check list reads its items anew.
            var checkList = ViewerDataModel.Instance.SystemMain.dzTopMenu.checkList;
            if (checkList != null)
            {
                // DataBind reloads the items, and hiding then showing the list makes it read them
                // again.
                checkList.DataBind();
                checkList.Visibility = Visibility.Collapsed;
                checkList.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Stores the capture as the image of check list item id: a new item while the check
        /// list's Add runs (Capture_Opacity 0.5), else the item's own.
        /// </summary>
        private void CaptureSave(string id, string image, string anchor)
        {
            // Exactly 0.5 marks a capture started by the check list's Add; any other value updates
            // an existing item.
            if (ViewerDataModel.Instance.Capture_Opacity == 0.5)
            {
                Logger.sendReqLog("AddCheckList", _ViewInfo.ProjectNO + "," + id, 1);
                // The new item is stored unchecked, with STATUS "False", on the current page and
                // revision.
                bool added = BaseClient.AddCheckList(_ViewInfo.ProjectNO, new CHECK_LIST
                {
                    ID = id,
                    PROJECT_NO = _ViewInfo.ProjectNO,
                    DOCUMENT_ID = _DocItem.DOCUMENT_NO,
                    USER_ID = _ViewInfo.UserID,
                    PAGENUMBER = pageNavigator.CurrentPage.PageNumber,
                    REVISION = CurrentDoc.Revision,
                    IMAGE_URL = image,
                    IMAGE_ANCHOR = anchor,
                    STATUS = "False",
                    CREATE_TIME = DateTime.Now
                });
                Logger.sendResLog("AddCheckList", added.ToString(), 1);
            }
            else
            {
                Logger.sendReqLog("GetCheckList", _ViewInfo.ProjectNO + "," + id, 1);
                // When no item with this id exists, nothing is saved.
                var item = BaseClient.GetCheckList(_ViewInfo.ProjectNO, id);
                Logger.sendResLog("GetCheckList", item != null ? "TRUE" : "FALSE", 1);
                if (item != null)
                {
                    item.IMAGE_URL = image;
                    item.IMAGE_ANCHOR = anchor;
                    // The page is moved to the current page; the revision is left unchanged.
                    item.PAGENUMBER = pageNavigator.CurrentPage.PageNumber;
                    Logger.sendReqLog("SaveCheckList", _ViewInfo.ProjectNO + "," + id, 1);
                    Logger.sendResLog("SaveCheckList", BaseClient.SaveCheckList(_ViewInfo.ProjectNO, id, item).ToString(), 1);
                }
            }
        }
    }
}
