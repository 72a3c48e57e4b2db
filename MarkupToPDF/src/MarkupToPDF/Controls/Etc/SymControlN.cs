/*
 * A stamp markup. Its template holds only PART_ViewBox and no path, so the base draws nothing and
 * only applies the rotation; UpdateControl then calls SetViewBox to stretch the view box over
 * ItemRect. FromString keeps the record's DBData in PathXamlData and Serialize writes it back
 * unchanged. This class puts no content into the view box.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Etc
{
    /// <summary>
    /// A stamp: the XAML drawing kept in PathXamlData (a compressed stamp), shown in a view box over
    /// the rectangle of its points.
    /// </summary>
    public class SymControlN : PathControl
    {
        public Viewbox Base_ViewBox { get; private set; }
        public string PathXamlData { get; set; }

        public SymControlN()
        {
            // Shares the Stamp kind with SymControl, so the kind alone doesn't tell the two apart;
            // the record's Name, the class name, does.
            ControlType = ControlType.Stamp;
        }

        protected override FrameworkElementFactory CreateVisualTree()
        {
            var canvas = new FrameworkElementFactory(typeof(Canvas));
            canvas.AppendChild(new FrameworkElementFactory(typeof(Viewbox), "PART_ViewBox"));
            return canvas;
        }

        public override void OnApplyTemplate()
        {
            // Must come before base.OnApplyTemplate, since the base calls UpdateControl, which
            // calls SetViewBox.
            Base_ViewBox = GetTemplateChild("PART_ViewBox") as Viewbox;
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Places the view box over the rectangle of the points.
        /// </summary>
        public void SetViewBox()
        {
            // Base_ViewBox is used without a check; UpdateControl guards the call, and any other
            // caller must make sure the template is applied.
            Canvas.SetLeft(Base_ViewBox, ItemRect.Left);
            Canvas.SetTop(Base_ViewBox, ItemRect.Top);
            Base_ViewBox.Width = ItemRect.Width;
            Base_ViewBox.Height = ItemRect.Height;
        }

        public override void UpdateControl()
        {
            base.UpdateControl();
            if (Base_ViewBox != null)
            {
                SetViewBox();
            }
        }

        public static SymControlN FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_SymControlN s = JsonSerializerHelper.JsonDeserialize<S_SymControlN>(str))
            {
                var control = new SymControlN { PathXamlData = s.DBData };
                // No size set is passed in, so LineSize stays at its default of 3.
                control.Read(s, brush);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_SymControlN { DBData = PathXamlData, StrokeColor = ColorText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft })
            {
                return Write(s);
            }
        }
    }
}
