/*
 * A WhiteControl tagged ClipWhite that round-trips through a JSON S_ClipWhiteControl record:
 * FromString builds the control from one, and Serialize writes one.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Cad
{
    public class ClipWhiteControl : WhiteControl
    {
        public ClipWhiteControl()
        {
            ControlType = ControlType.ClipWhite;
        }

        public static ClipWhiteControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_ClipWhiteControl s = JsonSerializerHelper.JsonDeserialize<S_ClipWhiteControl>(str))
            {
                // Paint and ArcLength come from the record in the initializer, before Read applies
                // the brush, size and dash values.
                var control = new ClipWhiteControl { Paint = s.PaintState, ArcLength = s.ArcLength };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // Stroke and fill both store ColorText, and the rectangle is saved as its top-right
            // and bottom-left corners.
            using (var s = new S_ClipWhiteControl { StrokeColor = ColorText, FillColor = ColorText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft, SizeSet = SizeText, PaintState = Paint, DashSize = DashSize, ArcLength = ArcLength })
            {
                return Write(s);
            }
        }
    }
}
