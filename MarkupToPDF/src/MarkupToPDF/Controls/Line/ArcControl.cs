/*
 * An arc markup drawn as a quadratic Bézier curve from StartPoint to EndPoint, with MidPoint as
 * its control point. FromString reads MidPoint, Clock and IsTransOn, and Serialize writes them
 * back; only MidPoint affects the drawing here.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Line
{
    /// <summary>
    /// An arc from StartPoint to EndPoint, bent towards MidPoint.
    /// </summary>
    public class ArcControl : PathControl
    {
        public Point MidPoint { get; set; }
        public bool Clock { get; set; }
        public bool IsTransOn { get; set; }

        public ArcControl()
        {
            ControlType = ControlType.Arc;
        }

        /// <summary>
        /// PointSet, when it holds start, middle and end, places the arc.
        /// </summary>
        protected Geometry Arc()
        {
            // With exactly three points, PointSet overrides the three point properties, and this
            // change persists into Serialize. Any other count keeps the values read from the
            // record.
            if (PointSet.Count == 3)
            {
                StartPoint = PointSet[0];
                MidPoint = PointSet[1];
                EndPoint = PointSet[2];
            }
            var figure = new PathFigure { StartPoint = StartPoint };
            // The curve passes through the start and end only; it bends towards MidPoint without
            // reaching it.
            figure.Segments.Add(new QuadraticBezierSegment(MidPoint, EndPoint, true));
            return new PathGeometry(new[] { figure });
        }

        protected override Geometry CreateGeometry()
        {
            return Arc();
        }

        public static ArcControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_ArcControl s = JsonSerializerHelper.JsonDeserialize<S_ArcControl>(str))
            {
                var control = new ArcControl { MidPoint = s.MidPoint, Clock = s.Clock, IsTransOn = s.IsTransOn };
                // The dash pattern comes from the record along with the line size.
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_ArcControl { StrokeColor = ColorText, SizeSet = SizeText, MidPoint = MidPoint, Clock = Clock, IsTransOn = IsTransOn, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
