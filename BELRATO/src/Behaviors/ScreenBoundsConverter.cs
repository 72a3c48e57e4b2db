/*
 * Turns System.Drawing rectangles in device pixels into WPF device-independent units, using the
 * from-device matrix of the visual passed to the constructor; that visual must already have a
 * presentation source.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Media;

namespace BELRATO.Behaviors
{
    public class ScreenBoundsConverter
    {
        Matrix _transform = new Matrix();

        public ScreenBoundsConverter(System.Windows.Media.Visual visual)

        {

            _transform =PresentationSource.FromVisual(visual).CompositionTarget.TransformFromDevice;

        }

        public Rect ConvertBounds(System.Drawing.Rectangle bounds)

        {

            Rect rect = new Rect(bounds.X, bounds.Y,bounds.Width, bounds.Height);

            rect.Transform(_transform);

            return rect;

        }

    }

}
