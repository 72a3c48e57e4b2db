namespace BELRATO.KcomService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia {
        public ServiceTalbeNiaClient() {
        }

        public ServiceTalbeNiaClient(string endpointConfigurationName) :
            base(endpointConfigurationName) {
        }

        public ServiceTalbeNiaClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceTalbeNiaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceTalbeNiaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress) {
        }

        public string GetVersionData(bool is64BitProcess, string markusVer) {
            return base.Channel.GetVersionData(is64BitProcess, markusVer);
        }

        public System.Threading.Tasks.Task<string> GetVersionDataAsync(bool is64BitProcess, string markusVer) {
            return base.Channel.GetVersionDataAsync(is64BitProcess, markusVer);
        }

        public global::IKCOM.KCOM_SystemInfo GetSystemData() {
            return base.Channel.GetSystemData();
        }

        public System.Threading.Tasks.Task<global::IKCOM.KCOM_SystemInfo> GetSystemDataAsync() {
            return base.Channel.GetSystemDataAsync();
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.FAVORITE_DOC> GetFavoriteVP(string PrjNo, string userID, string sharepointItemID) {
            return base.Channel.GetFavoriteVP(PrjNo, userID, sharepointItemID);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.FAVORITE_DOC>> GetFavoriteVPAsync(string PrjNo, string userID, string sharepointItemID) {
            return base.Channel.GetFavoriteVPAsync(PrjNo, userID, sharepointItemID);
        }

        public bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description) {
            return base.Channel.EditFavoriteVP(prjNo, userID, docID, state, description);
        }

        public System.Threading.Tasks.Task<bool> EditFavoriteVPAsync(string prjNo, string userID, string docID, int state, string description) {
            return base.Channel.EditFavoriteVPAsync(prjNo, userID, docID, state, description);
        }

        public bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID) {
            return base.Channel.DelFavoriteVP(prjNo, userID, SavePageNo, docID);
        }

        public System.Threading.Tasks.Task<bool> DelFavoriteVPAsync(string prjNo, string userID, int SavePageNo, string docID) {
            return base.Channel.DelFavoriteVPAsync(prjNo, userID, SavePageNo, docID);
        }

        public System.Collections.Generic.List<System.Windows.Rect> GetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress) {
            return base.Channel.GetCompareRect(projectNo, originDocItem_ID, targetDocItem_ID, originPageNo, targetPageNo, isInternalAddress);
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.List<System.Windows.Rect>> GetCompareRectAsync(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress) {
            return base.Channel.GetCompareRectAsync(projectNo, originDocItem_ID, targetDocItem_ID, originPageNo, targetPageNo, isInternalAddress);
        }

        public global::BELRATO.KcomService.FinalPDFResult SetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID) {
            return base.Channel.SetFinalPDF(ProjectNo, DocInfoID, MarkupInfoID, CreateUserID);
        }

        public System.Threading.Tasks.Task<global::BELRATO.KcomService.FinalPDFResult> SetFinalPDFAsync(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID) {
            return base.Channel.SetFinalPDFAsync(ProjectNo, DocInfoID, MarkupInfoID, CreateUserID);
        }

        public bool GetConversionState(global::IKCOM.KCOM_BasicParam param) {
            return base.Channel.GetConversionState(param);
        }

        public System.Threading.Tasks.Task<bool> GetConversionStateAsync(global::IKCOM.KCOM_BasicParam param) {
            return base.Channel.GetConversionStateAsync(param);
        }

        public global::System.Collections.Generic.List<global::IKCOM.VPRevision> GetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId) {
            return base.Channel.GetVPRevisionHistory(ProjectNo, vpNo, DocumentId);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::IKCOM.VPRevision>> GetVPRevisionHistoryAsync(string ProjectNo, string vpNo, string DocumentId) {
            return base.Channel.GetVPRevisionHistoryAsync(ProjectNo, vpNo, DocumentId);
        }

        public global::IKCOM.VPRevision GetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId) {
            return base.Channel.GetVPRevisionFirstOrDefault(ProjectNo, DocumentId);
        }

        public System.Threading.Tasks.Task<global::IKCOM.VPRevision> GetVPRevisionFirstOrDefaultAsync(string ProjectNo, string DocumentId) {
            return base.Channel.GetVPRevisionFirstOrDefaultAsync(ProjectNo, DocumentId);
        }

        public global::KCOMDataModel.DataModel.DOCINFO GetDocInfo(global::IKCOM.KCOM_BasicParam param) {
            return base.Channel.GetDocInfo(param);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.DOCINFO> GetDocInfoAsync(global::IKCOM.KCOM_BasicParam param) {
            return base.Channel.GetDocInfoAsync(param);
        }

        public bool GetCheckSystemAdmin(string UserID) {
            return base.Channel.GetCheckSystemAdmin(UserID);
        }

        public System.Threading.Tasks.Task<bool> GetCheckSystemAdminAsync(string UserID) {
            return base.Channel.GetCheckSystemAdminAsync(UserID);
        }

        public global::KCOMDataModel.DataModel.DOCUMENT_ITEM GetDocumentItemInfo(global::IKCOM.KCOM_BasicParam param) {
            return base.Channel.GetDocumentItemInfo(param);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.DOCUMENT_ITEM> GetDocumentItemInfoAsync(global::IKCOM.KCOM_BasicParam param) {
            return base.Channel.GetDocumentItemInfoAsync(param);
        }

        public string GetDocItemID(string ensemble_id) {
            return base.Channel.GetDocItemID(ensemble_id);
        }

        public System.Threading.Tasks.Task<string> GetDocItemIDAsync(string ensemble_id) {
            return base.Channel.GetDocItemIDAsync(ensemble_id);
        }

        public global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> GetMarkupInfoItems(string ProjectNo, string DocInfoId) {
            return base.Channel.GetMarkupInfoItems(ProjectNo, DocInfoId);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem>> GetMarkupInfoItemsAsync(string ProjectNo, string DocInfoId) {
            return base.Channel.GetMarkupInfoItemsAsync(ProjectNo, DocInfoId);
        }

        public global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser) {
            return base.Channel.GetSyncMarkupInfoItems(ProjectNo, DocInfoId, currentUser);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem>> GetSyncMarkupInfoItemsAsync(string ProjectNo, string DocInfoId, string currentUser) {
            return base.Channel.GetSyncMarkupInfoItemsAsync(ProjectNo, DocInfoId, currentUser);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MEMBER> GetUserData(string ProjectNo, string UserID) {
            return base.Channel.GetUserData(ProjectNo, UserID);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MEMBER>> GetUserDataAsync(string ProjectNo, string UserID) {
            return base.Channel.GetUserDataAsync(ProjectNo, UserID);
        }

        public global::System.Collections.Generic.List<string> GetDeptData(string UserDept) {
            return base.Channel.GetDeptData(UserDept);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<string>> GetDeptDataAsync(string UserDept) {
            return base.Channel.GetDeptDataAsync(UserDept);
        }

        public bool DeleteMarkup(string ProjectNo, string MarkupInfoID) {
            return base.Channel.DeleteMarkup(ProjectNo, MarkupInfoID);
        }

        public System.Threading.Tasks.Task<bool> DeleteMarkupAsync(string ProjectNo, string MarkupInfoID) {
            return base.Channel.DeleteMarkupAsync(ProjectNo, MarkupInfoID);
        }

        public bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, global::IKCOM.FAVORITE_FLAG flag) {
            return base.Channel.SetFavoriteVP(prjNo, userID, groupNo, docNo, rev, SavePageNo, documentItemID, VPDescription, flag);
        }

        public System.Threading.Tasks.Task<bool> SetFavoriteVPAsync(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, global::IKCOM.FAVORITE_FLAG flag) {
            return base.Channel.SetFavoriteVPAsync(prjNo, userID, groupNo, docNo, rev, SavePageNo, documentItemID, VPDescription, flag);
        }

        public bool SaveMarkupData(global::IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data) {
            return base.Channel.SaveMarkupData(UserState, project_no, doc_id, user_id, mlmarkup_data);
        }

        public System.Threading.Tasks.Task<bool> SaveMarkupDataAsync(global::IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data) {
            return base.Channel.SaveMarkupDataAsync(UserState, project_no, doc_id, user_id, mlmarkup_data);
        }

        public bool SavePageMarkupData(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data) {
            return base.Channel.SavePageMarkupData(UserState, PageNo, project_no, doc_id, user_id, mlmarkup_data);
        }

        public System.Threading.Tasks.Task<bool> SavePageMarkupDataAsync(global::IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data) {
            return base.Channel.SavePageMarkupDataAsync(UserState, PageNo, project_no, doc_id, user_id, mlmarkup_data);
        }

        public bool UpdateMarkupData(string CommentID, long Group_ID, string ProjectNo) {
            return base.Channel.UpdateMarkupData(CommentID, Group_ID, ProjectNo);
        }

        public System.Threading.Tasks.Task<bool> UpdateMarkupDataAsync(string CommentID, long Group_ID, string ProjectNo) {
            return base.Channel.UpdateMarkupDataAsync(CommentID, Group_ID, ProjectNo);
        }

        public bool SaveSymbol(global::KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private) {
            return base.Channel.SaveSymbol(symbol_private);
        }

        public System.Threading.Tasks.Task<bool> SaveSymbolAsync(global::KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private) {
            return base.Channel.SaveSymbolAsync(symbol_private);
        }

        public bool AddPublicSymbol(global::KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol) {
            return base.Channel.AddPublicSymbol(symbol);
        }

        public System.Threading.Tasks.Task<bool> AddPublicSymbolAsync(global::KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol) {
            return base.Channel.AddPublicSymbolAsync(symbol);
        }

        public bool DeleteSymbol(string symbol_id, int type) {
            return base.Channel.DeleteSymbol(symbol_id, type);
        }

        public System.Threading.Tasks.Task<bool> DeleteSymbolAsync(string symbol_id, int type) {
            return base.Channel.DeleteSymbolAsync(symbol_id, type);
        }

        public bool RenameSymbol(string symbol_id, string name, int type) {
            return base.Channel.RenameSymbol(symbol_id, name, type);
        }

        public System.Threading.Tasks.Task<bool> RenameSymbolAsync(string symbol_id, string name, int type) {
            return base.Channel.RenameSymbolAsync(symbol_id, name, type);
        }

        public bool AddCheckListHistory(string project_no, global::KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History) {
            return base.Channel.AddCheckListHistory(project_no, Check_History);
        }

        public System.Threading.Tasks.Task<bool> AddCheckListHistoryAsync(string project_no, global::KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History) {
            return base.Channel.AddCheckListHistoryAsync(project_no, Check_History);
        }

        public bool SaveCheckListHistory(string project_no, string rev, global::KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History) {
            return base.Channel.SaveCheckListHistory(project_no, rev, Check_History);
        }

        public System.Threading.Tasks.Task<bool> SaveCheckListHistoryAsync(string project_no, string rev, global::KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History) {
            return base.Channel.SaveCheckListHistoryAsync(project_no, rev, Check_History);
        }

        public bool SaveCheckList(string project_no, string _id, global::KCOMDataModel.DataModel.CHECK_LIST Check_value) {
            return base.Channel.SaveCheckList(project_no, _id, Check_value);
        }

        public System.Threading.Tasks.Task<bool> SaveCheckListAsync(string project_no, string _id, global::KCOMDataModel.DataModel.CHECK_LIST Check_value) {
            return base.Channel.SaveCheckListAsync(project_no, _id, Check_value);
        }

        public bool AddCheckList(string project_no, global::KCOMDataModel.DataModel.CHECK_LIST Check_value) {
            return base.Channel.AddCheckList(project_no, Check_value);
        }

        public System.Threading.Tasks.Task<bool> AddCheckListAsync(string project_no, global::KCOMDataModel.DataModel.CHECK_LIST Check_value) {
            return base.Channel.AddCheckListAsync(project_no, Check_value);
        }

        public global::KCOMDataModel.DataModel.CHECK_LIST GetCheckList(string project_no, string _id) {
            return base.Channel.GetCheckList(project_no, _id);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.CHECK_LIST> GetCheckListAsync(string project_no, string _id) {
            return base.Channel.GetCheckListAsync(project_no, _id);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.CHECK_LIST> GetUserCheckList(string project_no, string user_id, string doc_no) {
            return base.Channel.GetUserCheckList(project_no, user_id, doc_no);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.CHECK_LIST>> GetUserCheckListAsync(string project_no, string user_id, string doc_no) {
            return base.Channel.GetUserCheckListAsync(project_no, user_id, doc_no);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.CHECK_LIST_HISTORY> GetCheckListHistory(string project_no, string _id) {
            return base.Channel.GetCheckListHistory(project_no, _id);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.CHECK_LIST_HISTORY>> GetCheckListHistoryAsync(string project_no, string _id) {
            return base.Channel.GetCheckListHistoryAsync(project_no, _id);
        }

        public global::KCOMDataModel.DataModel.CHECK_LIST_HISTORY GetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev) {
            return base.Channel.GetCheckListHistoryFirstOrDefault(project_no, checklist_id, rev);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.CHECK_LIST_HISTORY> GetCheckListHistoryFirstOrDefaultAsync(string project_no, string checklist_id, string rev) {
            return base.Channel.GetCheckListHistoryFirstOrDefaultAsync(project_no, checklist_id, rev);
        }

        public bool SavePageAngle(string project_no, global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.DOCPAGE> _mldocpage) {
            return base.Channel.SavePageAngle(project_no, _mldocpage);
        }

        public System.Threading.Tasks.Task<bool> SavePageAngleAsync(string project_no, global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.DOCPAGE> _mldocpage) {
            return base.Channel.SavePageAngleAsync(project_no, _mldocpage);
        }

        public global::KCOMDataModel.DataModel.MARKUP_INFO GetMarkupInfo(string project_no, string _id) {
            return base.Channel.GetMarkupInfo(project_no, _id);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.MARKUP_INFO> GetMarkupInfoAsync(string project_no, string _id) {
            return base.Channel.GetMarkupInfoAsync(project_no, _id);
        }

        public global::System.Collections.Generic.List<string> GetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo) {
            return base.Channel.GetMarkupDataListperPage(project_no, _markupinfoid, _pageNo);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<string>> GetMarkupDataListperPageAsync(string project_no, string _markupinfoid, int _pageNo) {
            return base.Channel.GetMarkupDataListperPageAsync(project_no, _markupinfoid, _pageNo);
        }

        public bool AddMarkupInfo(string project_no, global::KCOMDataModel.DataModel.MARKUP_INFO value) {
            return base.Channel.AddMarkupInfo(project_no, value);
        }

        public System.Threading.Tasks.Task<bool> AddMarkupInfoAsync(string project_no, global::KCOMDataModel.DataModel.MARKUP_INFO value) {
            return base.Channel.AddMarkupInfoAsync(project_no, value);
        }

        public bool AddMarkupInfoVersion(string project_no, global::KCOMDataModel.DataModel.MARKUP_INFO_VERSION value) {
            return base.Channel.AddMarkupInfoVersion(project_no, value);
        }

        public System.Threading.Tasks.Task<bool> AddMarkupInfoVersionAsync(string project_no, global::KCOMDataModel.DataModel.MARKUP_INFO_VERSION value) {
            return base.Channel.AddMarkupInfoVersionAsync(project_no, value);
        }

        public bool AddMarkupData(string project_no, global::KCOMDataModel.DataModel.MARKUP_DATA value) {
            return base.Channel.AddMarkupData(project_no, value);
        }

        public System.Threading.Tasks.Task<bool> AddMarkupDataAsync(string project_no, global::KCOMDataModel.DataModel.MARKUP_DATA value) {
            return base.Channel.AddMarkupDataAsync(project_no, value);
        }

        public bool AvoidMarkupInfo(string project_no, string _doc_id) {
            return base.Channel.AvoidMarkupInfo(project_no, _doc_id);
        }

        public System.Threading.Tasks.Task<bool> AvoidMarkupInfoAsync(string project_no, string _doc_id) {
            return base.Channel.AvoidMarkupInfoAsync(project_no, _doc_id);
        }

        public bool SaveMarkupInfo(string project_no, string _id, global::KCOMDataModel.DataModel.MARKUP_INFO value) {
            return base.Channel.SaveMarkupInfo(project_no, _id, value);
        }

        public System.Threading.Tasks.Task<bool> SaveMarkupInfoAsync(string project_no, string _id, global::KCOMDataModel.DataModel.MARKUP_INFO value) {
            return base.Channel.SaveMarkupInfoAsync(project_no, _id, value);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MARKUP_DATA> GetMarkupDataList(string project_no, string _versionid) {
            return base.Channel.GetMarkupDataList(project_no, _versionid);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MARKUP_DATA>> GetMarkupDataListAsync(string project_no, string _versionid) {
            return base.Channel.GetMarkupDataListAsync(project_no, _versionid);
        }

        public bool Consolidate(string project_no, string _user_id, string _doc_id, global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> markupInfoItems) {
            return base.Channel.Consolidate(project_no, _user_id, _doc_id, markupInfoItems);
        }

        public System.Threading.Tasks.Task<bool> ConsolidateAsync(string project_no, string _user_id, string _doc_id, global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> markupInfoItems) {
            return base.Channel.ConsolidateAsync(project_no, _user_id, _doc_id, markupInfoItems);
        }

        public global::BELRATO.KcomService.FinalPDFResult ConsolidateMergedPDF(string project_no, string _user_id, string _doc_id, global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID) {
            return base.Channel.ConsolidateMergedPDF(project_no, _user_id, _doc_id, markupInfoItems, ProjectNo, DocInfoID, CreateUserID);
        }

        public System.Threading.Tasks.Task<global::BELRATO.KcomService.FinalPDFResult> ConsolidateMergedPDFAsync(string project_no, string _user_id, string _doc_id, global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID) {
            return base.Channel.ConsolidateMergedPDFAsync(project_no, _user_id, _doc_id, markupInfoItems, ProjectNo, DocInfoID, CreateUserID);
        }

        public bool TeamConsolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems) {
            return base.Channel.TeamConsolidate(project_no, _user_id, _doc_id, markupInfoItems);
        }

        public System.Threading.Tasks.Task<bool> TeamConsolidateAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems) {
            return base.Channel.TeamConsolidateAsync(project_no, _user_id, _doc_id, markupInfoItems);
        }

        public global::KCOMDataModel.DataModel.MEMBER GetMember(string project_no, string user_id) {
            return base.Channel.GetMember(project_no, user_id);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.MEMBER> GetMemberAsync(string project_no, string user_id) {
            return base.Channel.GetMemberAsync(project_no, user_id);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.SYMBOL_PRIVATE> GetSymbolList(string user_id) {
            return base.Channel.GetSymbolList(user_id);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.SYMBOL_PRIVATE>> GetSymbolListAsync(string user_id) {
            return base.Channel.GetSymbolListAsync(user_id);
        }

        public global::System.Collections.Generic.List<string> GetPublicSymbolDeptList() {
            return base.Channel.GetPublicSymbolDeptList();
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<string>> GetPublicSymbolDeptListAsync() {
            return base.Channel.GetPublicSymbolDeptListAsync();
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.SYMBOL_PUBLIC> GetPublicSymbolList(string dept) {
            return base.Channel.GetPublicSymbolList(dept);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.SYMBOL_PUBLIC>> GetPublicSymbolListAsync(string dept) {
            return base.Channel.GetPublicSymbolListAsync(dept);
        }

        public string GetSymbolData(string id, int type) {
            return base.Channel.GetSymbolData(id, type);
        }

        public System.Threading.Tasks.Task<string> GetSymbolDataAsync(string id, int type) {
            return base.Channel.GetSymbolDataAsync(id, type);
        }

        public string GetSymbolImageURL(string id, int type) {
            return base.Channel.GetSymbolImageURL(id, type);
        }

        public System.Threading.Tasks.Task<string> GetSymbolImageURLAsync(string id, int type) {
            return base.Channel.GetSymbolImageURLAsync(id, type);
        }

        public string GetSignData(string project_no, string user_id) {
            return base.Channel.GetSignData(project_no, user_id);
        }

        public System.Threading.Tasks.Task<string> GetSignDataAsync(string project_no, string user_id) {
            return base.Channel.GetSignDataAsync(project_no, user_id);
        }

        public string GetProjectName(string project_no) {
            return base.Channel.GetProjectName(project_no);
        }

        public System.Threading.Tasks.Task<string> GetProjectNameAsync(string project_no) {
            return base.Channel.GetProjectNameAsync(project_no);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.DOCUMENT_ITEM> GetPreRevSelect(string project_no, string doc_no, string current_rev) {
            return base.Channel.GetPreRevSelect(project_no, doc_no, current_rev);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.DOCUMENT_ITEM>> GetPreRevSelectAsync(string project_no, string doc_no, string current_rev) {
            return base.Channel.GetPreRevSelectAsync(project_no, doc_no, current_rev);
        }

        public global::KCOMDataModel.DataModel.DOCINFO GetDocInfoOneSelect(string project_no, string doc_id) {
            return base.Channel.GetDocInfoOneSelect(project_no, doc_id);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.DOCINFO> GetDocInfoOneSelectAsync(string project_no, string doc_id) {
            return base.Channel.GetDocInfoOneSelectAsync(project_no, doc_id);
        }

        public global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> GetPrintDocItemList(string project_no, string doc_id, global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> _markupInfoList) {
            return base.Channel.GetPrintDocItemList(project_no, doc_id, _markupInfoList);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem>> GetPrintDocItemListAsync(string project_no, string doc_id, global::System.Collections.Generic.List<global::IKCOM.MarkupInfoItem> _markupInfoList) {
            return base.Channel.GetPrintDocItemListAsync(project_no, doc_id, _markupInfoList);
        }

        public bool AddMessage(string project_no, global::KCOMDataModel.DataModel.TALK value) {
            return base.Channel.AddMessage(project_no, value);
        }

        public System.Threading.Tasks.Task<bool> AddMessageAsync(string project_no, global::KCOMDataModel.DataModel.TALK value) {
            return base.Channel.AddMessageAsync(project_no, value);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.TALK> GetMessage(string project_no, string doc_id) {
            return base.Channel.GetMessage(project_no, doc_id);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.TALK>> GetMessageAsync(string project_no, string doc_id) {
            return base.Channel.GetMessageAsync(project_no, doc_id);
        }

        public global::KCOMDataModel.DataModel.DOCINFO FinalPDF_GetDocinfo(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetDocinfo(project_no, docinfo_id);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.DOCINFO> FinalPDF_GetDocinfoAsync(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetDocinfoAsync(project_no, docinfo_id);
        }

        public global::KCOMDataModel.DataModel.DOCUMENT_ITEM FinalPDF_GetDocumentItem(string project_no, string document_id) {
            return base.Channel.FinalPDF_GetDocumentItem(project_no, document_id);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.DOCUMENT_ITEM> FinalPDF_GetDocumentItemAsync(string project_no, string document_id) {
            return base.Channel.FinalPDF_GetDocumentItemAsync(project_no, document_id);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MARKUP_DATA> FinalPDF_GetMarkupdata(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetMarkupdata(project_no, docinfo_id);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.MARKUP_DATA>> FinalPDF_GetMarkupdataAsync(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetMarkupdataAsync(project_no, docinfo_id);
        }

        public global::KCOMDataModel.DataModel.MARKUP_INFO FinalPDF_GetMarkupinfo(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetMarkupinfo(project_no, docinfo_id);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.MARKUP_INFO> FinalPDF_GetMarkupinfoAsync(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetMarkupinfoAsync(project_no, docinfo_id);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.FINAL_PDF> FinalPDF_GetFinalPDFs(string final_id) {
            return base.Channel.FinalPDF_GetFinalPDFs(final_id);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.FINAL_PDF>> FinalPDF_GetFinalPDFsAsync(string final_id) {
            return base.Channel.FinalPDF_GetFinalPDFsAsync(final_id);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.DOCPAGE> FinalPDF_GetDocpage(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetDocpage(project_no, docinfo_id);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.DOCPAGE>> FinalPDF_GetDocpageAsync(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetDocpageAsync(project_no, docinfo_id);
        }

        public bool FinalPDF_SetFinalPDFStatus(string final_id, global::BELRATO.KcomService.FinalStatus status) {
            return base.Channel.FinalPDF_SetFinalPDFStatus(final_id, status);
        }

        public System.Threading.Tasks.Task<bool> FinalPDF_SetFinalPDFStatusAsync(string final_id, global::BELRATO.KcomService.FinalStatus status) {
            return base.Channel.FinalPDF_SetFinalPDFStatusAsync(final_id, status);
        }

        public bool FinalPDF_GetFinalPDFStatus(string DocInfoID, string MarkupInfoID, string CreateUserID) {
            return base.Channel.FinalPDF_GetFinalPDFStatus(DocInfoID, MarkupInfoID, CreateUserID);
        }

        public System.Threading.Tasks.Task<bool> FinalPDF_GetFinalPDFStatusAsync(string DocInfoID, string MarkupInfoID, string CreateUserID) {
            return base.Channel.FinalPDF_GetFinalPDFStatusAsync(DocInfoID, MarkupInfoID, CreateUserID);
        }

        public bool FinalPDF_SetCurrentPage(string final_id, int currentpage) {
            return base.Channel.FinalPDF_SetCurrentPage(final_id, currentpage);
        }

        public System.Threading.Tasks.Task<bool> FinalPDF_SetCurrentPageAsync(string final_id, int currentpage) {
            return base.Channel.FinalPDF_SetCurrentPageAsync(final_id, currentpage);
        }

        public bool FinalPDF_SetError(string final_id, string msg) {
            return base.Channel.FinalPDF_SetError(final_id, msg);
        }

        public System.Threading.Tasks.Task<bool> FinalPDF_SetErrorAsync(string final_id, string msg) {
            return base.Channel.FinalPDF_SetErrorAsync(final_id, msg);
        }

        public bool FinalPDF_SetFinalResultPath(string project_no, string document_id, string url) {
            return base.Channel.FinalPDF_SetFinalResultPath(project_no, document_id, url);
        }

        public System.Threading.Tasks.Task<bool> FinalPDF_SetFinalResultPathAsync(string project_no, string document_id, string url) {
            return base.Channel.FinalPDF_SetFinalResultPathAsync(project_no, document_id, url);
        }

        public global::KCOMDataModel.DataModel.MEMBER FinalPDF_GetCommentMember(string project_no, string markupdata_id) {
            return base.Channel.FinalPDF_GetCommentMember(project_no, markupdata_id);
        }

        public System.Threading.Tasks.Task<global::KCOMDataModel.DataModel.MEMBER> FinalPDF_GetCommentMemberAsync(string project_no, string markupdata_id) {
            return base.Channel.FinalPDF_GetCommentMemberAsync(project_no, markupdata_id);
        }

        public global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.PROPERTIES> FinalPDF_GetProperties(string project_no) {
            return base.Channel.FinalPDF_GetProperties(project_no);
        }

        public System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::KCOMDataModel.DataModel.PROPERTIES>> FinalPDF_GetPropertiesAsync(string project_no) {
            return base.Channel.FinalPDF_GetPropertiesAsync(project_no);
        }
    }
}
