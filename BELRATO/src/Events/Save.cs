/*
 * Saves the viewer's markups, user or department symbols and page rotations by building records
 * and passing them to the BaseClient reached through the shared ViewerDataModel singleton. Each
 * save logs its request with Logger, calls the client, and for markups and rotations also logs the
 * client's result. Markup saves read the Project_No, document_id and user_id properties, so these
 * must be set before MarkupSave is called. Each save method rethrows any exception to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using Telerik.Windows.Controls;
using System.IO;
using KCOMDataModel.DataModel;

namespace BELRATO.Events
{
    public class Save
    {
        TempFile temp = new TempFile();

        public IKCOM.ViewInfo _ViewInfo;

        public string Project_No {get;set;}
        public string document_id {get;set;}
        public string user_id {get;set;}
        public int page_no { get; set; }
        
        /// <summary>
        /// Takes 16 random bytes, Base64-encodes them, keeps the first 10 characters minus any '/'
        /// or '+', and appends the current UTC tick count in hex. The random part is therefore 8 to
        /// 10 characters long.
        /// </summary>
        public static string shortGuid()
        {
            byte[] buffer = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(buffer);
            }
            Guid g = new Guid(buffer);
            return Convert.ToBase64String(g.ToByteArray())
                          .Substring(0, 10).Replace("/", "").Replace("+", "") + DateTime.UtcNow.Ticks.ToString("x");
        }

        public static string shortCommentKey()
        {
            // Three bytes encode to exactly four Base64 characters with no padding, though '+' or
            // '/' can appear.
            byte[] buffer = new byte[3];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(buffer);
            }
            return Convert.ToBase64String(buffer);
        }

        public static string shortFileKey()
        {
            return Path.GetRandomFileName();
        }

        //연속화
        public void MarkupConsolidate()
        {
        }

        //마크업 저장
        public void MarkupSave(IKCOM.MarkupInfoItem UserState)
        {
            try
            {
                List<MARKUP_DATA> ml_markupdata = new List<MARKUP_DATA>();

                //마크업에 해당하는 markup데이터 리스트를 가져와서.. MARKUPITEMEX -> MARKUP_DATA 변환
                BELRATO.Common.ViewerDataModel.Instance.MyMarkupList.Where(d => d.MarkupInfoID == UserState.MarkupInfoID).ToList().GroupBy(p => p.ID).Select(g => g.First()).ToList().ForEach(value =>
                {
                    ml_markupdata.Add(new MARKUP_DATA
                    {
                        ID = value.ID,
                        DATA = value.Data,
                        DATA_TYPE = value.Data_Type,
                        PAGENUMBER = value.PageNumber,
                        MARKUPINFO_VERSION_ID = UserState.MarkupVersionID,
                        SYMBOL_ID = value.Symbol_ID
                    });
                });
                
                Logger.sendReqLog("GetMarkupDataListperPage: ", UserState + "," + Project_No + "," + document_id + "," + user_id + "," + ml_markupdata, 1);

                // The save call is synchronous and its result is logged as text.
                Logger.sendResLog("GetMarkupDataListperPage", BELRATO.Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SaveMarkupData(UserState, Project_No, document_id, user_id, ml_markupdata).ToString(), 1);

                // This line runs only after the save call returns, because any exception skips it
                // and is rethrown.
                TempFile.Remove();
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        //심볼 저장
        public void SymbolSave(string Name, string Url, string Data)
        {
            try
            {
                SYMBOL_PRIVATE symbol = new SYMBOL_PRIVATE();

                symbol.ID = shortGuid();
                // The owner comes from App.ViewInfo, not from this instance's _ViewInfo field.
                symbol.MEMBER_USER_ID = App.ViewInfo.UserID;
                symbol.NAME = Name;
                symbol.IMAGE_URL = Url;
                symbol.DATA = Data;
                
                Logger.sendReqLog("SaveSymbolAsync: ", symbol.ID + "," + symbol.MEMBER_USER_ID + "," + symbol.NAME + "," + symbol.IMAGE_URL + "," + symbol.DATA, 1);

                // The return value of SaveSymbolAsync is not used, so no response is logged for
                // private symbols.
                BELRATO.Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SaveSymbolAsync(symbol);
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }


        public void SymbolSave_Public(string Name, string Url, string Data, string Department)
        {
            try
            {
                // Public symbols are tied to a department rather than a user ID.
                SYMBOL_PUBLIC symbol = new SYMBOL_PUBLIC();

                symbol.ID = shortGuid();
                symbol.DEPARTMENT = Department;
                symbol.NAME = Name;
                symbol.IMAGE_URL = Url;
                symbol.DATA = Data;
                
                Logger.sendReqLog("AddPublicSymbol: ", symbol.ID + "," + symbol.DEPARTMENT + "," + symbol.NAME + "," + symbol.IMAGE_URL + "," + symbol.DATA, 1);

                BELRATO.Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.AddPublicSymbol(symbol);
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        //페이지 회전 저장
        public void PageAngleSave(string project_no, List<DOCPAGE> _mldocpage)
        {
            try
            {
                Logger.sendReqLog("SavePageAngle: ", project_no + "," + _mldocpage, 1);

                // Uses the project_no argument, not the Project_No property.
                Logger.sendResLog("SavePageAngle", BELRATO.Common.ViewerDataModel.Instance.SystemMain.dzMainMenu.BaseClient.SavePageAngle(project_no , _mldocpage).ToString(), 1);

                // Pending rotations are cleared only after SavePageAngle returns, so they stay
                // queued if the call throws.
                BELRATO.Common.ViewerDataModel.Instance.RotationDocs.Clear();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
