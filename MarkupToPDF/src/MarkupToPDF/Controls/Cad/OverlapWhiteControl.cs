/*
 * A WhiteControl tagged OverlapWhite whose saved form is a JSON S_OverlapWhiteControl record, read
 * by FromString and produced by Serialize.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Cad
{
    public class OverlapWhiteControl : WhiteControl
    {
        public OverlapWhiteControl()
        {
            ControlType = ControlType.OverlapWhite;
        }

        public static OverlapWhiteControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_OverlapWhiteControl s = JsonSerializerHelper.JsonDeserialize<S_OverlapWhiteControl>(str))
            {
                // Setting Paint and ArcLength from the record, then calling Read with the given
                // brush, restores the saved markup. The record is disposed when the using block
                // ends.
                var control = new OverlapWhiteControl { Paint = s.PaintState, ArcLength = s.ArcLength };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // ItemRect is saved by its top-right and bottom-left corners, and stroke and fill
            // share ColorText.
            using (var s = new S_OverlapWhiteControl { StrokeColor = ColorText, FillColor = ColorText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft, SizeSet = SizeText, PaintState = Paint, DashSize = DashSize, ArcLength = ArcLength })
            {
                return Write(s);
            }
        }
    }
}
