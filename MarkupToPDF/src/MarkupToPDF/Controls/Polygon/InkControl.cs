/*
 * A freehand markup: PointC holds the strokes, and each non-empty stroke becomes its own open
 * figure. PointSet mirrors all stroke points in order, so the base's moving, bounds and rotation,
 * which work on PointSet, reach the strokes through UpdateControl. FromString and Serialize carry
 * the strokes, paint, size and dash pattern.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Polygon
{
    /// <summary>
    /// Freehand strokes, each a polyline through its points.
    /// </summary>
    public class InkControl : PathControl
    {
        public List<StylusPointSet> PointC { get; set; } = new List<StylusPointSet>();

        public InkControl()
        {
            ControlType = ControlType.FreeHand;
        }

        protected override Geometry CreateGeometry()
        {
            var geometry = new PathGeometry();
            // Empty strokes are skipped, because a figure needs a start point. The base draws
            // nothing at all unless PointSet is non-empty.
            foreach (var stroke in PointC.Where(x => x.pointSet.Count > 0))
            {
                var figure = new PathFigure { StartPoint = stroke.pointSet[0] };
                figure.Segments.Add(new PolyLineSegment(stroke.pointSet.Skip(1), true));
                geometry.Figures.Add(figure);
            }
            return geometry;
        }

        /// <summary>
        /// PointSet holds the strokes' points one after another, so a move or turn of PointSet
        /// carries the strokes with it.
        /// </summary>
        public override void UpdateControl()
        {
            // With strokes of 3 and 2 points and a PointSet of 5 points, the first 3 go to the
            // first stroke and the next 2 to the second. When the counts differ, the strokes are
            // left unchanged.
            if (PointSet.Count == PointC.Sum(x => x.pointSet.Count))
            {
                int i = 0;
                // The counter i is captured and shared across all strokes, so it keeps counting
                // from one stroke into the next.
                PointC.ForEach(stroke => stroke.pointSet = stroke.pointSet.Select(p => PointSet[i++]).ToList());
            }
            base.UpdateControl();
        }

        public static InkControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_PolyControl s = JsonSerializerHelper.JsonDeserialize<S_PolyControl>(str))
            {
                // A record without strokes gives an empty list, so the Sum and Where calls never
                // see null.
                var control = new InkControl { Paint = s.PaintState, PointC = s.PointC ?? new List<StylusPointSet>() };
                control.Read(s, brush, s.SizeSet, s.DashSize);
                return control;
            }
        }

        public override string Serialize()
        {
            // The record's Type is the current ControlType, and IsCompleted is always written as
            // true.
            using (var s = new S_PolyControl { StrokeColor = ColorText, SizeSet = SizeText, PaintState = Paint, PointC = PointC, IsCompleted = true, Type = ControlType, DashSize = DashSize })
            {
                return Write(s);
            }
        }
    }
}
