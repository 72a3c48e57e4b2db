/*
 * Rectangle markup that always counts as closed. It round-trips through an S_RectControl record,
 * whose corners are the top-right and bottom-left of ItemRect.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Shape
{
    public class RectangleControl : PathControl
    {
        public RectangleControl()
        {
            ControlType = ControlType.Rectangle;
        }

        protected override bool IsClosed
        {
            // The shape is closed from the first point on, unlike PolygonControl, which waits for
            // IsCompleted.
            get { return true; }
        }

        public static RectangleControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_RectControl s = JsonSerializerHelper.JsonDeserialize<S_RectControl>(str))
            {
                var control = new RectangleControl { Paint = s.PaintState };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // ColorText fills both colour fields. TR and LB are ItemRect's opposite corners.
            using (var s = new S_RectControl { StrokeColor = ColorText, FillColor = ColorText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft, SizeSet = SizeText, PaintState = Paint, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
