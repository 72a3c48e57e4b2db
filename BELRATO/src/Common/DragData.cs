/*
 * Carries the state of one drag or rotate gesture as public fields: cursor angle, drag type,
 * rotation side flags, size changes and sign factors, with only defaults set here.
 */
using System.Windows;
using System.Windows.Controls;

namespace BELRATO.Common
{
    public class DragData
    {
        public double CursorAngle;

        public DragType DragType;

        public bool RotateIsLeft = true;

        public bool RotateIsTop = true;

        public double RotateAdornerAngleRad = 0;

        public double WidthChange = 0;

        public double HeightChange = 0;

        public double HSignInverse = 1;

        public double VSign = 0;

        public double xy = 0;

    }
}
