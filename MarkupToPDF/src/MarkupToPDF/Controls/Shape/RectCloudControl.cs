/*
 * Cloud-edged markup, always closed, whose outline CloudGeometry builds through PointSet.
 * ArcLength controls the outline. It is restored before the base Read and written back by
 * Serialize, so the cloud keeps its look across a round trip.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Shape
{
    public class RectCloudControl : PathControl
    {
        /// <summary>
        /// This is handed to CloudGeometry on every CreateGeometry call. Changing it only shows
        /// once the geometry is built again.
        /// </summary>
        public double ArcLength { get; set; }

        public RectCloudControl()
        {
            ControlType = ControlType.CloudRect;
        }

        protected override bool IsClosed
        {
            get { return true; }
        }

        protected override Geometry CreateGeometry()
        {
            // CloudGeometry follows the points in PointSet's order, so the order of those points
            // shapes the outline.
            return CloudGeometry(PointSet, true, ArcLength);
        }

        public static RectCloudControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_RectCloudControl s = JsonSerializerHelper.JsonDeserialize<S_RectCloudControl>(str))
            {
                // ArcLength is set before Read, in the same initializer as Paint.
                var control = new RectCloudControl { Paint = s.PaintState, ArcLength = s.ArcLength };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_RectCloudControl { StrokeColor = ColorText, FillColor = ColorText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft, SizeSet = SizeText, PaintState = Paint, DashSize = DashSize, ArcLength = ArcLength })
            {
                return Write(s);
            }
        }
    }
}
