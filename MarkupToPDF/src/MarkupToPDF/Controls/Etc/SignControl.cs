/*
 * A signature markup: a closed outline through its points, with the signer's number carried in the
 * record. FromString reads UserNumber and the common fields; Serialize writes them with the colour
 * and the corners of ItemRect.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Etc
{
    /// <summary>
    /// A signature area: the rectangle of its points, for the signer UserNumber.
    /// </summary>
    public class SignControl : PathControl
    {
        public string UserNumber { get; set; }

        public SignControl()
        {
            ControlType = ControlType.Sign;
        }

        protected override bool IsClosed
        {
            get { return true; }
        }

        public static SignControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_SignControl s = JsonSerializerHelper.JsonDeserialize<S_SignControl>(str))
            {
                var control = new SignControl { UserNumber = s.UserNumber };
                // No size set is passed in, so LineSize stays at its default of 3.
                control.Read(s, brush);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_SignControl { UserNumber = UserNumber, StrokeColor = ColorText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft })
            {
                return Write(s);
            }
        }
    }
}
