/*
 * Serializes every selected markup to the clipboard the same way the copy command does, then
 * removes each one through the page navigator and empties the select layer; the single instance is
 * reached through Instance.
 */
namespace BELRATO
{
    using BELRATO.Common;
    using BELRATO.Controls;
    using MarkupToPDF.Common;
    using MarkupToPDF.Controls.Parsing;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public class CutCommand
    {
        private static readonly CutCommand _instance = new CutCommand();

        static CutCommand()
        {
        }

        private CutCommand()
        {
        }

        public static CutCommand Instance
        {
            get { return _instance; }
        }

        public void Execute()
        {
            // With nothing selected nothing happens, and the clipboard keeps its previous content.
            if (ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Count > 0)
            {
                string dr = string.Empty;
                foreach (var item in ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children)
                {
                    string type = string.Empty;

                    if (item.GetType().Name == "AdornerFinal")
                    {
                        foreach (AdornerMember member in (item as AdornerFinal).Members.Cast<AdornerMember>())
                        {
                            MarkupParser.MarkupReturn root = MarkupParser.MarkupToString(member.DrawingData as CommentUserInfo, App.ViewInfo.UserID);
                            type = (member.Symbol_ID != null) ? "|SymbolID|" + member.Symbol_ID : "";

                            dr += "|OR|" + root.ConvertData + type;
                            // Removal uses the CommentID from the serialization and is issued
                            // right after that member's data is appended, so every removed markup
                            // is already in dr.
                            ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(null, Event_Type.Delete, root.CommentID);
                        }

                        // dr accumulates over all frames, so the clipboard set by the last frame
                        // holds every cut member.
                        Clipboard.SetDataObject(dr);
                    }
                }

                // Clears the whole selection layer once all members are on the clipboard, so
                // nothing cut stays selected; the frames let their markups go first.
                ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.OfType<AdornerFinal>().ToList().ForEach(adorner => adorner.unRegister());
                ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Clear();
            }
        }
    }
}
