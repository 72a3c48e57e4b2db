/*
 * Static geometry helpers over WPF points and matrices; wherever an angle is taken, it is in
 * degrees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Common
{
    public static class MathSet
    {
        /// <summary>
        /// p turned by angle degrees about origin.
        /// </summary>
        public static Point RotateAbout(Point origin, Point p, double angle)
        {
            // Converts degrees to radians. For origin (0,0), p (1,0) and an angle of 90, the next
            // line gives about (0,1), because cos 90° in floating point is near 0 but not exactly
            // 0.
            double rad = angle * Math.PI / 180;
            double dx = p.X - origin.X, dy = p.Y - origin.Y;
            return new Point(origin.X + dx * Math.Cos(rad) - dy * Math.Sin(rad), origin.Y + dx * Math.Sin(rad) + dy * Math.Cos(rad));
        }

        public static Point getMiddlePoint(Point p1, Point p2)
        {
            return new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
        }

        /// <summary>
        /// The point of points nearest to p.
        /// </summary>
        public static Point getNearPoint(List<Point> points, Point p)
        {
            // First throws when points is empty. On a tie the earlier point wins, because OrderBy
            // is stable.
            return points.OrderBy(x => (x - p).Length).First();
        }
    }

    public static class MatrixHelper
    {
        public static Matrix Rotation(double angle)
        {
            var matrix = Matrix.Identity;
            matrix.Rotate(angle);
            return matrix;
        }
    }
}
