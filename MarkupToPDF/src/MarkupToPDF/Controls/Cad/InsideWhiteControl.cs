/*
 * A WhiteControl tagged InsideWhite, built from a JSON S_InsideWhiteControl record by FromString
 * and written back to one by Serialize, so the two methods must keep the same fields.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Cad
{
    public class InsideWhiteControl : WhiteControl
    {
        public InsideWhiteControl()
        {
            ControlType = ControlType.InsideWhite;
        }

        public static InsideWhiteControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_InsideWhiteControl s = JsonSerializerHelper.JsonDeserialize<S_InsideWhiteControl>(str))
            {
                // The record's paint state and arc length are set first, and Read then applies the
                // brush, sizes and dash pattern.
                var control = new InsideWhiteControl { Paint = s.PaintState, ArcLength = s.ArcLength };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // Both colours are ColorText, and ItemRect is kept by two opposite corners.
            using (var s = new S_InsideWhiteControl { StrokeColor = ColorText, FillColor = ColorText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft, SizeSet = SizeText, PaintState = Paint, DashSize = DashSize, ArcLength = ArcLength })
            {
                return Write(s);
            }
        }
    }
}
