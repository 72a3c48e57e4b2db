using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Common
{
    /// <summary>
    /// A markup's kind; stored as a markup's DATA_TYPE.
    /// </summary>
    public enum ControlType
    {
        Line, Arrow, LineDelete, Dimension, DimensionHori, PartDimension, LineChain, multilines, Arc, ArrowArc,
        ArrowLine, ArrowTxtLine, ArrowTextLine, ArrowRectLine, ArrowRectTxtLine, ArrowEllipLine, ArrowFilledEllipLine,
        ArrowTrans, ArrowTransBorder, ArrowTransCloud, ArrowText, ArrowTransText, ArrowTransTextBorder, ArrowTransTextCloud,
        Rectangle, Rectangler, CloudRect, Circle, Ellipse, Triangle, Polygon, Cloud, FreeHand, FreeDraw,
        Text, TextBorder, TextCloud, Picture, Calendar, Sign, RealSign, Stamp, CheckList, RectList, Telerik,
        InsideWhite, OverlapWhite, ClipWhite, Coordinate
    }

    public enum PaintSet
    {
        None,
        Fill,
        Hatch
    }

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
