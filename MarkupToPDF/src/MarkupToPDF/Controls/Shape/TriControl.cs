/*
 * Triangle markup that always counts as closed. It round-trips through an S_TriControl record,
 * which stores the paint state under Paint, not PaintState as the other shapes do.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Shape
{
    public class TriControl : PathControl
    {
        public TriControl()
        {
            ControlType = ControlType.Triangle;
        }

        protected override bool IsClosed
        {
            get { return true; }
        }

        public static TriControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_TriControl s = JsonSerializerHelper.JsonDeserialize<S_TriControl>(str))
            {
                // The record names this field Paint; the circle, rectangle and polygon records
                // call it PaintState.
                var control = new TriControl { Paint = s.Paint };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // The stored middle point is PointSet's second point. With fewer than two points,
            // StartPoint is used instead, so a single-point triangle writes MidPoint = StartPoint.
            var mid = PointSet.Count > 1 ? PointSet[1] : StartPoint;
            using (var s = new S_TriControl { StrokeColor = ColorText, FillColor = ColorText, MidPoint = mid, SizeSet = SizeText, Paint = Paint, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
