// Stand-in for the ZoomAndPan control: shows its content scaled by ContentScale and moved by the
// content offsets; the wheel zooms, dragging with the right button pans.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ZoomAndPan
{
    public class ZoomAndPanControl : ContentControl
    {
        private readonly ScaleTransform scale = new ScaleTransform();
        private readonly TranslateTransform offset = new TranslateTransform();
        private Point? panFrom;

        public ZoomAndPanControl()
        {
            ClipToBounds = true;
            Background = Brushes.Transparent;
            var transform = new TransformGroup();
            transform.Children.Add(offset);
            transform.Children.Add(scale);
            var presenter = new FrameworkElementFactory(typeof(ContentPresenter));
            presenter.SetValue(RenderTransformProperty, transform);
            presenter.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Left);
            presenter.SetValue(VerticalAlignmentProperty, VerticalAlignment.Top);
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            border.AppendChild(presenter);
            Template = new ControlTemplate(typeof(ZoomAndPanControl)) { VisualTree = border };
        }

        public double ContentScale
        {
            get { return scale.ScaleX; }
            set { scale.ScaleX = scale.ScaleY = Math.Max(0.05, value); }
        }

        /// <summary>
        /// The content point shown at the control's left edge.
        /// </summary>
        public double ContentOffsetX
        {
            get { return -offset.X; }
            set { offset.X = -value; }
        }

        public double ContentOffsetY
        {
            get { return -offset.Y; }
            set { offset.Y = -value; }
        }

        /// <summary>
        /// The angle the content is turned by (its own transform turns it).
        /// </summary>
        public double RotationAngle { get; set; }

        /// <summary>
        /// Fits rect of the content into the control.
        /// </summary>
        public void ZoomTo(Rect rect)
        {
            if (rect.Width > 0 && rect.Height > 0 && ActualWidth > 0 && ActualHeight > 0)
            {
                ContentScale = Math.Min(ActualWidth / rect.Width, ActualHeight / rect.Height);
            }
            ContentOffsetX = rect.X;
            ContentOffsetY = rect.Y;
        }

        /// <summary>
        /// The zoom of the compared revision, which shares this view.
        /// </summary>
        public void Sync_ZoomTo(Rect rect)
        {
            ZoomTo(rect);
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            var at = e.GetPosition(this);
            var content = new Point(at.X / ContentScale + ContentOffsetX, at.Y / ContentScale + ContentOffsetY);
            ContentScale *= e.Delta > 0 ? 1.1 : 1 / 1.1;
            ContentOffsetX = content.X - at.X / ContentScale;
            ContentOffsetY = content.Y - at.Y / ContentScale;
            e.Handled = true;
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            panFrom = e.GetPosition(this);
            CaptureMouse();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (panFrom.HasValue)
            {
                var at = e.GetPosition(this);
                ContentOffsetX -= (at.X - panFrom.Value.X) / ContentScale;
                ContentOffsetY -= (at.Y - panFrom.Value.Y) / ContentScale;
                panFrom = at;
            }
        }

        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            panFrom = null;
            ReleaseMouseCapture();
        }
    }
}
