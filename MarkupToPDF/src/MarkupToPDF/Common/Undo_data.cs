using MarkupToPDF.Controls.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Common
{
    /// <summary>
    /// One event under several names: each group shares its value, so what one command records
    /// reaches the cases the others handle.
    /// </summary>
    public enum Event_Type
    {
        Insert,
        New = Insert,
        Create_Markup = Insert,
        Delete,
        Delete_Markup = Delete,
        Update,
        Modify = Update,
        Select,
        ChangeLineSize,
        UnderColorChange
    }

    /// <summary>
    /// One undo step: the event and the markups it touched.
    /// </summary>
    public class Undo_data
    {
        public bool IsUndo { get; set; }
        public Event_Type Event { get; set; }
        public DateTime EventTime { get; set; }
        public List<Multi_Undo_data> Markup_List { get; set; }
        public double LineSize { get; set; }
        public double Opacity { get; set; }
        public DoubleCollection DashSize { get; set; }
        public double Interval { get; set; }
        public PaintSet paint { get; set; }
    }

    /// <summary>
    /// A markup of an undo step with the values it had.
    /// </summary>
    public class Multi_Undo_data
    {
        public CommentUserInfo Markup { get; set; }
        public List<Point> PointSet { get; set; }
        public double Angle { get; set; }
        public double LineSize { get; set; }
        public double Opacity { get; set; }
        public DoubleCollection DashSize { get; set; }
        public PaintSet paint { get; set; }
    }
}
