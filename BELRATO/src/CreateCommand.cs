/*
 * Records a newly created markup as a one-entry Insert step in the undo list, tells the page
 * navigator about it, then has the control apply its overview data; the single instance is reached
 * through Instance.
 */
namespace BELRATO
{
    using BELRATO.Common;
    using BELRATO.Controls;
    using MarkupToPDF.Common;
    using MarkupToPDF.Controls.Parsing;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public class CreateCommand
    {
        private static readonly CreateCommand _instance = new CreateCommand();

        static CreateCommand()
        {
        }

        private CreateCommand()
        {
        }

        public static CreateCommand Instance
        {
            get { return _instance; }
        }

        public void Execute(CommentUserInfo control)
        {
            // Drops every entry flagged IsUndo before the new step is appended, so those undone
            // steps are gone from the list once anything is inserted.
            ViewerDataModel.Instance.UndoDataList.Where(data => data.IsUndo == true).ToList().ForEach(i => { ViewerDataModel.Instance.UndoDataList.Remove(i); });
            Undo_data Undo_Data = new Undo_data { IsUndo = false, Event = Event_Type.Insert, EventTime = DateTime.Now, Markup_List = new List<Multi_Undo_data>() };
            Multi_Undo_data multi_Undo_Data = new Multi_Undo_data { Markup = control };
            Undo_Data.Markup_List.Add(multi_Undo_Data);
            ViewerDataModel.Instance.UndoDataList.Add(Undo_Data);
            // The navigator gets the markup serialized for the current user; the comment ID
            // argument is null for an insert.
            ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(MarkupParser.MarkupToString(multi_Undo_Data.Markup, App.ViewInfo.UserID), Event_Type.Insert, null);

            control.ApplyOverViewData();
        }
    }
}
