/*
 * Polygon markup that reads and writes its state as S_PolyControl JSON and leaves drawing to
 * PathControl. It counts as closed only once IsCompleted is set. The ControlType it keeps is the
 * one restored from the record.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Polygon
{
    /// <summary>
    /// A polyline through its points, closed once it is completed.
    /// </summary>
    public class PolygonControl : PathControl
    {
        public bool IsCompleted { get; set; }

        public PolygonControl()
        {
            ControlType = ControlType.Polygon;
        }

        protected override bool IsClosed
        {
            // Both parts are needed. FromString may restore ControlType from the record as some
            // other type, and then a completed shape still does not count as closed.
            get { return IsCompleted && ControlType == ControlType.Polygon; }
        }

        public static PolygonControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_PolyControl s = JsonSerializerHelper.JsonDeserialize<S_PolyControl>(str))
            {
                // Paint, IsCompleted and the stored type are set in the initializer, before Read
                // runs. Read then takes the brush, the size text and the dash size.
                var control = new PolygonControl { Paint = s.PaintState, IsCompleted = s.IsCompleted, ControlType = s.Type };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // The record lives only for the call: Write turns it into the returned string, and the
            // using block then disposes it.
            using (var s = new S_PolyControl { StrokeColor = ColorText, SizeSet = SizeText, PaintState = Paint, IsCompleted = IsCompleted, Type = ControlType, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
