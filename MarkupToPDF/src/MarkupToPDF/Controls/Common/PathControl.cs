/*
 * Base for the markup controls: it holds the shared points and style, builds a template in the
 * constructor and redraws on each UpdateControl. When WPF applies the template, OnApplyTemplate
 * finds PART_Path and calls UpdateControl, which rotates the control about the centre of ItemRect
 * and sets the path from CreateGeometry. Subclasses override CreateVisualTree, IsClosed,
 * CreateGeometry or UpdateControl, and can use WithArrowHead and CloudGeometry to build shapes.
 * Their FromString methods call Read to load a record's common fields, and their Serialize methods
 * call Write, which fills the same fields and returns "|DZ|" followed by the compressed JSON.
 */
using MarkupToPDF.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace MarkupToPDF.Controls.Common
{
    /// <summary>
    /// What the markup controls share: their points, line, dash, paint and angle, a default template
    /// that draws a path through PointSet, and the reading and writing of the record's common part.
    /// </summary>
    public class PathControl : CommentUserInfo, IPath, IViewBox, IDashControl, IShapeControl
    {
        /// <summary>
        /// Stays null until the template is applied, and also when a subclass's tree has no
        /// PART_Path; UpdateControl then only sets the rotation.
        /// </summary>
        public Path Base_Path { get; private set; }
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
        public List<Point> PointSet { get; set; } = new List<Point>();
        /// <summary>
        /// Also scales arrow heads: each side of a head is LineSize * 4 long, so 12 at the default
        /// of 3.
        /// </summary>
        public double LineSize { get; set; } = 3;
        public DoubleCollection DashSize { get; set; }
        public PaintSet Paint { get; set; }
        public double CommentAngle { get; set; }
        public SolidColorBrush StrokeColor { get; set; } = Brushes.Red;
        public string UserID { get; set; }
        public string Memo { get; set; }

        public PathControl()
        {
            // CreateVisualTree is virtual and called here, so an override runs before the subclass
            // constructor body and must not depend on fields that body sets.
            Template = new ControlTemplate(GetType()) { VisualTree = CreateVisualTree() };
        }

        /// <summary>
        /// The template's parts: a canvas holding the path PART_Path.
        /// </summary>
        protected virtual FrameworkElementFactory CreateVisualTree()
        {
            var canvas = new FrameworkElementFactory(typeof(Canvas));
            canvas.AppendChild(new FrameworkElementFactory(typeof(Path), "PART_Path"));
            return canvas;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The "as" cast gives null when the tree has no PART_Path, which is the case for
            // ImgControl and SymControlN.
            Base_Path = GetTemplateChild("PART_Path") as Path;
            UpdateControl();
        }

        /// <summary>
        /// Shapes close their path back to the first point.
        /// </summary>
        protected virtual bool IsClosed
        {
            get { return false; }
        }

        protected virtual Geometry CreateGeometry()
        {
            // Needs at least one point; UpdateControl calls this only when PointSet is not empty.
            // With a single point, the polyline segment has no points.
            var figure = new PathFigure { StartPoint = PointSet[0], IsClosed = IsClosed };
            figure.Segments.Add(new PolyLineSegment(PointSet.Skip(1), true));
            return new PathGeometry(new[] { figure });
        }

        /// <summary>
        /// Two short strokes at the end of the segment from -> to.
        /// </summary>
        protected Geometry WithArrowHead(Geometry line, Point from, Point to)
        {
            // back points from the tip towards the tail; when the two points coincide there is no
            // direction, so the line is returned without a head.
            var back = from - to;
            if (back.Length == 0)
            {
                return line;
            }
            back.Normalize();
            // With LineSize 3, back becomes a vector 12 long; rotating it by +30 and -30 degrees
            // gives the two sides of a V whose point is at to.
            back *= LineSize * 4;
            // The head is a separate figure that runs from the end of one side, through the tip,
            // to the end of the other side.
            var head = new PathFigure { StartPoint = to + new RotateTransform(30).Value.Transform(back) };
            head.Segments.Add(new PolyLineSegment(new[] { to, to + new RotateTransform(-30).Value.Transform(back) }, true));
            // Turns any Geometry into a PathGeometry, so that the head figure can be added to its
            // figures.
            var geometry = PathGeometry.CreateFromGeometry(line);
            geometry.Figures.Add(head);
            return geometry;
        }

        /// <summary>
        /// A cloud through the points: each side is a chain of arcs of about arcLength, bulging
        /// outward.
        /// </summary>
        protected static Geometry CloudGeometry(IList<Point> points, bool isClosed, double arcLength)
        {
            // Shoelace sum, which is twice the signed area. For the square
            // (0,0),(10,0),(10,10),(0,10) the terms are 0, 100, 100 and 0, giving 200, so the
            // sweep is Clockwise.
            var area = 0.0;
            for (int i = 0; i < points.Count; i++)
            {
                // The modulo wraps the last point to the first, so the sum includes the closing
                // side even when the figure is drawn open.
                var next = points[(i + 1) % points.Count];
                area += points[i].X * next.Y - next.X * points[i].Y;
            }
            var sweep = area >= 0 ? SweepDirection.Clockwise : SweepDirection.Counterclockwise;
            var figure = new PathFigure { StartPoint = points[0], IsClosed = isClosed };
            // A closed figure has Count sides, including the one from the last point back to the
            // first; an open chain has Count - 1 sides.
            for (int i = 0; i < (isClosed ? points.Count : points.Count - 1); i++)
            {
                var side = points[(i + 1) % points.Count] - points[i];
                // A side 100 long with arcLength 30 gives Round(3.33) = 3 arcs, each with a chord
                // of 33.3. Math.Max keeps at least one arc on a short side, and Math.Round rounds
                // halves to even, so 2.5 gives 2.
                var count = Math.Max(1, (int)Math.Round(side.Length / arcLength));
                var step = side / count;
                for (int j = 1; j <= count; j++)
                {
                    // A radius of half the chord makes each arc a semicircle between successive
                    // division points.
                    figure.Segments.Add(new ArcSegment(points[i] + step * j, new Size(step.Length / 2, step.Length / 2), 0, false, sweep, true));
                }
            }
            return new PathGeometry(new[] { figure });
        }

        public override Rect ItemRect
        {
            get
            {
                // Without points, the rectangle spanned by StartPoint and EndPoint is used
                // instead.
                if (PointSet == null || PointSet.Count == 0)
                {
                    return new Rect(StartPoint, EndPoint);
                }
                // Bounding box of all points, starting from a zero-size rectangle at the first
                // point; a single point gives a rectangle of size zero.
                var rect = new Rect(PointSet[0], PointSet[0]);
                PointSet.ForEach(p => rect.Union(p));
                return rect;
            }
        }

        public override void UpdateControl()
        {
            // Points (0,0) and (10,20) give a rotation centre of (5,10), so CommentAngle turns the
            // markup about the middle of its bounds.
            var center = ItemRect.IsEmpty ? new Point() : new Point(ItemRect.X + ItemRect.Width / 2, ItemRect.Y + ItemRect.Height / 2);
            RenderTransform = new RotateTransform(CommentAngle, center.X, center.Y);
            if (Base_Path == null)
            {
                return;
            }
            // An empty PointSet clears the drawing rather than calling CreateGeometry, which
            // indexes PointSet[0].
            Base_Path.Data = PointSet != null && PointSet.Count > 0 ? CreateGeometry() : null;
            Base_Path.Stroke = StrokeColor;
            Base_Path.StrokeThickness = LineSize;
            Base_Path.StrokeDashArray = DashSize;
            // Fill reuses StrokeColor itself; Hatch builds a new brush of the same colour at
            // opacity 0.3, so the stroke brush keeps its own opacity.
            Base_Path.Fill = Paint == PaintSet.None ? null : Paint == PaintSet.Fill ? StrokeColor : new SolidColorBrush(StrokeColor.Color) { Opacity = 0.3 };
        }

        /// <summary>
        /// The line size is the first '|'-separated number of a record's SizeSet.
        /// </summary>
        protected void Read(S_BaseControl s, SolidColorBrush brush, string sizeSet = null, DoubleCollection dashSize = null)
        {
            StartPoint = s.StartPoint;
            EndPoint = s.EndPoint;
            PointSet = s.PointSet ?? new List<Point>();
            CommentAngle = s.Angle;
            // An Opac of 0 is read as 1, fully opaque.
            Opacity = s.Opac == 0 ? 1 : s.Opac;
            UserID = s.UserID;
            Memo = s.Memo;
            StrokeColor = brush;
            DashSize = dashSize;
            if (!string.IsNullOrEmpty(sizeSet))
            {
                // A SizeSet of "5|2" gives a LineSize of 5. The invariant culture reads "2.5" with
                // a dot on any locale, matching SizeText; with no SizeSet, LineSize keeps its
                // current value, 3 by default.
                LineSize = double.Parse(sizeSet.Split('|')[0], CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Fills the record's common part and gives its stored form; Name is the control's class,
        /// which MarkupParser.FromString reads it back by.
        /// </summary>
        protected string Write(S_BaseControl s)
        {
            s.Name = GetType().Name;
            s.StartPoint = StartPoint;
            s.EndPoint = EndPoint;
            s.PointSet = PointSet;
            s.Angle = CommentAngle;
            s.Opac = Opacity;
            s.UserID = UserID;
            s.Memo = Memo;
            return "|DZ|" + JsonSerializerHelper.CompressString(s.JsonSerialize());
        }

        protected string ColorText
        {
            // Color.ToString gives the "#AARRGGBB" form. FromString methods take their colour from
            // the brush argument, not from this stored text.
            get { return StrokeColor.Color.ToString(); }
        }

        protected string SizeText
        {
            // Written in the invariant culture so that Read parses it back the same way on any
            // locale.
            get { return LineSize.ToString(CultureInfo.InvariantCulture); }
        }
    }
}
