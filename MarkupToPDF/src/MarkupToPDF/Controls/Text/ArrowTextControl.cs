/*
 * Text-box markup with an arrow drawn from the box at EndPoint to StartPoint. CreateVisualTree
 * adds a TextBox to the base tree, and OnApplyTemplate picks it up and copies typed text into
 * ArrowText. UpdateControl first fixes the points, then styles the box. CreateGeometry draws the
 * arrow, plus a cloud round the box for the Cloud style. FromString and Serialize use
 * TextControl's shared helpers, so the size text "size|textsize" and the font list match
 * TextControl's.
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
    /// A text box at EndPoint with an arrow to StartPoint, bent at MidPoint when isTrans.
    /// </summary>
    public class ArrowTextControl : PathControl
    {
        /// <summary>
        /// In this file only Cloud changes the geometry: Normal and Rect both give the plain arrow.
        /// </summary>
        public enum ArrowTextStyleSet
        {
            Normal,
            Cloud,
            Rect
        }

        public TextBox Base_TextBox { get; private set; }
        public TextDecorationCollection UnderLine { get; set; }
        public ArrowTextStyleSet ArrowStyle { get; set; }
        public Thickness BorderSize { get; set; }
        public Point MidPoint { get; set; }
        public string ArrowText { get; set; }
        public double BoxWidth { get; set; } = 150;
        public double BoxHeight { get; set; } = 30;
        public double TextSize { get; set; } = 20;
        public bool isHighLight { get; set; }
        public bool isTrans { get; set; }
        public bool isFixed { get; set; }

        public ArrowTextControl()
        {
            ControlType = ControlType.ArrowText;
        }

        protected override FrameworkElementFactory CreateVisualTree()
        {
            // The TextBox is appended to the base's root factory, so it sits beside whatever that
            // tree already holds.
            var canvas = base.CreateVisualTree();
            canvas.AppendChild(new FrameworkElementFactory(typeof(TextBox), "PART_TextBox"));
            return canvas;
        }

        public override void OnApplyTemplate()
        {
            // The template must contain PART_TextBox. If it is missing, the cast gives null and
            // the handler line below throws.
            Base_TextBox = GetTemplateChild("PART_TextBox") as TextBox;
            // Typing keeps ArrowText current, so Serialize writes what the user typed.
            // UpdateControl's assignment of ArrowText raises this handler again with the same
            // value.
            Base_TextBox.TextChanged += (s, e) => ArrowText = Base_TextBox.Text;
            base.OnApplyTemplate();
        }

        protected override Geometry CreateGeometry()
        {
            // With isTrans the line runs from the box to the bend to StartPoint. Otherwise it goes
            // straight from the box to StartPoint.
            var points = isTrans ? new[] { EndPoint, MidPoint, StartPoint } : new[] { EndPoint, StartPoint };
            var figure = new PathFigure { StartPoint = points[0] };
            figure.Segments.Add(new PolyLineSegment(points, true));
            // The head's direction comes from the point just before StartPoint: points[1]
            // (MidPoint) when bent, points[0] (EndPoint) when straight.
            var arrow = WithArrowHead(new PathGeometry(new[] { figure }), points[points.Length - 2], StartPoint);
            if (ArrowStyle != ArrowTextStyleSet.Cloud)
            {
                return arrow;
            }
            // The cloud border goes round the text box.
            var box = new[] { EndPoint, new Point(EndPoint.X + BoxWidth, EndPoint.Y), new Point(EndPoint.X + BoxWidth, EndPoint.Y + BoxHeight), new Point(EndPoint.X, EndPoint.Y + BoxHeight) };
            // CloudGeometry's third argument, which RectCloudControl fills with its ArcLength, is
            // half the box height here: 15 for the default 30.
            return new GeometryGroup { Children = { arrow, CloudGeometry(box, true, BoxHeight / 2) } };
        }

        /// <summary>
        /// PointSet's first three points, when it has them, are the arrow's start, bend and box.
        /// </summary>
        public override void UpdateControl()
        {
            // With fewer than three points, the current StartPoint, MidPoint and EndPoint are kept
            // as they are.
            if (PointSet.Count >= 3)
            {
                StartPoint = PointSet[0];
                MidPoint = PointSet[1];
                EndPoint = PointSet[2];
            }
            // PointSet is rebuilt before base.UpdateControl runs. It holds the three arrow points
            // plus the box's far corner, so EndPoint (10,20) adds (160,50) with the default size.
            PointSet = new List<Point> { StartPoint, MidPoint, EndPoint, new Point(EndPoint.X + BoxWidth, EndPoint.Y + BoxHeight) };
            base.UpdateControl();
            // Before the template is applied, only the points and the base update happen; the box
            // is styled on a later call.
            if (Base_TextBox == null)
            {
                return;
            }
            // SetLeft and SetTop place the box at EndPoint; they take effect only when its parent
            // is a Canvas.
            Canvas.SetLeft(Base_TextBox, EndPoint.X);
            Canvas.SetTop(Base_TextBox, EndPoint.Y);
            Base_TextBox.Text = ArrowText;
            Base_TextBox.MinWidth = BoxWidth;
            Base_TextBox.MinHeight = BoxHeight;
            Base_TextBox.FontSize = TextSize;
            // The text and the border share the stroke brush.
            Base_TextBox.Foreground = Base_TextBox.BorderBrush = StrokeColor;
            Base_TextBox.BorderThickness = BorderSize;
            Base_TextBox.Background = TextControl.HighlightBrush(isHighLight);
        }

        public static ArrowTextControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_ArrowTextControl s = JsonSerializerHelper.JsonDeserialize<S_ArrowTextControl>(str))
            {
                var control = new ArrowTextControl
                {
                    ArrowStyle = s.ArrowStyle, BorderSize = s.BorderSize, BoxWidth = s.BoxWidth, BoxHeight = s.BoxHeight, isHighLight = s.isHighLight,
                    isTrans = s.isTrans, isFixed = s.isFixed, MidPoint = s.MidPoint, ArrowText = s.ArrowText
                };
                // Read runs after the initializer. TextSize and the font come afterwards from the
                // same record, and TextSize falls back to the default 20 when SizeSet has no
                // second part.
                control.Read(s, brush, s.SizeSet, s.DashSize);
                control.TextSize = TextControl.ReadTextSize(s.SizeSet, control.TextSize);
                // ReadFont sets the family, style and weight on this control and returns the
                // underline. If fontConfig is missing or too short, the font is left as it is and
                // UnderLine becomes null.
                control.UnderLine = TextControl.ReadFont(control, s.fontConfig);
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_ArrowTextControl
            {
                ArrowStyle = ArrowStyle, BorderSize = BorderSize, BoxWidth = BoxWidth, BoxHeight = BoxHeight, DashSize = DashSize, StrokeColor = ColorText, isHighLight = isHighLight,
                isTrans = isTrans, isFixed = isFixed, MidPoint = MidPoint, ArrowText = ArrowText, SizeSet = SizeText + "|" + TextSize.ToString(CultureInfo.InvariantCulture),
                fontConfig = TextControl.FontConfig(this, UnderLine)
            })
            {
                return Write(s);
            }
        }
    }
}
