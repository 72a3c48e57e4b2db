/*
 * Records move and rotation steps in ViewerDataModel's shared undo list and reverses the newest
 * step that is not yet undone. Push first drops every undone entry, ending any redo chain, and
 * then adds one Select entry holding each markup's points and angle. Execute picks the newest
 * entry whose IsUndo is false. It applies the opposite of that entry's event to the user markup
 * collection, the page navigator and the select layer, then sets IsUndo; RedoCommand reads the
 * same flag from the other end. RedoCommand also calls Restore, so both commands swap the same
 * stored state.
 */
using BELRATO.Common;
using BELRATO.Controls;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Parsing;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BELRATO.Events
{
    public class UndoCommand
    {
        /// <summary>
        /// The single shared instance, created by the static constructor; the private constructor
        /// allows no others.
        /// </summary>
        private static readonly UndoCommand _instance;
        static UndoCommand()
        {
            _instance = new UndoCommand();
        }
        private UndoCommand() { }
        public static UndoCommand Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Records the current points and angle of each selected markup as one Select entry, so
        /// undo can put them back after a move or rotation. dAngle is the angle stored for a
        /// markup that has none of its own.
        /// </summary>
        public void Push(ICollection<CommentUserInfo> comments, double dAngle)
        {
            List<Point> pts = new List<Point>();
            Undo_data data1 = new Undo_data
            {
                IsUndo = false,
                Event = Event_Type.Select,
                EventTime = System.DateTime.Now,
                Markup_List = new List<MarkupToPDF.Common.Multi_Undo_data>()
            };
            Multi_Undo_data mult = new Multi_Undo_data();
            foreach (var comment in comments)
            {
                mult.PointSet = new List<Point>();
                pts = new List<Point>();
                // For text, StartPoint goes in first, so PointSet[0] is the position that the text
                // is placed at when undo gives it these points back.
                if (comment is MarkupToPDF.Controls.Text.TextControl)
                {
                    mult.PointSet.Add((comment as MarkupToPDF.Controls.Text.TextControl).StartPoint);
                    mult.PointSet.Add((comment as MarkupToPDF.Controls.Text.TextControl).EndPoint);
                }

                // Every comment must implement IPath, because its PointSet is read through the
                // cast without a check. For text, these points come after the start and end
                // points.
                foreach (Point p in (comment as IPath).PointSet)
                {
                    mult.PointSet.Add(p);
                }
                // For a markup that is not an IViewBox the cast gives null, so the ?? falls back
                // to dAngle.
                mult.Angle = (comment as IViewBox)?.CommentAngle ?? dAngle;
                mult.Markup = comment;
                data1.Markup_List.Add(mult);

                // Each recorded markup is also sent to the page navigator as a serialized Select
                // update.
                ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(MarkupParser.MarkupToString(mult.Markup, App.ViewInfo.UserID),Event_Type.Select,null,null);
                // A fresh record is made for the next markup, so no two markups in the entry share
                // one object.
                mult = new Multi_Undo_data();              
            }
            // Dropping undone entries before adding keeps them at the newest end of the list,
            // which RedoCommand's oldest-first pick relies on. After this line nothing is left to
            // redo.
            ViewerDataModel.Instance.UndoDataList.Where(data => data.IsUndo).ToList().ForEach(i => { ViewerDataModel.Instance.UndoDataList.Remove(i); });
            ViewerDataModel.Instance.UndoDataList.Add(data1);

        }

        /// <summary>
        /// Gives the markup the points and angle of the entry, and keeps in the entry those it
        /// had, so that redo, and undo after it, put back each other's state. Text is placed by
        /// its first point.
        /// </summary>
        internal static void Restore(Multi_Undo_data m)
        {
            // ToList copies the points, so the entry and the markup never share one list. Example:
            // the markup shows points Q at angle 30 and the entry holds P and 0. After this call
            // the markup shows P at 0 and the entry holds Q and 30; a second call swaps them back.
            var shown = (m.Markup as IPath).PointSet.ToList();
            // The markup must implement both IViewBox and IPath; otherwise a cast gives null and
            // the call throws.
            var shownAngle = (m.Markup as IViewBox).CommentAngle;
            (m.Markup as IViewBox).CommentAngle = m.Angle;
            (m.Markup as IPath).PointSet = m.PointSet.ToList();
            // UpdateControl runs only after both the angle and the points are set, so the control
            // is redrawn with the complete restored state.
            m.Markup.UpdateControl();
            m.PointSet = shown;
            m.Angle = shownAngle;
        }

        public void Execute()
        {
            SelectionSet.Instance.UnSelect(ViewerDataModel.Instance.SystemMain.dzMainMenu);
            // The newest entry that is not yet undone is the one to reverse. If there is none, the
            // method returns after clearing the selection.
            Undo_data undo = ViewerDataModel.Instance.UndoDataList.Where(data => !data.IsUndo).ToList().OrderByDescending(order => order.EventTime).FirstOrDefault();
            if (undo == null) {return; }
            switch (undo.Event)
            {
                // Undoing an insert removes each markup and reports a delete to the page navigator
                // by comment ID.
                case Event_Type.Insert:
                    foreach (Multi_Undo_data m in undo.Markup_List)
                    {
                        ViewerDataModel.Instance.MarkupControls_USER.Remove(m.Markup);
                        ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(null, Event_Type.Delete, m.Markup.CommentID,null);
                    }
                    break;
                case Event_Type.Delete:
                    foreach (Multi_Undo_data m in undo.Markup_List)
                    {
                        // Each markup is reloaded before it rejoins the user markup collection,
                        // and the page navigator gets it back as a serialized insert.
                        m.Markup.Load();
                        ViewerDataModel.Instance.MarkupControls_USER.Add(m.Markup);
                        ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(MarkupParser.MarkupToString(m.Markup, App.ViewInfo.UserID), Event_Type.Insert,null,null);
                    }
                    break;
                case Event_Type.Select:
                    List<CommentUserInfo> comments1 = new List<CommentUserInfo>();
                    foreach (Multi_Undo_data m in undo.Markup_List)
                    {
                        // Each markup leaves the user markup collection, takes the stored points
                        // and angle through Restore, and is grouped with the others in one
                        // AdornerFinal on the select layer.
                        ViewerDataModel.Instance.MarkupControls_USER.Remove(m.Markup);
                        Restore(m);
                        comments1.Add(m.Markup);
                    }
                    var adorner = new AdornerFinal(comments1);
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Add(adorner);
                    SelectionSet.Instance.UnSelect(ViewerDataModel.Instance.SystemMain.dzMainMenu);
                    break;
                case Event_Type.ChangeLineSize:
                    List<CommentUserInfo> comments2 = new List<CommentUserInfo>();
                    // Opacity is set on every markup; line size, dash size and paint are set only
                    // where the markup implements IPath, IDashControl or IShapeControl.
                    foreach (Multi_Undo_data m in undo.Markup_List)
                    {
                        ViewerDataModel.Instance.MarkupControls_USER.Remove(m.Markup);

                        if (m.Markup is IPath)
                        {
                            (m.Markup as IPath).LineSize = m.LineSize;
                        }

                        if (m.Markup != null)
                        {
                            m.Markup.Opacity = m.Opacity;
                        }
                        if (m.Markup is IDashControl)
                        {
                            (m.Markup as IDashControl).DashSize = m.DashSize;
                        }
                        if (m.Markup is IShapeControl)
                        {
                            (m.Markup as IShapeControl).Paint = m.paint;
                        }
                        comments2.Add(m.Markup);

                    }
                    var adorner1 = new AdornerFinal(comments2);
                   
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Add(adorner1);

                    break;
                case Event_Type.UnderColorChange:
                    List<CommentUserInfo> comments3 = new List<CommentUserInfo>();
                    foreach (Multi_Undo_data m in undo.Markup_List)
                    {
                        ViewerDataModel.Instance.MarkupControls_USER.Remove(m.Markup);

                        // This chain applies at most one property: the first one whose entry value
                        // is set (nonzero or non-null) and that the markup supports, with paint as
                        // the fallback for shapes. Example: with LineSize 2 on a path markup, only
                        // its line size is set, even if Opacity is set as well.
                        if (undo.LineSize!= 0 && m.Markup is IPath)
                        {
                            (m.Markup as IPath).LineSize = undo.LineSize;
                        }
                        else if (undo.Opacity != 0 && m.Markup != null)
                        {
                            m.Markup.Opacity = undo.Opacity;
                        }
                        else if (undo.DashSize != null && m.Markup is IDashControl)
                        {
                            (m.Markup as IDashControl).DashSize = undo.DashSize;
                        }
                        else if (undo.Interval!=0 && m.Markup is MarkupToPDF.Controls.Line.LineControl)
                        {
                            (m.Markup as MarkupToPDF.Controls.Line.LineControl).Interval = undo.Interval;
                        }
                        else if (m.Markup is IShapeControl)
                        {
                            (m.Markup as IShapeControl).Paint = undo.paint;
                        }
                        comments3.Add(m.Markup);

                    }
                    var adorner2 = new AdornerFinal(comments3);

                    ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Add(adorner2);
                    break;


            }
            // All entries with this EventTime are flagged as undone together. That makes them
            // candidates for RedoCommand and means the next undo skips them.
            ViewerDataModel.Instance.UndoDataList.Where(data => data.EventTime == undo.EventTime).ToList().OrderByDescending(order => order.EventTime).ToList().ForEach(i =>
            {
                i.IsUndo = true;
            });

        }
    }
}
