/*
 * Attaches to a WPF element and grows it around its centre by ScaleFactor while the pointer is
 * over it, then eases it back to normal size on leave or on a left-button press. OnAttached must
 * run first: it inserts a ScaleTransform into the element's render transform and builds one
 * storyboard that animates ScaleX and ScaleY together. Each mouse handler only sets the shared
 * target value on both animations and restarts that storyboard.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace BELRATO.Common
{
    /// <summary>
    /// 주어진 오브젝트에 마우스가 위에있을때 사이즈를 확대 해준다.
    /// </summary>
    public class ExpandingMouseOver : Behavior<UIElement>
    {

        /// <summary>
        /// Defaults to 1.5, so a 100-pixel-wide element is drawn 150 pixels wide while hovered; it
        /// is settable from XAML or by binding.
        /// </summary>
        public static readonly DependencyProperty ScaleFactorProperty = DependencyProperty.Register(
            "ScaleFactor", typeof(double), typeof(ExpandingMouseOver),
            new PropertyMetadata(1.5));

        public double ScaleFactor
        {
            get { return (double)GetValue(ScaleFactorProperty); }
            set { SetValue(ScaleFactorProperty, value); }
        }

        private Storyboard _storyboard;

        private DoubleAnimation _daScaleX;

        private DoubleAnimation _daScaleY;

        private ScaleTransform _scScale;

       
         protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.MouseEnter += OnMouseEnter;
            AssociatedObject.MouseLeave += OnMouseLeave;
            AssociatedObject.MouseLeftButtonDown += OnLeftButtonDown;

            _scScale = new ScaleTransform();
            // Centring the origin makes the scale grow equally on all sides instead of out from
            // the top-left corner.
            AssociatedObject.RenderTransformOrigin = new Point(0.5, 0.5);

           
            // An existing transform is kept and the scale is applied after it, either inside the
            // element's own group or in a new group that wraps both.
            if (AssociatedObject.RenderTransform == null)
            {
                AssociatedObject.RenderTransform = _scScale;
            }
            else if (AssociatedObject.RenderTransform is TransformGroup)
            {
                ((TransformGroup)AssociatedObject.RenderTransform).Children.Add(_scScale);
            }
            else
            {
                var transformGroup = new TransformGroup();
                transformGroup.Children.Add(AssociatedObject.RenderTransform);
                transformGroup.Children.Add(_scScale);
                AssociatedObject.RenderTransform = transformGroup;
            }

            _daScaleX = new DoubleAnimation();
            _daScaleY = new DoubleAnimation();

            // No From value is set, so each run starts from the current scale, and leaving halfway
            // through the grow animation reverses smoothly from there.
            _daScaleY.Duration = _daScaleX.Duration = new Duration(new TimeSpan(0, 0, 0, 0, 150));
            
            Storyboard.SetTarget(_daScaleX, _scScale);
            Storyboard.SetTarget(_daScaleY, _scScale);
            Storyboard.SetTargetProperty(_daScaleX, new PropertyPath("ScaleX"));
            Storyboard.SetTargetProperty(_daScaleY, new PropertyPath("ScaleY"));

            _storyboard = new Storyboard();
            _storyboard.Children.Add(_daScaleX);
            _storyboard.Children.Add(_daScaleY);

        }

        /// <summary>
        /// Only the handlers are removed; the scale transform stays in the element's render
        /// transform.
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.MouseEnter -= OnMouseEnter;
            AssociatedObject.MouseLeave -= OnMouseLeave;
            AssociatedObject.MouseLeftButtonDown -= OnLeftButtonDown;
        }

        private void OnMouseEnter(object sender, MouseEventArgs e)
        {
            // ScaleFactor is read on each enter, so a change takes effect on the next hover.
            _daScaleY.To = _daScaleX.To = ScaleFactor;
            _storyboard.Begin();
        }

        private void OnMouseLeave(object sender, MouseEventArgs e)
        {
            _daScaleY.To = _daScaleX.To = 1;
            _storyboard.Begin();
        }

        private void OnLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A click shrinks the element back even while the pointer is still over it; it grows
            // again only on the next enter.
            _daScaleY.To = _daScaleX.To = 1;
            _storyboard.Begin();
        }

    }

}
