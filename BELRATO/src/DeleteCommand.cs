/*
 * Removes a group of markup controls from the viewer and records the removal as a single
 * Delete_Markup undo entry. Each control is taken out of both control collections and out of the
 * markup list, and the page navigator is told of each removal. Entries marked IsUndo are then
 * purged from the undo list before the new record is appended.
 */
using BELRATO.Common;
using MarkupToPDF.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELRATO
{
    public class DeleteCommand
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps callers on Instance.
        /// </summary>
        static readonly DeleteCommand _instance = new DeleteCommand();
        private DeleteCommand() { }

        public static DeleteCommand Instance
        {
            get
            {
                return _instance;
            }
        }

        public void Execute(ICollection<CommentUserInfo> comments)
        {
            Undo_data UndoData = new Undo_data { IsUndo = false, Event = Event_Type.Delete_Markup, EventTime = DateTime.Now, Markup_List = new List<Multi_Undo_data>() };

            foreach (var comment in comments)
            {
                Multi_Undo_data multi_Undo_Data = new Multi_Undo_data { Markup = comment };
                UndoData.Markup_List.Add(multi_Undo_Data);
                ViewerDataModel.Instance.MarkupControls_USER.Remove(comment);
                ViewerDataModel.Instance.MarkupControls.Remove(comment);
                // Picks the list item whose ID equals the control's CommentID; when none matches,
                // null is handed to Remove.
                var DeleteItem = ViewerDataModel.Instance.MyMarkupList.Where(d => d.ID == comment.CommentID).FirstOrDefault();
                ViewerDataModel.Instance.MyMarkupList.Remove(DeleteItem);
                // The navigator gets the CommentID taken from the control's serialized markup,
                // with no new markup string.
                ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(null, Event_Type.Delete_Markup, MarkupToPDF.Controls.Parsing.MarkupParser.MarkupToString(multi_Undo_Data.Markup, App.ViewInfo.UserID).CommentID);

            }

            // Undone entries are dropped first, so this deletion is appended after the remaining
            // entries as the newest record.
            ViewerDataModel.Instance.UndoDataList.Where(data => data.IsUndo == true).ToList().ForEach(i => { ViewerDataModel.Instance.UndoDataList.Remove(i); });
            ViewerDataModel.Instance.UndoDataList.Add(UndoData);
        }
    }  
}
