/*
 * Declares the markup kinds and the style choices the controls use, plus four small interfaces for
 * points and line size, angle, dash pattern and paint. PathControl implements all four interfaces,
 * so any control derived from it can have these set without code knowing its concrete class.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Common
{
    /// <summary>
    /// A markup's kind; stored as a markup's DATA_TYPE. The text kinds share the values that the
    /// markup list reads text records under.
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// Members are numbered from zero in declaration order, so inserting or reordering one
        /// shifts the number of every member after it, and the aliases below move with their
        /// targets.
        /// </summary>
        Line, Arrow, LineDelete, Dimension, DimensionHori, PartDimension, LineChain, multilines, Arc, ArrowArc,
        ArrowLine, ArrowTxtLine, ArrowTextLine, ArrowRectLine, ArrowRectTxtLine, ArrowEllipLine, ArrowFilledEllipLine,
        ArrowTrans, ArrowTransBorder, ArrowTransCloud,
        Rectangle, Rectangler, CloudRect, Circle, Ellipse, Triangle, Polygon, Cloud, FreeHand, FreeDraw,
        Picture, Calendar, Sign, RealSign, Stamp, CheckList, RectList, Telerik,
        InsideWhite, OverlapWhite, ClipWhite, Coordinate,
        /// <summary>
        /// Each alias has the same number as its target, so ControlType.Text equals
        /// ControlType.Rectangler, and a switch cannot list both names.
        /// </summary>
        Text = Rectangler, TextBorder = Ellipse, TextCloud = Telerik,
        ArrowText = ArrowTxtLine, ArrowTransText = ArrowTextLine, ArrowTransTextBorder = ArrowRectTxtLine, ArrowTransTextCloud = ArrowEllipLine
    }

    /// <summary>
    /// PathControl.UpdateControl maps None to no fill, Fill to the stroke brush itself, and Hatch
    /// to a brush of the stroke colour at opacity 0.3.
    /// </summary>
    public enum PaintSet
    {
        None,
        Fill,
        Hatch
    }

    /// <summary>
    /// LineControl draws a head at the end for ArrowLine and at both ends for TwinLine; it draws
    /// the other styles as a plain line, and the style only picks the stored kind.
    /// </summary>
    public enum LineStyleSet
    {
        SingleLine,
        ArrowLine,
        TwinLine,
        CancelLine,
        DimLine
    }

    public interface IPath
    {
        List<Point> PointSet { get; set; }
        double LineSize { get; set; }
    }

    public interface IViewBox
    {
        double CommentAngle { get; set; }
    }

    public interface IDashControl
    {
        DoubleCollection DashSize { get; set; }
    }

    public interface IShapeControl
    {
        PaintSet Paint { get; set; }
    }
}
