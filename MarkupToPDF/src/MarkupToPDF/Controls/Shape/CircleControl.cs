/*
 * Ellipse markup whose geometry is fitted into ItemRect. It round-trips through an S_CircleControl
 * record. FromString restores the paint state and passes the rest to the base Read. Serialize
 * fills the record and hands it to the base Write.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Shape
{
    /// <summary>
    /// An ellipse inside the rectangle its points span.
    /// </summary>
    public class CircleControl : PathControl
    {
        public CircleControl()
        {
            ControlType = ControlType.Circle;
        }

        protected override Geometry CreateGeometry()
        {
            // EllipseGeometry(Rect) centres the ellipse in the rectangle with half its width and
            // height as radii. A 100 by 40 ItemRect gives radii 50 and 20.
            return new EllipseGeometry(ItemRect);
        }

        public static CircleControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_CircleControl s = JsonSerializerHelper.JsonDeserialize<S_CircleControl>(str))
            {
                var control = new CircleControl { Paint = s.PaintState };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // ColorText goes into both the stroke and the fill colour. The rectangle is kept as
            // its top-right and bottom-left corners.
            using (var s = new S_CircleControl { StrokeColor = ColorText, FillColor = ColorText, TRP = ItemRect.TopRight, LBP = ItemRect.BottomLeft, SizeSet = SizeText, PaintState = Paint, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
