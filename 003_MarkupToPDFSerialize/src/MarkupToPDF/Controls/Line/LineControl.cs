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
            return LineStyleSet == LineStyleSet.ArrowLine ? WithArrowHead(line, PointSet[0], PointSet[PointSet.Count - 1]) : line;
        }

        public static LineControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_LineControl s = JsonSerializerHelper.JsonDeserialize<S_LineControl>(str))
            {
                var control = new LineControl { LineStyleSet = s.LineStyleSet, Interval = s.Interval, DimSize = s.DimSize };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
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
