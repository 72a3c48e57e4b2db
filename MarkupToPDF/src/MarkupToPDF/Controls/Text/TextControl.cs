/*
 * Text markup whose template is a Grid holding a TextBox and a collapsed TextBlock. UpdateControl
 * fills both from the same properties, and typing copies the text into Text. Rather than calling
 * base.UpdateControl, it moves the whole control to StartPoint itself and rotates it by
 * CommentAngle. It round-trips through S_TextControl. Its static helpers for the highlight brush,
 * the size text and the font list are shared with ArrowTextControl, so both write the same
 * formats.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Text
{
    /// <summary>
    /// A text box placed at StartPoint: typed into while drawn, shown as a text block once stored.
    /// </summary>
    public class TextControl : PathControl
    {
        public TextBox Base_TextBox { get; private set; }
        public TextBlock Base_TextBlock { get; private set; }
        public TextDecorationCollection UnderLine { get; set; }
        public string Text { get; set; }
        public double BoxW { get; set; } = 150;
        public double BoxH { get; set; } = 30;
        public double TextSize { get; set; } = 20;
        /// <summary>
        /// In this file it is only restored by FromString and written by Serialize.
        /// </summary>
        public int paintMethod { get; set; }
        public bool isHighLight { get; set; }

        public TextControl()
        {
            ControlType = ControlType.Text;
        }

        protected override FrameworkElementFactory CreateVisualTree()
        {
            // The Grid builds its own tree rather than extending the base one. Both children share
            // its single cell, one over the other.
            var grid = new FrameworkElementFactory(typeof(Grid));
            grid.AppendChild(new FrameworkElementFactory(typeof(TextBox), "PART_TextBox"));
            var block = new FrameworkElementFactory(typeof(TextBlock), "PART_TextBlock");
            // The block starts collapsed, so the editable box is what shows.
            block.SetValue(VisibilityProperty, Visibility.Collapsed);
            grid.AppendChild(block);
            return grid;
        }

        public override void OnApplyTemplate()
        {
            // Both parts must be in the template. A missing TextBox makes the next-but-one line
            // throw, and a missing TextBlock makes UpdateControl throw.
            Base_TextBox = GetTemplateChild("PART_TextBox") as TextBox;
            Base_TextBlock = GetTemplateChild("PART_TextBlock") as TextBlock;
            Base_TextBox.TextChanged += (s, e) => Text = Base_TextBox.Text;
            base.OnApplyTemplate();
        }

        /// <summary>
        /// The box is placed at PointSet's first point when it has one.
        /// </summary>
        public override void UpdateControl()
        {
            // The first point, when there is one, moves the box; otherwise StartPoint stays.
            if (PointSet.Count > 0)
            {
                StartPoint = PointSet[0];
            }
            // The corners run top-left, bottom-left, bottom-right, top-right. StartPoint (10,20)
            // with the default 150 by 30 gives (10,20), (10,50), (160,50) and (160,20).
            PointSet = new List<Point> { StartPoint, new Point(StartPoint.X, StartPoint.Y + BoxH), new Point(StartPoint.X + BoxW, StartPoint.Y + BoxH), new Point(StartPoint.X + BoxW, StartPoint.Y) };
            // EndPoint becomes the corner opposite StartPoint: (160,50) in that example.
            EndPoint = PointSet[2];
            Canvas.SetLeft(this, StartPoint.X);
            Canvas.SetTop(this, StartPoint.Y);
            // The rotation is around the control's own top-left unless RenderTransformOrigin is
            // changed.
            RenderTransform = new RotateTransform(CommentAngle);
            // Before the template is applied, only the points, position and rotation are updated.
            if (Base_TextBox == null)
            {
                return;
            }
            // The box and the block get the same values, so they look alike whichever of them is
            // visible.
            Base_TextBox.Text = Base_TextBlock.Text = Text;
            Base_TextBox.MinWidth = Base_TextBlock.MinWidth = BoxW;
            Base_TextBox.MinHeight = Base_TextBlock.MinHeight = BoxH;
            Base_TextBox.Foreground = Base_TextBlock.Foreground = StrokeColor;
            Base_TextBox.Background = Base_TextBlock.Background = HighlightBrush(isHighLight);
            // FontSize is set on the control, and the box and block inherit it unless they set
            // their own.
            FontSize = TextSize;
        }

        public static TextControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_TextControl s = JsonSerializerHelper.JsonDeserialize<S_TextControl>(str))
            {
                var control = new TextControl { Text = s.Text, BoxW = s.BoxW, BoxH = s.BoxH, paintMethod = s.paintMethod, isHighLight = s.isHighLight };
                // Read gets no dash size here, unlike the shape controls.
                control.Read(s, brush, s.SizeSet);
                control.TextSize = ReadTextSize(s.SizeSet, control.TextSize);
                control.UnderLine = ReadFont(control, s.fontConfig);
                return control;
            }
        }

        public override string Serialize()
        {
            // The text colour is written from ColorText into FontColor.
            using (var s = new S_TextControl { Text = Text, BoxW = BoxW, BoxH = BoxH, paintMethod = paintMethod, isHighLight = isHighLight, FontColor = ColorText, SizeSet = SizeText + "|" + TextSize.ToString(CultureInfo.InvariantCulture), fontConfig = FontConfig(this, UnderLine) })
            {
                return Write(s);
            }
        }

        /// <summary>
        /// A highlighted text stands on half-transparent yellow.
        /// </summary>
        internal static Brush HighlightBrush(bool isHighLight)
        {
            // A highlighted text gets a new brush on each call. Otherwise the shared
            // Brushes.Transparent is used.
            return isHighLight ? new SolidColorBrush(Colors.Yellow) { Opacity = 0.5 } : Brushes.Transparent;
        }

        /// <summary>
        /// The text size is a SizeSet's second number.
        /// </summary>
        internal static double ReadTextSize(string sizeSet, double textSize)
        {
            // A null SizeSet counts as empty. "3|12.5" gives 12.5, while "3" or null keeps the
            // textSize passed in. A second part that is not a number makes double.Parse throw.
            var sizes = (sizeSet ?? "").Split('|');
            return sizes.Length > 1 ? double.Parse(sizes[1], CultureInfo.InvariantCulture) : textSize;
        }

        /// <summary>
        /// fontConfig is family, style, weight and "Underline" or "None"; gives the underline.
        /// </summary>
        internal static TextDecorationCollection ReadFont(Control control, List<string> fontConfig)
        {
            // With fewer than four entries, the control's font is left untouched.
            if (fontConfig == null || fontConfig.Count < 4)
            {
                return null;
            }
            control.FontFamily = new FontFamily(fontConfig[0]);
            control.FontStyle = (FontStyle)new FontStyleConverter().ConvertFromInvariantString(fontConfig[1]);
            control.FontWeight = (FontWeight)new FontWeightConverter().ConvertFromInvariantString(fontConfig[2]);
            // The match is exact and case-sensitive; any other value gives no underline.
            return fontConfig[3] == "Underline" ? TextDecorations.Underline : null;
        }

        internal static List<string> FontConfig(Control control, TextDecorationCollection underLine)
        {
            // This writes the four entries ReadFont reads, such as the family source, "Italic" and
            // "Bold". The underline is compared by reference with TextDecorations.Underline, which
            // is the instance ReadFont returns, so a read followed by a write keeps it.
            return new List<string> { control.FontFamily.Source, control.FontStyle.ToString(), control.FontWeight.ToString(), underLine == TextDecorations.Underline ? "Underline" : "None" };
        }
    }
}
