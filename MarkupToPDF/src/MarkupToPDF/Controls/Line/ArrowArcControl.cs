/*
 * An arc markup with an arrow head: it reuses ArcControl's curve and adds a head from
 * WithArrowHead. Its FromString and Serialize use the arrow-arc record with the same fields as
 * ArcControl.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Line
{
    /// <summary>
    /// An arc from StartPoint to EndPoint, bent towards MidPoint, with an arrow head at its end.
    /// </summary>
    public class ArrowArcControl : ArcControl
    {
        public ArrowArcControl()
        {
            ControlType = ControlType.ArrowArc;
        }

        protected override Geometry CreateGeometry()
        {
            // Arc() must run first, since it may reset MidPoint and EndPoint from PointSet. The
            // line from MidPoint to EndPoint runs along the curve's tangent at its end, so the
            // head lines up with the curve.
            return WithArrowHead(Arc(), MidPoint, EndPoint);
        }

        /// <summary>
        /// "new" hides ArcControl.FromString, so a caller must call it on this type to get an arrow
        /// arc.
        /// </summary>
        public static new ArrowArcControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_ArrowArcControl s = JsonSerializerHelper.JsonDeserialize<S_ArrowArcControl>(str))
            {
                var control = new ArrowArcControl { MidPoint = s.MidPoint, Clock = s.Clock, IsTransOn = s.IsTransOn };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_ArrowArcControl { StrokeColor = ColorText, SizeSet = SizeText, MidPoint = MidPoint, Clock = Clock, IsTransOn = IsTransOn, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
