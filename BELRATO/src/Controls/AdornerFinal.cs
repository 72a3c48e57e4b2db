using BELRATO.Common;
using BELRATO.Events;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BELRATO.Controls
{
    /// <summary>
    /// The selection on MainMenu.SelectLayer: it holds the selected markups, a thumb on each of
    /// their points, a frame that moves them all and a thumb above it that turns them. Moves and
    /// turns are recorded with UndoCommand.Push.
    /// </summary>
    public class AdornerFinal : Control
    {
        private readonly Canvas canvas = new Canvas();
        private readonly Rectangle frame = new Rectangle { Stroke = Brushes.DodgerBlue, StrokeDashArray = new DoubleCollection { 4, 2 }, IsHitTestVisible = false };
        private readonly Thumb moveThumb = new Thumb { Opacity = 0.01, Cursor = Cursors.SizeAll };
        private readonly MyThumb rotateThumb = new MyThumb { Width = 12, Height = 12, Cursor = Cursors.Hand };
        private double rotateFrom;
        private bool recorded;

        public List<AdornerMember> Members { get; } = new List<AdornerMember>();

        public AdornerFinal(CommentUserInfo objectData)
            : this(new List<CommentUserInfo> { objectData })
        {
        }

        public AdornerFinal(List<CommentUserInfo> objectData)
        {
            AddVisualChild(canvas);
            canvas.Children.Add(moveThumb);
            canvas.Children.Add(frame);
            foreach (var control in objectData)
            {
                // A markup stands in one layer at a time: while selected it is held here, under
                // the frame's thumb, so that a press on the markup itself moves the selection.
                ViewerDataModel.Instance.MarkupControls_USER.Remove(control);
                canvas.Children.Insert(0, control);
                control.IsSelected = true;
                var member = new AdornerMember
                {
                    DrawingData = control,
                    Drawingtype = control.ControlType,
                    DrawingAngle = (control as IViewBox)?.CommentAngle ?? 0,
                    Symbol_ID = control.SymbolID,
                    ThumbList = new List<MyThumb>()
                };
                var path = control as IPath;
                for (int i = 0; path != null && i < path.PointSet.Count; i++)
                {
                    int index = i;
                    var thumb = new MyThumb { Width = 8, Height = 8, Margin = new Thickness(-4, -4, 0, 0) };
                    thumb.DragStarted += (s, e) => recorded = false;
                    thumb.DragDelta += (s, e) =>
                    {
                        Push();
                        path.PointSet[index] = path.PointSet[index] + new Vector(e.HorizontalChange, e.VerticalChange);
                        control.UpdateControl();
                        member.UpdateThumb();
                        UpdateFrame();
                    };
                    member.ThumbList.Add(thumb);
                    canvas.Children.Add(thumb);
                }
                if (path != null)
                {
                    member.UpdateThumb();
                }
                Members.Add(member);
            }
            canvas.Children.Add(rotateThumb);

            moveThumb.DragStarted += (s, e) => recorded = false;
            moveThumb.DragDelta += (s, e) =>
            {
                Push();
                TranslateItems(e.HorizontalChange, e.VerticalChange);
            };
            rotateThumb.DragStarted += (s, e) =>
            {
                recorded = false;
                rotateFrom = AngleTo(Mouse.GetPosition(canvas));
            };
            rotateThumb.DragDelta += (s, e) =>
            {
                Push();
                double to = AngleTo(Mouse.GetPosition(canvas));
                var center = Centeroid;
                Members.Where(m => m.DrawingData is IPath).ToList().ForEach(m => m.RotateAbout(center, to - rotateFrom));
                rotateFrom = to;
                UpdateFrame();
            };
            UpdateFrame();
        }

        private double AngleTo(Point p)
        {
            var center = Centeroid;
            return Math.Atan2(p.Y - center.Y, p.X - center.X) * 180 / Math.PI;
        }

        /// <summary>
        /// Records the selection as it is before a drag first changes it, so a click records
        /// nothing; each markup keeps its own angle.
        /// </summary>
        private void Push()
        {
            if (recorded)
            {
                return;
            }
            recorded = true;
            UndoCommand.Instance.Push(Members.Select(m => m.DrawingData as CommentUserInfo).ToList(), 0);
        }

        /// <summary>
        /// The area the selected markups cover.
        /// </summary>
        public Rect Bounds
        {
            get
            {
                var rects = Members.Select(m => (m.DrawingData as CommentUserInfo).ItemRect).Where(r => !r.IsEmpty).ToList();
                return rects.Count == 0 ? new Rect() : rects.Aggregate(Rect.Union);
            }
        }

        /// <summary>
        /// The centre of the selection's bounds.
        /// </summary>
        public Point Centeroid
        {
            get
            {
                var bounds = Bounds;
                return new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
            }
        }

        private void UpdateFrame()
        {
            // A margin round the markups keeps a straight line's frame wide enough to take hold of.
            var bounds = Bounds;
            bounds.Inflate(6, 6);
            foreach (FrameworkElement element in new FrameworkElement[] { frame, moveThumb })
            {
                Canvas.SetLeft(element, bounds.X);
                Canvas.SetTop(element, bounds.Y);
                element.Width = bounds.Width;
                element.Height = bounds.Height;
            }
            Canvas.SetLeft(rotateThumb, bounds.X + bounds.Width / 2 - 6);
            Canvas.SetTop(rotateThumb, bounds.Y - 24);
        }

        /// <summary>
        /// Moves every selected markup by (dx, dy).
        /// </summary>
        public void TranslateItems(double dx, double dy)
        {
            foreach (var member in Members)
            {
                var path = member.DrawingData as IPath;
                if (path != null)
                {
                    path.PointSet = path.PointSet.Select(p => new Point(p.X + dx, p.Y + dy)).ToList();
                    (member.DrawingData as CommentUserInfo).UpdateControl();
                    member.UpdateThumb();
                }
            }
            UpdateFrame();
        }

        /// <summary>
        /// Lets the markups go, so they can return to their layer.
        /// </summary>
        public void unRegister()
        {
            foreach (var member in Members)
            {
                (member.DrawingData as CommentUserInfo).IsSelected = false;
                canvas.Children.Remove(member.DrawingData);
            }
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return canvas;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            canvas.Measure(constraint);
            return new Size();
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            canvas.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
