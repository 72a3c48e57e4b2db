/*
 * Rectangle helpers for layout: an element's bounds in another visual's coordinates or at its own
 * origin, and a check of which sides of a content rectangle leave room inside an owner.
 */
using System.Windows;
using System.Windows.Media;

namespace BELRATO
{
    public static class VisualHelper
    {
        public static Rect Bounds(this UIElement element, Visual parent)
        {
            // Maps the element's own render rectangle, starting at its origin, into the parent's
            // coordinate space.
            return element.TransformToVisual(parent).TransformBounds(new Rect(element.RenderSize));
        }

        public static Rect Rect(this UIElement element)
        {
            return new Rect(element.RenderSize);
        }


        /// <summary>
        /// Only Owner's size is read, so contentRect must be in Owner-local coordinates. An 800x600
        /// owner and content at (-50,10) sized 900x500 give Up and Down true, Left and Right false.
        /// </summary>
        public static MoveDirection Movement(this Rect Owner, Rect contentRect)
        {
            MoveDirection moveDirection = new MoveDirection();

            if(contentRect.Top>0)
            {
                moveDirection.Up = true;
            }

            if (contentRect.Left > 0)
            {
                moveDirection.Left = true;
            }
            if (Owner.Width > contentRect.Right)
            {
                moveDirection.Right = true;
            }
            if (Owner.Height>contentRect.Bottom)
            {
                moveDirection.Down = true;
            }

            return moveDirection;
        }

    }
    public class MoveDirection
    {
        public bool Left { get; set; }
        public bool Right { get; set; }
        public bool Up { get; set; }

        public bool Down { get; set; }
        
    }
}
