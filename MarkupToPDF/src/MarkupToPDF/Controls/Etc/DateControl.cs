/*
 * A date markup: a closed outline through its points, with centred text laid over the same
 * rectangle. Its template adds PART_TextBlock next to the base path. OnApplyTemplate finds the
 * text block before calling the base, because the base runs UpdateControl, which places the text.
 * FromString reads Text and the line size; Serialize writes them with the colour and the corners
 * of ItemRect.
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
    /// A date stamp: its text inside the rectangle of its points.
    /// </summary>
    public class DateControl : PathControl
    {
        public TextBlock Base_TextBlock { get; private set; }
        public string Text { get; set; }

        public DateControl()
        {
            ControlType = ControlType.Calendar;
        }

        protected override bool IsClosed
        {
            get { return true; }
        }

        protected override FrameworkElementFactory CreateVisualTree()
        {
            var canvas = base.CreateVisualTree();
            canvas.AppendChild(new FrameworkElementFactory(typeof(TextBlock), "PART_TextBlock"));
            return canvas;
        }

        public override void OnApplyTemplate()
        {
            // This must come before base.OnApplyTemplate, whose UpdateControl call would otherwise
            // find Base_TextBlock null and leave the text unplaced until the next update.
            Base_TextBlock = GetTemplateChild("PART_TextBlock") as TextBlock;
            base.OnApplyTemplate();
        }

        public override void UpdateControl()
        {
            base.UpdateControl();
            if (Base_TextBlock != null)
            {
                // Only the width is set, so centring is horizontal and the text sits at the top
                // edge of the rectangle.
                Canvas.SetLeft(Base_TextBlock, ItemRect.Left);
                Canvas.SetTop(Base_TextBlock, ItemRect.Top);
                Base_TextBlock.Width = ItemRect.Width;
                Base_TextBlock.TextAlignment = TextAlignment.Center;
                Base_TextBlock.Text = Text;
                Base_TextBlock.Foreground = StrokeColor;
            }
        }

        public static DateControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_DateControl s = JsonSerializerHelper.JsonDeserialize<S_DateControl>(str))
            {
                var control = new DateControl { Text = s.Text };
                // The colour comes from the brush argument, not from the record's FontColor.
                control.Read(s, brush, s.SizeSet);
                return control;
            }
        }

        public override string Serialize()
        {
            // TR and LB come from ItemRect, so they always match the current points.
            using (var s = new S_DateControl { Text = Text, FontColor = ColorText, SizeSet = SizeText, TR = ItemRect.TopRight, LB = ItemRect.BottomLeft })
            {
                return Write(s);
            }
        }
    }
}
