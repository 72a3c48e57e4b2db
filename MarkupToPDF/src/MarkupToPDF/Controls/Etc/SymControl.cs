/*
 * A symbol markup: PathInfo is parsed as WPF path markup and its bounds are fitted onto ItemRect.
 * The base path then draws it with the shared stroke, line size and paint. FromString and
 * Serialize carry the path text, paint state, colour and size.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Etc
{
    /// <summary>
    /// A symbol: the path data PathInfo, scaled into the rectangle of its points.
    /// </summary>
    public class SymControl : PathControl
    {
        public string PathInfo { get; set; }

        public SymControl()
        {
            ControlType = ControlType.Stamp;
        }

        protected override Geometry CreateGeometry()
        {
            var geometry = Geometry.Parse(PathInfo).Clone();
            var bounds = geometry.Bounds;
            var rect = ItemRect;
            var transform = new TransformGroup();
            // The transforms apply in order. For bounds (10,10,20,40) and ItemRect
            // (100,100,60,80), the symbol is moved to the origin, scaled by 3 and 2, then moved to
            // (100,100), so it fills 60×80.
            transform.Children.Add(new TranslateTransform(-bounds.Left, -bounds.Top));
            // A flat symbol, such as a vertical or horizontal line, has a zero width or height and
            // keeps a scale of 1 on that axis to avoid dividing by zero.
            transform.Children.Add(new ScaleTransform(bounds.Width == 0 ? 1 : rect.Width / bounds.Width, bounds.Height == 0 ? 1 : rect.Height / bounds.Height));
            transform.Children.Add(new TranslateTransform(rect.Left, rect.Top));
            geometry.Transform = transform;
            return geometry;
        }

        public static SymControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_SymControl s = JsonSerializerHelper.JsonDeserialize<S_SymControl>(str))
            {
                // Paint comes from the record's PaintState, so the symbol can be filled or hatched
                // through the base UpdateControl.
                var control = new SymControl { PathInfo = s.PathInfo, Paint = s.PaintState };
                control.Read(s, brush, s.SizeSet);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_SymControl { PathInfo = PathInfo, PaintState = Paint, StrokeColor = ColorText, SizeSet = SizeText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft })
            {
                return Write(s);
            }
        }
    }
}
