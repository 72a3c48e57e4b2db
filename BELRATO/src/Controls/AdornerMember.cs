/*
 * Provides a thumb that dims unless hovered and can shift by a rotated offset, plus a holder that
 * pairs a drawn element with its thumbs. UpdateThumb puts thumb i on path point i. For an
 * arrow-text control whose isTrans is false, it then moves the second thumb relative to the text
 * box edge nearest MidPoint. RotateAbout rotates the path points, has the control update, then
 * calls UpdateThumb so the thumbs follow.
 */
using System;
using System.Collections.Generic;
using MarkupToPDF.Controls.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using MarkupToPDF.Controls.Text;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using MarkupToPDF.Common;

namespace BELRATO.Controls
{
    /// <summary>
    /// 选择Thumb
    /// </summary>
    public class MyThumb : Thumb
    {
        public MyThumb()
        {
            // Resting opacity; it matches the value restored on mouse leave, so the thumb only
            // brightens while hovered.
            this.Opacity = 0.6;
            MouseEnter += MyThumb_MouseEnter;
            MouseLeave += MyThumb_MouseLeave;
        }

        /// <summary>
        /// Rotates the offset (dx, dy) by angle degrees before adding it to the Canvas position,
        /// e.g. dx=10, dy=0, angle=90 gives x≈0, y=10, moving the thumb 10 down.
        /// </summary>
        public void Translate(double dx, double dy, double angle)
        {
            double ang = angle * Math.PI / 180;
            double cosa = Math.Cos(ang);
            double sina = Math.Sin(ang);

            double x = dx * cosa - dy * sina;
            double y = dx * sina + dy * cosa;
            Canvas.SetLeft(this, Canvas.GetLeft(this) + x);
            Canvas.SetTop(this, Canvas.GetTop(this) + y);
        }

        private void MyThumb_MouseLeave(object sender, MouseEventArgs e)
        {
            this.Opacity = 0.6;
        }

        private void MyThumb_MouseEnter(object sender, MouseEventArgs e)
        {
            this.Opacity = 1;
        }
    }
    public class AdornerMember
    {
        public UIElement DrawingData
        {
            get;
            set;
        }

        public ControlType Drawingtype
        {
            get;
            set;
        }
        public double DrawingAngle
        {
            get;
            set;
        }
        public List<MyThumb> ThumbList
        {
            get;
            set;
        }
        public string Symbol_ID
        {
            get;
            set;
        }
        public long Group_ID
        {
            get;
            set;
        }


        /// <summary>
        /// Requires DrawingData to be an IPath and ThumbList to hold at least PointSet.Count
        /// thumbs, since thumbs are indexed by point position.
        /// </summary>
        public void UpdateThumb()
        {
            var drawing = this.DrawingData as IPath;

            for (int i = 0; i < drawing.PointSet.Count; i++)
            {
                Canvas.SetLeft(this.ThumbList[i], drawing.PointSet[i].X);
                Canvas.SetTop(this.ThumbList[i], drawing.PointSet[i].Y);
            }
            if (this.DrawingData is ArrowTextControl)
            {
                if (!(this.DrawingData as ArrowTextControl).isTrans)
                {
                    // Collects the midpoints of the text box's top, bottom, left and right edges
                    // from its Canvas position and BoxWidth/BoxHeight; the index order matters for
                    // the checks below.
                    var pp = new List<Point>();
                    var zc = this.DrawingData as ArrowTextControl;
                    pp.Add(new Point(Canvas.GetLeft(zc.Base_TextBox) + zc.BoxWidth / 2, Canvas.GetTop(zc.Base_TextBox)));
                    pp.Add(new Point(Canvas.GetLeft(zc.Base_TextBox) + zc.BoxWidth / 2, Canvas.GetTop(zc.Base_TextBox) + zc.BoxHeight));
                    pp.Add(new Point(Canvas.GetLeft(zc.Base_TextBox), Canvas.GetTop(zc.Base_TextBox) + zc.BoxHeight / 2));
                    pp.Add(new Point(Canvas.GetLeft(zc.Base_TextBox) + zc.BoxWidth, Canvas.GetTop(zc.Base_TextBox) + zc.BoxHeight / 2));
                    // When fixed, thumb 1 sits 50 units outward from the chosen edge midpoint,
                    // perpendicular to that edge, e.g. a top midpoint at (100,40) gives (100,-10).
                    if (zc.isFixed)
                    {
                        var midp = MathSet.getNearPoint(pp, zc.MidPoint);
                        var midpoint = midp;
                        if (pp[0] == midp)
                        {
                            midpoint = new Point(midp.X, midp.Y - 50);
                        }
                        else if (pp[1] == midp)
                        {
                            midpoint = new Point(midp.X, midp.Y + 50);
                        }
                        else if (pp[2] == midp)
                        {
                            midpoint = new Point(midp.X - 50, midp.Y);
                        }
                        else if (pp[3] == midp)
                        {
                            midpoint = new Point(midp.X + 50, midp.Y);
                        }
                        Canvas.SetLeft(ThumbList[1], midpoint.X);
                        Canvas.SetTop(ThumbList[1], midpoint.Y);
                    }
                    else
                    {
                        // Otherwise thumb 1 goes to the point MathSet.getMiddlePoint derives from
                        // StartPoint and the edge midpoint picked for MidPoint.
                        var midp = MathSet.getNearPoint(pp, zc.MidPoint);
                        var midpoint = MathSet.getMiddlePoint(zc.StartPoint, midp);
                        Canvas.SetLeft(ThumbList[1], midpoint.X);
                        Canvas.SetTop(ThumbList[1], midpoint.Y);
                    }
                }
            }
        }


        /// <summary>
        /// Replaces each path point in place with its rotation about at; UpdateControl runs before
        /// UpdateThumb so the control redraws from the new points and the thumbs then follow them.
        /// </summary>
        public void RotateAbout(Point at, double angle)
        {
            for (int i = 0; i < (this.DrawingData as IPath).PointSet.Count; i++)
            {
                (this.DrawingData as IPath).PointSet[i] = MathSet.RotateAbout(at, (this.DrawingData as IPath).PointSet[i], angle);
            }
            (this.DrawingData as CommentUserInfo).UpdateControl();
            UpdateThumb();
        }
    }
}
