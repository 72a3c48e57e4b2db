/*
 * Serializes every markup held by the selection frames on the select layer into one string and
 * puts it on the clipboard; the single instance is reached through Instance.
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

    public class CopyCommand
    {
        private static readonly CopyCommand _instance = new CopyCommand();

        static CopyCommand()
        {
        }

        private CopyCommand()
        {
        }

        public static CopyCommand Instance
        {
            get { return _instance; }
        }

        public void Execute()
        {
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
                            // type is reassigned for each member, so a symbol ID never carries
                            // over to the next member.
                            type = (member.Symbol_ID != null) ? "|SymbolID|" + member.Symbol_ID : "";

                            // Each member adds a segment starting with "|OR|"; two members, the
                            // second with Symbol_ID S1, give "|OR|d1|OR|d2|SymbolID|S1".
                            dr += "|OR|" + root.ConvertData + type;
                        }

                        // dr keeps growing across frames, so each call replaces the clipboard with
                        // everything gathered so far and the last frame's call holds all of it.
                        Clipboard.SetDataObject(dr);
                    }
                }
            }
        }
    }
}
