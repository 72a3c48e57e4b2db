/*
 * A cloud markup: CloudGeometry turns each side between its points into a chain of arcs about
 * ArcLength long. IsChain leaves the figure open instead of closed. FromString and Serialize carry
 * the paint state, Toler, ArcLength, IsTrans, IsChain, size and dash pattern; Toler and IsTrans do
 * not affect drawing here.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Polygon
{
    public class CloudControl : PathControl
    {
        public double Toler { get; set; }
        public double ArcLength { get; set; }
        public bool IsTrans { get; set; }
        public bool IsChain { get; set; }

        public CloudControl()
        {
            ControlType = ControlType.Cloud;
        }

        protected override bool IsClosed
        {
            // A chain leaves out the side from the last point back to the first, both in
            // CloudGeometry's loop and in the figure itself.
            get { return !IsChain; }
        }

        protected override Geometry CreateGeometry()
        {
            // The arc count per side depends on ArcLength; for example, a side 100 long with
            // ArcLength 25 gets 4 arcs.
            return CloudGeometry(PointSet, IsClosed, ArcLength);
        }

        public static CloudControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_CloudControl s = JsonSerializerHelper.JsonDeserialize<S_CloudControl>(str))
            {
                var control = new CloudControl { Paint = s.PaintState, Toler = s.Toler, ArcLength = s.ArcLength, IsTrans = s.IsTrans, IsChain = s.IsChain };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_CloudControl { StrokeColor = ColorText, SizeSet = SizeText, PaintState = Paint, Toler = Toler, ArcLength = ArcLength, IsTrans = IsTrans, IsChain = IsChain, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
