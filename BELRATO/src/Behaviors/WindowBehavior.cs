/*
 * Centers a Window or RadWindow over its owner when it loads. On Loaded it uses reflection to read
 * its own laid-out size and the owner's position and size; when the owner is not in the Normal
 * state, it uses the owner's on-screen origin instead. It then sets its own Left and Top. It
 * throws from inside the Loaded event when attached to any other type, when the type has no Owner
 * property, or when the owner is null or not a ContentControl.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace BELRATO.Behaviors
{
    public class WindowBehavior : Behavior<Control>
    {
        #region Property
        /// <summary>
        /// Registered as an attached property so it can be set on any element, but nothing in this
        /// class reads its value.
        /// </summary>
        public static readonly DependencyProperty ApplicationCenterProperty =
        DependencyProperty.RegisterAttached("ApplicationCenter", typeof(bool), typeof(WindowBehavior),
                new FrameworkPropertyMetadata(false, new PropertyChangedCallback(ApplicationCenterPropertyChanged)));
        #endregion

        #region Override Method
        protected override void OnAttached()
        {
            this.AssociatedObject.Loaded += AssociatedObject_Loaded;
            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            this.AssociatedObject.Loaded -= AssociatedObject_Loaded;
            base.OnDetaching();
        }
        #endregion

        #region Event
        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            // Reflection lets one code path read Owner, Left, Top and the sizes on both supported
            // window types.
            Type objectType = this.AssociatedObject.GetType();
            double ownerWidth;
            double ownerHeight;

            double ownerLeft = 0;
            double ownerTop = 0;
            double ownerActualWidth = 0;
            double ownerActualHeight = 0;

            // Any other control type reaches the exception in the final else branch.
            if (this.AssociatedObject is Window || this.AssociatedObject is RadWindow)
            {
                // This tests only that the property exists; a null owner passes here and is
                // rejected by the ContentControl test below.
                if (objectType.GetProperty("Owner") != null)
                {
                    var _owner = this.AssociatedObject.GetType().GetProperty("Owner").GetValue(this.AssociatedObject);
                    if (_owner is ContentControl)
                    {
                        Type _ownerType = _owner.GetType();
                        // These read the dialog's own laid-out size, also when it is sized to
                        // its content.
                        ownerWidth = (double)objectType.GetProperty("ActualWidth").GetValue(this.AssociatedObject);
                        ownerHeight = (double)objectType.GetProperty("ActualHeight").GetValue(this.AssociatedObject);
                        ownerLeft = (double)_ownerType.GetProperty("Left").GetValue(_owner);
                        ownerTop = (double)_ownerType.GetProperty("Top").GetValue(_owner);
                        ownerActualWidth = (double)_ownerType.GetProperty("ActualWidth").GetValue(_owner);
                        ownerActualHeight = (double)_ownerType.GetProperty("ActualHeight").GetValue(_owner);
                        //Maximize,Minimum,FullScreen 값이 나올 시 실수 값이 나옴
                        if ((WindowState)_ownerType.GetProperty("WindowState").GetValue(_owner) != WindowState.Normal)
                        {
                            // PointToScreen returns device pixels, so the point is turned into the
                            // device-independent units of Left and Top.
                            Point _screenPoint = (_owner as Visual).PointToScreen(new Point(0, 0));
                            _screenPoint = PresentationSource.FromVisual(_owner as Visual).CompositionTarget.TransformFromDevice.Transform(_screenPoint);
                            ownerLeft = _screenPoint.X;
                            ownerTop = _screenPoint.Y;
                        }

                        // Example: an owner at Left 100 and 800 wide with a dialog 400 wide gives
                        // 100 + (800 − 400) / 2 = 300. A dialog wider than its owner gets a Left
                        // smaller than the owner's.
                        objectType.GetProperty("Left").SetValue(this.AssociatedObject, ownerLeft + ((ownerActualWidth - ownerWidth) / 2));
                        objectType.GetProperty("Top").SetValue(this.AssociatedObject, ownerTop + ((ownerActualHeight - ownerHeight) / 2));
                    }
                    else
                    {
                        // Because a null Owner value is not a ContentControl, it also ends here.
                        throw new Exception("Owner base Type is Not System.Windows.Controls.ContentControl");
                    }
                }
                else
                {
                    throw new Exception("Owner is Null");
                }
            }
            else
            {
                throw new Exception("this Behavior Only System.Windows.Window or Telerik.Windows.Controls.RadWindow");
            }
        }
        #endregion

        #region static Method
        public static bool GetApplicationCenter(DependencyObject obj)
        {
            return (bool)obj.GetValue(ApplicationCenterProperty);
        }
        public static void SetApplicationCenter(DependencyObject obj, bool value)
        {
            obj.SetValue(ApplicationCenterProperty, value);
        }

        /// <summary>
        /// The callback is empty, so changing ApplicationCenter triggers nothing, and OnAttached
        /// never consults it.
        /// </summary>
        private static void ApplicationCenterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion
    }
}
