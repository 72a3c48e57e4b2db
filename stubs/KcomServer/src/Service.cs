// Stand-in for the ServiceTalbeNia.svc server: every operation works on the in-memory Store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using IKCOM;
using KCOMDataModel.DataModel;

namespace KcomServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Service : IServiceTalbeNia
    {
        private readonly Store store;
        private readonly string fileBaseUrl;

        public Service(Store store, string fileBaseUrl)
        {
            this.store = store;
            this.fileBaseUrl = fileBaseUrl;
        }

        private Document FindDocument(KCOM_BasicParam param)
        {
            return store.Documents.FirstOrDefault(d => d.ProjectNo == param.projectNo && d.DocumentItemID == param.documentID);
        }

        public KCOM_SystemInfo GetSystemData()
        {
            return store.SystemInfo;
        }

        public string GetDocItemID(string ensemble_id)
        {
            lock (store)
            {
                return store.Documents.Where(d => d.EnsembleID == ensemble_id).Select(d => d.DocumentItemID).FirstOrDefault();
            }
        }

        public bool GetConversionState(KCOM_BasicParam param)
        {
            lock (store)
            {
                var doc = FindDocument(param);
                return doc != null && doc.Converted;
            }
        }

        /// <summary>
        /// The document's item, for members of its project only.
        /// </summary>
        public DOCUMENT_ITEM GetDocumentItemInfo(KCOM_BasicParam param)
        {
            lock (store)
            {
                var doc = FindDocument(param);
                if (doc == null || !store.Members.Any(m => m.ProjectNo == param.projectNo && m.UserID == param.userID))
                {
                    return null;
                }
                return doc.Item;
            }
        }

        public DOCINFO GetDocInfo(KCOM_BasicParam param)
        {
            lock (store)
            {
                var doc = FindDocument(param);
                return doc == null ? null : new DOCINFO { DOCPAGE = doc.Pages.OrderBy(p => p.PAGE_NUMBER).ToList() };
            }
        }

        public bool GetCheckSystemAdmin(string UserID)
        {
            lock (store)
            {
                return store.Members.Any(m => m.UserID == UserID && m.IsAdmin);
            }
        }

        public MEMBER GetMember(string project_no, string user_id)
        {
            lock (store)
            {
                var member = store.Members.FirstOrDefault(m => m.ProjectNo == project_no && m.UserID == user_id);
                return member == null ? null : new MEMBER { DEPARTMENT = member.Department };
            }
        }

        /// <summary>
        /// The departments a department sees: every one for "ALL", else its own.
        /// </summary>
        public List<string> GetDeptData(string UserDept)
        {
            lock (store)
            {
                return store.Members.Select(m => m.Department).Distinct()
                    .Where(d => UserDept == "ALL" || d == UserDept).ToList();
            }
        }

        /// <summary>
        /// The first revision of a document, by its document number.
        /// </summary>
        public VPRevision GetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId)
        {
            lock (store)
            {
                return store.Revisions.Where(r => r.ProjectNo == ProjectNo && r.DocumentNo == DocumentId)
                    .OrderBy(r => r.Info.RevNo).Select(r => r.Info).FirstOrDefault();
            }
        }

        public bool SavePageAngle(string project_no, List<DOCPAGE> _mldocpage)
        {
            lock (store)
            {
                var pages = store.Documents.Where(d => d.ProjectNo == project_no).SelectMany(d => d.Pages).ToList();
                foreach (var page in _mldocpage)
                {
                    var stored = pages.FirstOrDefault(p => p.ID == page.ID);
                    if (stored == null)
                    {
                        return false;
                    }
                    stored.PAGE_ANGLE = page.PAGE_ANGLE;
                }
                return true;
            }
        }

        #region markups
        public List<MarkupInfoItem> GetMarkupInfoItems(string ProjectNo, string DocInfoId)
        {
            lock (store)
            {
                return store.MarkupSets.Where(s => s.ProjectNo == ProjectNo && s.DocumentItemID == DocInfoId).Select(s => s.Info).ToList();
            }
        }

        /// <summary>
        /// The sets of another revision of the document, for the compare view.
        /// </summary>
        public List<MarkupInfoItem> GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser)
        {
            return GetMarkupInfoItems(ProjectNo, DocInfoId);
        }

        public bool DeleteMarkup(string ProjectNo, string MarkupInfoID)
        {
            lock (store)
            {
                return store.MarkupSets.RemoveAll(s => s.ProjectNo == ProjectNo && s.Info.MarkupInfoID == MarkupInfoID) > 0;
            }
        }

        public bool SaveMarkupData(MarkupInfoItem UserState, string project_no, string doc_id, string user_id, List<MARKUP_DATA> mlmarkup_data)
        {
            return SaveMarkups(UserState, project_no, doc_id, user_id, mlmarkup_data, null);
        }

        public bool SavePageMarkupData(MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, List<MARKUP_DATA> mlmarkup_data)
        {
            return SaveMarkups(UserState, project_no, doc_id, user_id, mlmarkup_data, PageNo);
        }

        /// <summary>
        /// Replaces the set's markups (only those of one page when page is given); a set not yet
        /// stored is made from UserState for user_id.
        /// </summary>
        private bool SaveMarkups(MarkupInfoItem UserState, string project_no, string doc_id, string user_id, List<MARKUP_DATA> data, int? page)
        {
            lock (store)
            {
                if (!store.Documents.Any(d => d.ProjectNo == project_no && d.DocumentItemID == doc_id))
                {
                    return false;
                }

                var set = store.MarkupSets.FirstOrDefault(s => s.ProjectNo == project_no && s.Info.MarkupInfoID == UserState.MarkupInfoID);
                if (set == null)
                {
                    UserState.UserID = user_id;
                    UserState.MarkupList = new List<MarkupItem>();
                    set = new MarkupSet { ProjectNo = project_no, DocumentItemID = doc_id, Info = UserState };
                    store.MarkupSets.Add(set);
                }
                else if (set.Info.UserID != user_id)
                {
                    return false;
                }

                set.Info.MarkupList.RemoveAll(m => page == null || m.PageNumber == page);
                set.Info.MarkupList.AddRange(data.Select(d => new MarkupItem { ID = d.ID, PageNumber = d.PAGENUMBER, Data = d.DATA, Data_Type = d.DATA_TYPE }));
                set.Info.UpdateTime = DateTime.Now;
                return true;
            }
        }
        #endregion

        #region favorites
        public List<FAVORITE_DOC> GetFavoriteVP(string PrjNo, string userID, string sharepointItemID)
        {
            lock (store)
            {
                return store.Favorites.Where(f => f.PROJECT_NO == PrjNo && f.MEMBER_USER_ID == userID && f.DOCUMENT_ID == sharepointItemID).ToList();
            }
        }

        public bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, FAVORITE_FLAG flag)
        {
            lock (store)
            {
                store.Favorites.Add(new FAVORITE_DOC
                {
                    ID = Guid.NewGuid().ToString("N"),
                    PROJECT_NO = prjNo,
                    MEMBER_USER_ID = userID,
                    DOCUMENT_ID = documentItemID,
                    PAGE_NO = SavePageNo,
                    DESCRIPTION = VPDescription,
                    FLAG = (int)flag
                });
                return true;
            }
        }

        public bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description)
        {
            lock (store)
            {
                var favorite = store.Favorites.FirstOrDefault(f => f.PROJECT_NO == prjNo && f.MEMBER_USER_ID == userID && f.ID == docID);
                if (favorite == null)
                {
                    return false;
                }
                favorite.FLAG = state;
                favorite.DESCRIPTION = description;
                return true;
            }
        }

        public bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID)
        {
            lock (store)
            {
                return store.Favorites.RemoveAll(f => f.PROJECT_NO == prjNo && f.MEMBER_USER_ID == userID && f.PAGE_NO == SavePageNo && f.ID == docID) > 0;
            }
        }
        #endregion

        #region symbols
        public bool SaveSymbol(SYMBOL_PRIVATE symbol_private)
        {
            lock (store)
            {
                store.PrivateSymbols.Add(symbol_private);
                return true;
            }
        }

        public bool AddPublicSymbol(SYMBOL_PUBLIC symbol)
        {
            lock (store)
            {
                store.PublicSymbols.Add(symbol);
                return true;
            }
        }
        #endregion

        #region checklist
        public List<CHECK_LIST> GetUserCheckList(string project_no, string user_id, string doc_no)
        {
            lock (store)
            {
                return store.CheckLists.Where(c => c.PROJECT_NO == project_no && c.USER_ID == user_id && c.DOCUMENT_ID == doc_no).ToList();
            }
        }

        public CHECK_LIST GetCheckList(string project_no, string _id)
        {
            lock (store)
            {
                return store.CheckLists.FirstOrDefault(c => c.PROJECT_NO == project_no && c.ID == _id);
            }
        }

        public bool AddCheckList(string project_no, CHECK_LIST Check_value)
        {
            lock (store)
            {
                if (store.CheckLists.Any(c => c.PROJECT_NO == project_no && c.ID == Check_value.ID))
                {
                    return false;
                }
                store.CheckLists.Add(Check_value);
                return true;
            }
        }

        public bool SaveCheckList(string project_no, string _id, CHECK_LIST Check_value)
        {
            lock (store)
            {
                int index = store.CheckLists.FindIndex(c => c.PROJECT_NO == project_no && c.ID == _id);
                if (index < 0)
                {
                    return false;
                }
                store.CheckLists[index] = Check_value;
                return true;
            }
        }

        public List<CHECK_LIST_HISTORY> GetCheckListHistory(string project_no, string _id)
        {
            lock (store)
            {
                return store.CheckListHistories.Where(h => h.CHECKLIST_ID == _id).OrderBy(h => h.CREATE_TIME).ToList();
            }
        }

        public CHECK_LIST_HISTORY GetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev)
        {
            lock (store)
            {
                return store.CheckListHistories.FirstOrDefault(h => h.CHECKLIST_ID == checklist_id && h.REVISION == rev);
            }
        }

        public bool AddCheckListHistory(string project_no, CHECK_LIST_HISTORY Check_History)
        {
            lock (store)
            {
                if (!store.CheckLists.Any(c => c.PROJECT_NO == project_no && c.ID == Check_History.CHECKLIST_ID))
                {
                    return false;
                }
                store.CheckListHistories.Add(Check_History);
                return true;
            }
        }

        public bool SaveCheckListHistory(string project_no, string rev, CHECK_LIST_HISTORY Check_History)
        {
            lock (store)
            {
                int index = store.CheckListHistories.FindIndex(h => h.ID == Check_History.ID && h.REVISION == rev);
                if (index < 0)
                {
                    return false;
                }
                store.CheckListHistories[index] = Check_History;
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Keeps the uploaded file and returns the http URL it is served at.
        /// </summary>
        public string Run(string ProjectNo, string VPNo, string UserID, string FileName, byte[] Data)
        {
            string path = string.Join("/", ProjectNo, VPNo, UserID, FileName);
            lock (store)
            {
                store.Uploads[path] = Data;
            }
            return fileBaseUrl + "upload/" + path;
        }
    }
}
