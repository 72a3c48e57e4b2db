/*
 * Reapplies the step that was undone most recently in ViewerDataModel's shared undo list, then
 * marks that step as done again. It reads the same Undo_data entries that UndoCommand.Execute
 * flags with IsUndo = true. It writes through the same three paths: the user markup collection,
 * the page navigator's markup list and the select layer. Moved or rotated markups go back through
 * UndoCommand.Restore, which swaps the stored state with the shown state, so undo and redo can
 * alternate on one entry. Once UndoCommand.Push records a new step, nothing is left to redo.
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
    public class RedoCommand
    {
        /// <summary>
        /// The single shared instance, built once by the static constructor; the private
        /// constructor stops other code from creating more.
        /// </summary>
        private static readonly RedoCommand _instance;
        static RedoCommand()
        {
            _instance = new RedoCommand();
        }
        private RedoCommand() { }
        public static RedoCommand Instance
        {
            get { return _instance; }
        }

        public void Execute()
        {
            // If undone entries are dropped whenever a step is added, as UndoCommand.Push does,
            // the undone entries are the newest ones, and the oldest of them is the one undone
            // last. Example: with entries at t1, t2 and t3, undoing twice flags t3 and then t2;
            // redo picks t2 first, then t3.
            Undo_data redo = ViewerDataModel.Instance.UndoDataList.Where(data => data.IsUndo).ToList().OrderBy(order => order.EventTime).FirstOrDefault();
            // When nothing is undone there is nothing to redo, and the selection is left as it is.
            if (redo == null) {return; }
            SelectionSet.Instance.UnSelect(ViewerDataModel.Instance.SystemMain.dzMainMenu);
            switch (redo.Event)
            {
                // An undone insert took the markups out, so redo adds each one back and sends it
                // to the page navigator as serialized markup.
                case Event_Type.Insert:
                    foreach (Multi_Undo_data m in redo.Markup_List)
                    {
                        ViewerDataModel.Instance.MarkupControls_USER.Add(m.Markup);
                        ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(MarkupParser.MarkupToString(m.Markup, App.ViewInfo.UserID),Event_Type.Insert, null,null);
                    }
                    break;
                // An undone delete brought the markups back, so redo removes them again and
                // reports each one by comment ID.
                case Event_Type.Delete:
                    foreach (Multi_Undo_data m in redo.Markup_List)
                    {
                        ViewerDataModel.Instance.MarkupControls_USER.Remove(m.Markup);
                        ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(null, Event_Type.Delete, m.Markup.CommentID,null);
                    }
                    break;
                case Event_Type.Select:
                    List<CommentUserInfo> comments1 = new List<CommentUserInfo>();
                    // Undo left the state before it in the entry, and redo puts it back.
                    foreach (Multi_Undo_data m in redo.Markup_List)
                    {
                        ViewerDataModel.Instance.MarkupControls_USER.Remove(m.Markup);
                        UndoCommand.Restore(m);
                        comments1.Add(m.Markup);
                    }
                    // The restored markups are grouped in one AdornerFinal on the select layer.
                    // Unlike the two property cases, this case then calls UnSelect again.
                    var adorner = new AdornerFinal(comments1);
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Add(adorner);
                    SelectionSet.Instance.UnSelect(ViewerDataModel.Instance.SystemMain.dzMainMenu);
                    break;
                case Event_Type.ChangeLineSize:
                    List<CommentUserInfo> comments2 = new List<CommentUserInfo>();
                    // Each markup gets the line size, opacity, dash size and paint stored with it
                    // in the entry. Opacity is set on any markup; the other values are set only
                    // where the markup implements the matching interface.
                    foreach (Multi_Undo_data m in redo.Markup_List)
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
                    foreach (Multi_Undo_data m in redo.Markup_List)
                    {
                        ViewerDataModel.Instance.MarkupControls_USER.Remove(m.Markup);

                        // Only the first matching branch of this chain runs, using values stored
                        // on the entry itself, where zero or null means not set. Example: with
                        // LineSize 0 and Opacity 0.5, only opacity is set, and dash, interval and
                        // paint stay as they are.
                        if (redo.LineSize != 0 && m.Markup is IPath)
                        {
                            (m.Markup as IPath).LineSize = redo.LineSize;
                        }
                        else if (redo.Opacity != 0 && m.Markup != null)
                        {
                            m.Markup.Opacity = redo.Opacity;
                        }
                        else if (redo.DashSize != null && m.Markup is IDashControl)
                        {
                            (m.Markup as IDashControl).DashSize = redo.DashSize;
                        }
                        else if (redo.Interval != 0 && m.Markup is MarkupToPDF.Controls.Line.LineControl)
                        {
                            (m.Markup as MarkupToPDF.Controls.Line.LineControl).Interval = redo.Interval;
                        }
                        else if (m.Markup is IShapeControl)
                        {
                            (m.Markup as IShapeControl).Paint = redo.paint;
                        }
                        comments3.Add(m.Markup);

                    }
                    var adorner2 = new AdornerFinal(comments3);

                    ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Add(adorner2);
                    break;


            }

            // Every entry that shares this EventTime is flipped back to not undone, so entries
            // recorded at the same instant act as one step for both commands.
            ViewerDataModel.Instance.UndoDataList.Where(data => data.EventTime == redo.EventTime).ToList().OrderByDescending(order => order.EventTime).ToList().ForEach(i =>
            {
                i.IsUndo = false;
            });

        }

    }
}
