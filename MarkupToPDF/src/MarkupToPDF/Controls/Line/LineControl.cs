/*
 * A straight or polyline markup. Its LineStyleSet decides which ends get arrow heads and which
 * kind the markup is stored as. FromString sets ControlType from the style; Serialize writes the
 * style, Interval, DimSize, size and dash pattern. Interval and DimSize only pass through and
 * don't affect drawing here.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Line
{
    public class LineControl : PathControl
    {
        public LineStyleSet LineStyleSet { get; set; }
        public double Interval { get; set; }
        public double DimSize { get; set; }

        public LineControl()
        {
            ControlType = ControlType.Line;
        }

        protected override Geometry CreateGeometry()
        {
            var line = base.CreateGeometry();
            var end = PointSet[PointSet.Count - 1];
            if (LineStyleSet == LineStyleSet.TwinLine)
            {
                // For TwinLine, a head is added first at the start, pointing from the last point
                // back to the first; the return below then adds the head at the end.
                line = WithArrowHead(line, end, PointSet[0]);
            }
            return LineStyleSet == LineStyleSet.ArrowLine || LineStyleSet == LineStyleSet.TwinLine ? WithArrowHead(line, PointSet[0], end) : line;
        }

        public static LineControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_LineControl s = JsonSerializerHelper.JsonDeserialize<S_LineControl>(str))
            {
                // ControlType is set from the style, replacing the Line set by the constructor.
                var control = new LineControl { LineStyleSet = s.LineStyleSet, Interval = s.Interval, DimSize = s.DimSize, ControlType = KindOf(s.LineStyleSet) };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        /// <summary>
        /// The kind a line of this style is drawn and stored as.
        /// </summary>
        private static ControlType KindOf(LineStyleSet style)
        {
            // ArrowLine and TwinLine are stored as Arrow, CancelLine as LineDelete, DimLine as
            // Dimension; SingleLine and any other value fall to Line.
            switch (style)
            {
                case LineStyleSet.ArrowLine:
                case LineStyleSet.TwinLine:
                    return ControlType.Arrow;
                case LineStyleSet.CancelLine:
                    return ControlType.LineDelete;
                case LineStyleSet.DimLine:
                    return ControlType.Dimension;
                default:
                    return ControlType.Line;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_LineControl { StrokeColor = ColorText, SizeSet = SizeText, LineStyleSet = LineStyleSet, Interval = Interval, DimSize = DimSize, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
