/*
 * Sends the viewer's markups and symbols to the service clients held by the main menu, then
 * refreshes the markup views. Execute handles the given markup info states one at a time. For each
 * state it builds rows from ViewerDataModel's markup list and awaits the save before moving on to
 * the next. It uses the project, document and user that were set on the shared instance
 * beforehand. The symbol and page-angle methods each make one service call, either with a single
 * record they build or with the list they are given, and log it.
 */
using IKCOM;
using BELRATO.Common;
using BELRATO.KcomService;
using BELRATO.Views;
using KCOMDataModel.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BELRATO.Events
{
    public class SaveCommand
    {
        private static readonly SaveCommand _instance;
        static SaveCommand()
        {
            _instance = new SaveCommand();
        }
        private SaveCommand() { }
        public static SaveCommand Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Project_No, document_id and user_id must be set before Execute runs; it passes them
        /// unchanged to every save call.
        /// </summary>
        public string Project_No { get; set; }
        public string document_id { get; set; }
        public string user_id { get; set; }
        public int page_no { get; set; }
        public IKCOM.ViewInfo _ViewInfo;
        public void MarkupConsolidate()
        {
          
        }

        /// <summary>
        /// Because this method is async void, it returns to its caller at the first await. Callers
        /// therefore cannot wait for the saves to finish or catch what the catch block rethrows.
        /// </summary>
        public async void Execute(ICollection<IKCOM.MarkupInfoItem> UserStates)
        {
            try
            {
                MainMenu mainmenu = ViewerDataModel.Instance.SystemMain.dzMainMenu;
                ServiceTalbeNiaClient client = mainmenu.BaseTaskClient;

                foreach (var UserState in UserStates)
                {
                    List<MARKUP_DATA> markupdata = new List<MARKUP_DATA>();
                    // Rows are taken from the markup list by MarkupInfoID and deduplicated by ID,
                    // keeping the first of each. Every row gets this state's version ID. Example:
                    // entries with IDs a, a and b give two rows, a and b.
                    ViewerDataModel.Instance.MyMarkupList.Where(d => d.MarkupInfoID == UserState.MarkupInfoID).ToList().GroupBy(p => p.ID)
                                        .Select(g => g.First()).ToList().ForEach(value =>
                                        {
                                            markupdata.Add(new MARKUP_DATA
                                            {
                                                ID = value.ID,
                                                PAGENUMBER = value.PageNumber,
                                                DATA = value.Data,
                                                MARKUPINFO_VERSION_ID = UserState.MarkupVersionID,
                                                DATA_TYPE = value.Data_Type,
                                                SYMBOL_ID = value.Symbol_ID
                                            });
                                        });
                    // Saves run one after another. If one throws, the loop stops, so later states
                    // are not saved and the grid is not rebound.
                    var SaveResult = await client.SaveMarkupDataAsync(UserState, Project_No, document_id, user_id, markupdata);
                    Logger.sendResLog("SaveCommand.Instance.Execute", string.Format("SaveMarkupData Call Project : {0} DocID :{1} User ID {2} result {3}", Project_No, document_id, user_id, SaveResult), 1);

                    mainmenu.MarkupitemViewUpdate(UserState.MarkupInfoID);

                }
                // This runs after the loop even when UserStates is empty, so the grid is rebound
                // and the temp file is removed without any save.
                mainmenu.gridViewMarkup.Rebind();

                TempFile.Remove();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SymbolSave(string Name, string Url, string Data)
        {
            try
            {
                // A private symbol gets a fresh short ID and the current user as its owner; the
                // public symbol below gets a department instead of an owner.
                SYMBOL_PRIVATE dr = new SYMBOL_PRIVATE
                {
                    ID = Commons.shortGuid(),
                    MEMBER_USER_ID = App.ViewInfo.UserID,
                    NAME = Name,
                    IMAGE_URL = Url,
                    DATA = Data,
                };
                Logger.sendReqLog("SaveSymbolAsync: ", dr.ID + "," + dr.MEMBER_USER_ID + "," + dr.NAME + "," + dr.IMAGE_URL + "," + dr.DATA, 1);
                ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SaveSymbolAsync(dr);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SymbolSave_Public(string Name, string Url, string Data, string Department)
        {
            try
            {
                SYMBOL_PUBLIC dr = new SYMBOL_PUBLIC
                {
                    ID = Commons.shortGuid(),
                    DEPARTMENT = Department,
                    NAME = Name,
                    IMAGE_URL = Url,
                    DATA = Data,
                };
                Logger.sendReqLog("AddPublicSymbol: ", dr.ID + "," + dr.DEPARTMENT + "," + dr.NAME + "," + dr.IMAGE_URL + "," + dr.DATA, 1);
                ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.AddPublicSymbol(dr);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async void PageAngleSave(string project_no, List<DOCPAGE> _mldocpage)
        {
            try
            {
                bool result = await ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseTaskClient.SavePageAngleAsync(project_no, _mldocpage);
                // Pending rotations are cleared only after the save call returns; if the call
                // throws, they stay in RotationDocs.
                ViewerDataModel.Instance.RotationDocs.Clear();
                Logger.sendReqLog("SavePageAngle: ", project_no + "," + _mldocpage);
                Logger.sendResLog("SavePageAngle", result.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
