/*
 * A closed path control tagged Coordinate, with its own ArcLength, that round-trips through a JSON
 * S_CoordinateControl record. FromString reads a record and hands it to Read, and Serialize fills
 * a record from the current state and hands it to Write.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Cad
{
    /// <summary>
    /// A coordinate frame: the rectangle of its points.
    /// </summary>
    public class CoordinateControl : PathControl
    {
        public double ArcLength { get; set; }

        public CoordinateControl()
        {
            ControlType = ControlType.Coordinate;
        }

        /// <summary>
        /// Fixed at true for every coordinate frame, whatever its points.
        /// </summary>
        protected override bool IsClosed
        {
            get { return true; }
        }

        public static CoordinateControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_CoordinateControl s = JsonSerializerHelper.JsonDeserialize<S_CoordinateControl>(str))
            {
                var control = new CoordinateControl { Paint = s.PaintState, ArcLength = s.ArcLength };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // Fill is saved as the stroke colour ColorText, and the corners TR and LB fix the
            // rectangle.
            using (var s = new S_CoordinateControl { StrokeColor = ColorText, FillColor = ColorText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft, SizeSet = SizeText, PaintState = Paint, DashSize = DashSize, ArcLength = ArcLength })
            {
                return Write(s);
            }
        }
    }
}
