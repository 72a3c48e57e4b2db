/*
 * An arrow markup: the base polyline through PointSet, with a head at EndPoint. FromString and
 * Serialize carry MidPoint, the line size and the dash pattern, but MidPoint plays no part in
 * drawing.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Line
{
    /// <summary>
    /// An arrow from StartPoint through MidPoint to EndPoint.
    /// </summary>
    public class ArrowControl_Multi : PathControl
    {
        public Point MidPoint { get; set; }

        public ArrowControl_Multi()
        {
            ControlType = ControlType.multilines;
        }

        protected override Geometry CreateGeometry()
        {
            // The head's direction runs from the second-to-last point, or from StartPoint when
            // there are fewer than three points, to EndPoint. With points A, B, C the head follows
            // the line from B to EndPoint, and its tip is EndPoint rather than the last point of
            // PointSet.
            return WithArrowHead(base.CreateGeometry(), PointSet.Count > 2 ? PointSet[PointSet.Count - 2] : StartPoint, EndPoint);
        }

        public static ArrowControl_Multi FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_ArrowControl_Multi s = JsonSerializerHelper.JsonDeserialize<S_ArrowControl_Multi>(str))
            {
                var control = new ArrowControl_Multi { MidPoint = s.MidPoint };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_ArrowControl_Multi { StrokeColor = ColorText, SizeSet = SizeText, MidPoint = MidPoint, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
