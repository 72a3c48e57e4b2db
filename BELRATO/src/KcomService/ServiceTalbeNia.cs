namespace BELRATO.KcomService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="KcomService.ServiceTalbeNia")]
    public interface ServiceTalbeNia {
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVersionData", ReplyAction="urn:ServiceTalbeNia/GetVersionDataResponse")]
        string GetVersionData(bool is64BitProcess, string markusVer);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVersionData", ReplyAction="urn:ServiceTalbeNia/GetVersionDataResponse")]
        System.Threading.Tasks.Task<string> GetVersionDataAsync(bool is64BitProcess, string markusVer);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSystemData", ReplyAction="urn:ServiceTalbeNia/GetSystemDataResponse")]
        IKCOM.KCOM_SystemInfo GetSystemData();
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSystemData", ReplyAction="urn:ServiceTalbeNia/GetSystemDataResponse")]
        System.Threading.Tasks.Task<IKCOM.KCOM_SystemInfo> GetSystemDataAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetFavoriteVP", ReplyAction="urn:ServiceTalbeNia/GetFavoriteVPResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.FAVORITE_DOC> GetFavoriteVP(string PrjNo, string userID, string sharepointItemID);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetFavoriteVP", ReplyAction="urn:ServiceTalbeNia/GetFavoriteVPResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.FAVORITE_DOC>> GetFavoriteVPAsync(string PrjNo, string userID, string sharepointItemID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/EditFavoriteVP", ReplyAction="urn:ServiceTalbeNia/EditFavoriteVPResponse")]
        bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/EditFavoriteVP", ReplyAction="urn:ServiceTalbeNia/EditFavoriteVPResponse")]
        System.Threading.Tasks.Task<bool> EditFavoriteVPAsync(string prjNo, string userID, string docID, int state, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DelFavoriteVP", ReplyAction="urn:ServiceTalbeNia/DelFavoriteVPResponse")]
        bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DelFavoriteVP", ReplyAction="urn:ServiceTalbeNia/DelFavoriteVPResponse")]
        System.Threading.Tasks.Task<bool> DelFavoriteVPAsync(string prjNo, string userID, int SavePageNo, string docID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCompareRect", ReplyAction="urn:ServiceTalbeNia/GetCompareRectResponse")]
        System.Collections.Generic.List<System.Windows.Rect> GetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCompareRect", ReplyAction="urn:ServiceTalbeNia/GetCompareRectResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<System.Windows.Rect>> GetCompareRectAsync(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SetFinalPDF", ReplyAction="urn:ServiceTalbeNia/SetFinalPDFResponse")]
        FinalPDFResult SetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SetFinalPDF", ReplyAction="urn:ServiceTalbeNia/SetFinalPDFResponse")]
        System.Threading.Tasks.Task<FinalPDFResult> SetFinalPDFAsync(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetConversionState", ReplyAction="urn:ServiceTalbeNia/GetConversionStateResponse")]
        bool GetConversionState(IKCOM.KCOM_BasicParam param);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetConversionState", ReplyAction="urn:ServiceTalbeNia/GetConversionStateResponse")]
        System.Threading.Tasks.Task<bool> GetConversionStateAsync(IKCOM.KCOM_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVPRevisionHistory", ReplyAction="urn:ServiceTalbeNia/GetVPRevisionHistoryResponse")]
        System.Collections.Generic.List<IKCOM.VPRevision> GetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVPRevisionHistory", ReplyAction="urn:ServiceTalbeNia/GetVPRevisionHistoryResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IKCOM.VPRevision>> GetVPRevisionHistoryAsync(string ProjectNo, string vpNo, string DocumentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVPRevisionFirstOrDefault", ReplyAction="urn:ServiceTalbeNia/GetVPRevisionFirstOrDefaultResponse")]
        IKCOM.VPRevision GetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVPRevisionFirstOrDefault", ReplyAction="urn:ServiceTalbeNia/GetVPRevisionFirstOrDefaultResponse")]
        System.Threading.Tasks.Task<IKCOM.VPRevision> GetVPRevisionFirstOrDefaultAsync(string ProjectNo, string DocumentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocInfo", ReplyAction="urn:ServiceTalbeNia/GetDocInfoResponse")]
        KCOMDataModel.DataModel.DOCINFO GetDocInfo(IKCOM.KCOM_BasicParam param);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocInfo", ReplyAction="urn:ServiceTalbeNia/GetDocInfoResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.DOCINFO> GetDocInfoAsync(IKCOM.KCOM_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckSystemAdmin", ReplyAction="urn:ServiceTalbeNia/GetCheckSystemAdminResponse")]
        bool GetCheckSystemAdmin(string UserID);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckSystemAdmin", ReplyAction="urn:ServiceTalbeNia/GetCheckSystemAdminResponse")]
        System.Threading.Tasks.Task<bool> GetCheckSystemAdminAsync(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocumentItemInfo", ReplyAction="urn:ServiceTalbeNia/GetDocumentItemInfoResponse")]
        KCOMDataModel.DataModel.DOCUMENT_ITEM GetDocumentItemInfo(IKCOM.KCOM_BasicParam param);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocumentItemInfo", ReplyAction="urn:ServiceTalbeNia/GetDocumentItemInfoResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.DOCUMENT_ITEM> GetDocumentItemInfoAsync(IKCOM.KCOM_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocItemID", ReplyAction="urn:ServiceTalbeNia/GetDocItemIDResponse")]
        string GetDocItemID(string ensemble_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocItemID", ReplyAction="urn:ServiceTalbeNia/GetDocItemIDResponse")]
        System.Threading.Tasks.Task<string> GetDocItemIDAsync(string ensemble_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupInfoItems", ReplyAction="urn:ServiceTalbeNia/GetMarkupInfoItemsResponse")]
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetMarkupInfoItems(string ProjectNo, string DocInfoId);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupInfoItems", ReplyAction="urn:ServiceTalbeNia/GetMarkupInfoItemsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IKCOM.MarkupInfoItem>> GetMarkupInfoItemsAsync(string ProjectNo, string DocInfoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSyncMarkupInfoItems", ReplyAction="urn:ServiceTalbeNia/GetSyncMarkupInfoItemsResponse")]
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSyncMarkupInfoItems", ReplyAction="urn:ServiceTalbeNia/GetSyncMarkupInfoItemsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IKCOM.MarkupInfoItem>> GetSyncMarkupInfoItemsAsync(string ProjectNo, string DocInfoId, string currentUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetUserData", ReplyAction="urn:ServiceTalbeNia/GetUserDataResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.MEMBER> GetUserData(string ProjectNo, string UserID);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetUserData", ReplyAction="urn:ServiceTalbeNia/GetUserDataResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.MEMBER>> GetUserDataAsync(string ProjectNo, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDeptData", ReplyAction="urn:ServiceTalbeNia/GetDeptDataResponse")]
        System.Collections.Generic.List<string> GetDeptData(string UserDept);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDeptData", ReplyAction="urn:ServiceTalbeNia/GetDeptDataResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetDeptDataAsync(string UserDept);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DeleteMarkup", ReplyAction="urn:ServiceTalbeNia/DeleteMarkupResponse")]
        bool DeleteMarkup(string ProjectNo, string MarkupInfoID);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DeleteMarkup", ReplyAction="urn:ServiceTalbeNia/DeleteMarkupResponse")]
        System.Threading.Tasks.Task<bool> DeleteMarkupAsync(string ProjectNo, string MarkupInfoID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SetFavoriteVP", ReplyAction="urn:ServiceTalbeNia/SetFavoriteVPResponse")]
        bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, IKCOM.FAVORITE_FLAG flag);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SetFavoriteVP", ReplyAction="urn:ServiceTalbeNia/SetFavoriteVPResponse")]
        System.Threading.Tasks.Task<bool> SetFavoriteVPAsync(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, IKCOM.FAVORITE_FLAG flag);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveMarkupData", ReplyAction="urn:ServiceTalbeNia/SaveMarkupDataResponse")]
        bool SaveMarkupData(IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveMarkupData", ReplyAction="urn:ServiceTalbeNia/SaveMarkupDataResponse")]
        System.Threading.Tasks.Task<bool> SaveMarkupDataAsync(IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SavePageMarkupData", ReplyAction="urn:ServiceTalbeNia/SavePageMarkupDataResponse")]
        bool SavePageMarkupData(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SavePageMarkupData", ReplyAction="urn:ServiceTalbeNia/SavePageMarkupDataResponse")]
        System.Threading.Tasks.Task<bool> SavePageMarkupDataAsync(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/UpdateMarkupData", ReplyAction="urn:ServiceTalbeNia/UpdateMarkupDataResponse")]
        bool UpdateMarkupData(string CommentID, long Group_ID, string ProjectNo);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/UpdateMarkupData", ReplyAction="urn:ServiceTalbeNia/UpdateMarkupDataResponse")]
        System.Threading.Tasks.Task<bool> UpdateMarkupDataAsync(string CommentID, long Group_ID, string ProjectNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveSymbol", ReplyAction="urn:ServiceTalbeNia/SaveSymbolResponse")]
        bool SaveSymbol(KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveSymbol", ReplyAction="urn:ServiceTalbeNia/SaveSymbolResponse")]
        System.Threading.Tasks.Task<bool> SaveSymbolAsync(KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddPublicSymbol", ReplyAction="urn:ServiceTalbeNia/AddPublicSymbolResponse")]
        bool AddPublicSymbol(KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddPublicSymbol", ReplyAction="urn:ServiceTalbeNia/AddPublicSymbolResponse")]
        System.Threading.Tasks.Task<bool> AddPublicSymbolAsync(KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DeleteSymbol", ReplyAction="urn:ServiceTalbeNia/DeleteSymbolResponse")]
        bool DeleteSymbol(string symbol_id, int type);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DeleteSymbol", ReplyAction="urn:ServiceTalbeNia/DeleteSymbolResponse")]
        System.Threading.Tasks.Task<bool> DeleteSymbolAsync(string symbol_id, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/RenameSymbol", ReplyAction="urn:ServiceTalbeNia/RenameSymbolResponse")]
        bool RenameSymbol(string symbol_id, string name, int type);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/RenameSymbol", ReplyAction="urn:ServiceTalbeNia/RenameSymbolResponse")]
        System.Threading.Tasks.Task<bool> RenameSymbolAsync(string symbol_id, string name, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddCheckListHistory", ReplyAction="urn:ServiceTalbeNia/AddCheckListHistoryResponse")]
        bool AddCheckListHistory(string project_no, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddCheckListHistory", ReplyAction="urn:ServiceTalbeNia/AddCheckListHistoryResponse")]
        System.Threading.Tasks.Task<bool> AddCheckListHistoryAsync(string project_no, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveCheckListHistory", ReplyAction="urn:ServiceTalbeNia/SaveCheckListHistoryResponse")]
        bool SaveCheckListHistory(string project_no, string rev, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveCheckListHistory", ReplyAction="urn:ServiceTalbeNia/SaveCheckListHistoryResponse")]
        System.Threading.Tasks.Task<bool> SaveCheckListHistoryAsync(string project_no, string rev, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveCheckList", ReplyAction="urn:ServiceTalbeNia/SaveCheckListResponse")]
        bool SaveCheckList(string project_no, string _id, KCOMDataModel.DataModel.CHECK_LIST Check_value);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveCheckList", ReplyAction="urn:ServiceTalbeNia/SaveCheckListResponse")]
        System.Threading.Tasks.Task<bool> SaveCheckListAsync(string project_no, string _id, KCOMDataModel.DataModel.CHECK_LIST Check_value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddCheckList", ReplyAction="urn:ServiceTalbeNia/AddCheckListResponse")]
        bool AddCheckList(string project_no, KCOMDataModel.DataModel.CHECK_LIST Check_value);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddCheckList", ReplyAction="urn:ServiceTalbeNia/AddCheckListResponse")]
        System.Threading.Tasks.Task<bool> AddCheckListAsync(string project_no, KCOMDataModel.DataModel.CHECK_LIST Check_value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckList", ReplyAction="urn:ServiceTalbeNia/GetCheckListResponse")]
        KCOMDataModel.DataModel.CHECK_LIST GetCheckList(string project_no, string _id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckList", ReplyAction="urn:ServiceTalbeNia/GetCheckListResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.CHECK_LIST> GetCheckListAsync(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetUserCheckList", ReplyAction="urn:ServiceTalbeNia/GetUserCheckListResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST> GetUserCheckList(string project_no, string user_id, string doc_no);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetUserCheckList", ReplyAction="urn:ServiceTalbeNia/GetUserCheckListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST>> GetUserCheckListAsync(string project_no, string user_id, string doc_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckListHistory", ReplyAction="urn:ServiceTalbeNia/GetCheckListHistoryResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST_HISTORY> GetCheckListHistory(string project_no, string _id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckListHistory", ReplyAction="urn:ServiceTalbeNia/GetCheckListHistoryResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST_HISTORY>> GetCheckListHistoryAsync(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefault", ReplyAction="urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefaultResponse")]
        KCOMDataModel.DataModel.CHECK_LIST_HISTORY GetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefault", ReplyAction="urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefaultResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.CHECK_LIST_HISTORY> GetCheckListHistoryFirstOrDefaultAsync(string project_no, string checklist_id, string rev);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SavePageAngle", ReplyAction="urn:ServiceTalbeNia/SavePageAngleResponse")]
        bool SavePageAngle(string project_no, System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SavePageAngle", ReplyAction="urn:ServiceTalbeNia/SavePageAngleResponse")]
        System.Threading.Tasks.Task<bool> SavePageAngleAsync(string project_no, System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupInfo", ReplyAction="urn:ServiceTalbeNia/GetMarkupInfoResponse")]
        KCOMDataModel.DataModel.MARKUP_INFO GetMarkupInfo(string project_no, string _id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupInfo", ReplyAction="urn:ServiceTalbeNia/GetMarkupInfoResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.MARKUP_INFO> GetMarkupInfoAsync(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupDataListperPage", ReplyAction="urn:ServiceTalbeNia/GetMarkupDataListperPageResponse")]
        System.Collections.Generic.List<string> GetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupDataListperPage", ReplyAction="urn:ServiceTalbeNia/GetMarkupDataListperPageResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetMarkupDataListperPageAsync(string project_no, string _markupinfoid, int _pageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupInfo", ReplyAction="urn:ServiceTalbeNia/AddMarkupInfoResponse")]
        bool AddMarkupInfo(string project_no, KCOMDataModel.DataModel.MARKUP_INFO value);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupInfo", ReplyAction="urn:ServiceTalbeNia/AddMarkupInfoResponse")]
        System.Threading.Tasks.Task<bool> AddMarkupInfoAsync(string project_no, KCOMDataModel.DataModel.MARKUP_INFO value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupInfoVersion", ReplyAction="urn:ServiceTalbeNia/AddMarkupInfoVersionResponse")]
        bool AddMarkupInfoVersion(string project_no, KCOMDataModel.DataModel.MARKUP_INFO_VERSION value);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupInfoVersion", ReplyAction="urn:ServiceTalbeNia/AddMarkupInfoVersionResponse")]
        System.Threading.Tasks.Task<bool> AddMarkupInfoVersionAsync(string project_no, KCOMDataModel.DataModel.MARKUP_INFO_VERSION value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupData", ReplyAction="urn:ServiceTalbeNia/AddMarkupDataResponse")]
        bool AddMarkupData(string project_no, KCOMDataModel.DataModel.MARKUP_DATA value);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupData", ReplyAction="urn:ServiceTalbeNia/AddMarkupDataResponse")]
        System.Threading.Tasks.Task<bool> AddMarkupDataAsync(string project_no, KCOMDataModel.DataModel.MARKUP_DATA value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AvoidMarkupInfo", ReplyAction="urn:ServiceTalbeNia/AvoidMarkupInfoResponse")]
        bool AvoidMarkupInfo(string project_no, string _doc_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AvoidMarkupInfo", ReplyAction="urn:ServiceTalbeNia/AvoidMarkupInfoResponse")]
        System.Threading.Tasks.Task<bool> AvoidMarkupInfoAsync(string project_no, string _doc_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveMarkupInfo", ReplyAction="urn:ServiceTalbeNia/SaveMarkupInfoResponse")]
        bool SaveMarkupInfo(string project_no, string _id, KCOMDataModel.DataModel.MARKUP_INFO value);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveMarkupInfo", ReplyAction="urn:ServiceTalbeNia/SaveMarkupInfoResponse")]
        System.Threading.Tasks.Task<bool> SaveMarkupInfoAsync(string project_no, string _id, KCOMDataModel.DataModel.MARKUP_INFO value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupDataList", ReplyAction="urn:ServiceTalbeNia/GetMarkupDataListResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> GetMarkupDataList(string project_no, string _versionid);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupDataList", ReplyAction="urn:ServiceTalbeNia/GetMarkupDataListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA>> GetMarkupDataListAsync(string project_no, string _versionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/Consolidate", ReplyAction="urn:ServiceTalbeNia/ConsolidateResponse")]
        bool Consolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/Consolidate", ReplyAction="urn:ServiceTalbeNia/ConsolidateResponse")]
        System.Threading.Tasks.Task<bool> ConsolidateAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/ConsolidateMergedPDF", ReplyAction="urn:ServiceTalbeNia/ConsolidateMergedPDFResponse")]
        FinalPDFResult ConsolidateMergedPDF(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/ConsolidateMergedPDF", ReplyAction="urn:ServiceTalbeNia/ConsolidateMergedPDFResponse")]
        System.Threading.Tasks.Task<FinalPDFResult> ConsolidateMergedPDFAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/TeamConsolidate", ReplyAction="urn:ServiceTalbeNia/TeamConsolidateResponse")]
        bool TeamConsolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/TeamConsolidate", ReplyAction="urn:ServiceTalbeNia/TeamConsolidateResponse")]
        System.Threading.Tasks.Task<bool> TeamConsolidateAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMember", ReplyAction="urn:ServiceTalbeNia/GetMemberResponse")]
        KCOMDataModel.DataModel.MEMBER GetMember(string project_no, string user_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMember", ReplyAction="urn:ServiceTalbeNia/GetMemberResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.MEMBER> GetMemberAsync(string project_no, string user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolList", ReplyAction="urn:ServiceTalbeNia/GetSymbolListResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PRIVATE> GetSymbolList(string user_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolList", ReplyAction="urn:ServiceTalbeNia/GetSymbolListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PRIVATE>> GetSymbolListAsync(string user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPublicSymbolDeptList", ReplyAction="urn:ServiceTalbeNia/GetPublicSymbolDeptListResponse")]
        System.Collections.Generic.List<string> GetPublicSymbolDeptList();
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPublicSymbolDeptList", ReplyAction="urn:ServiceTalbeNia/GetPublicSymbolDeptListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetPublicSymbolDeptListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPublicSymbolList", ReplyAction="urn:ServiceTalbeNia/GetPublicSymbolListResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PUBLIC> GetPublicSymbolList(string dept);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPublicSymbolList", ReplyAction="urn:ServiceTalbeNia/GetPublicSymbolListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PUBLIC>> GetPublicSymbolListAsync(string dept);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolData", ReplyAction="urn:ServiceTalbeNia/GetSymbolDataResponse")]
        string GetSymbolData(string id, int type);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolData", ReplyAction="urn:ServiceTalbeNia/GetSymbolDataResponse")]
        System.Threading.Tasks.Task<string> GetSymbolDataAsync(string id, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolImageURL", ReplyAction="urn:ServiceTalbeNia/GetSymbolImageURLResponse")]
        string GetSymbolImageURL(string id, int type);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolImageURL", ReplyAction="urn:ServiceTalbeNia/GetSymbolImageURLResponse")]
        System.Threading.Tasks.Task<string> GetSymbolImageURLAsync(string id, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSignData", ReplyAction="urn:ServiceTalbeNia/GetSignDataResponse")]
        string GetSignData(string project_no, string user_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSignData", ReplyAction="urn:ServiceTalbeNia/GetSignDataResponse")]
        System.Threading.Tasks.Task<string> GetSignDataAsync(string project_no, string user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetProjectName", ReplyAction="urn:ServiceTalbeNia/GetProjectNameResponse")]
        string GetProjectName(string project_no);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetProjectName", ReplyAction="urn:ServiceTalbeNia/GetProjectNameResponse")]
        System.Threading.Tasks.Task<string> GetProjectNameAsync(string project_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPreRevSelect", ReplyAction="urn:ServiceTalbeNia/GetPreRevSelectResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.DOCUMENT_ITEM> GetPreRevSelect(string project_no, string doc_no, string current_rev);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPreRevSelect", ReplyAction="urn:ServiceTalbeNia/GetPreRevSelectResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.DOCUMENT_ITEM>> GetPreRevSelectAsync(string project_no, string doc_no, string current_rev);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocInfoOneSelect", ReplyAction="urn:ServiceTalbeNia/GetDocInfoOneSelectResponse")]
        KCOMDataModel.DataModel.DOCINFO GetDocInfoOneSelect(string project_no, string doc_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocInfoOneSelect", ReplyAction="urn:ServiceTalbeNia/GetDocInfoOneSelectResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.DOCINFO> GetDocInfoOneSelectAsync(string project_no, string doc_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPrintDocItemList", ReplyAction="urn:ServiceTalbeNia/GetPrintDocItemListResponse")]
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetPrintDocItemList(string project_no, string doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPrintDocItemList", ReplyAction="urn:ServiceTalbeNia/GetPrintDocItemListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IKCOM.MarkupInfoItem>> GetPrintDocItemListAsync(string project_no, string doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMessage", ReplyAction="urn:ServiceTalbeNia/AddMessageResponse")]
        bool AddMessage(string project_no, KCOMDataModel.DataModel.TALK value);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMessage", ReplyAction="urn:ServiceTalbeNia/AddMessageResponse")]
        System.Threading.Tasks.Task<bool> AddMessageAsync(string project_no, KCOMDataModel.DataModel.TALK value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMessage", ReplyAction="urn:ServiceTalbeNia/GetMessageResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.TALK> GetMessage(string project_no, string doc_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMessage", ReplyAction="urn:ServiceTalbeNia/GetMessageResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.TALK>> GetMessageAsync(string project_no, string doc_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocinfo", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocinfoResponse")]
        KCOMDataModel.DataModel.DOCINFO FinalPDF_GetDocinfo(string project_no, string docinfo_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocinfo", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocinfoResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.DOCINFO> FinalPDF_GetDocinfoAsync(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocumentItem", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocumentItemResponse")]
        KCOMDataModel.DataModel.DOCUMENT_ITEM FinalPDF_GetDocumentItem(string project_no, string document_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocumentItem", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocumentItemResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.DOCUMENT_ITEM> FinalPDF_GetDocumentItemAsync(string project_no, string document_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetMarkupdata", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetMarkupdataResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> FinalPDF_GetMarkupdata(string project_no, string docinfo_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetMarkupdata", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetMarkupdataResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA>> FinalPDF_GetMarkupdataAsync(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetMarkupinfo", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetMarkupinfoResponse")]
        KCOMDataModel.DataModel.MARKUP_INFO FinalPDF_GetMarkupinfo(string project_no, string docinfo_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetMarkupinfo", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetMarkupinfoResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.MARKUP_INFO> FinalPDF_GetMarkupinfoAsync(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFs", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFsResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.FINAL_PDF> FinalPDF_GetFinalPDFs(string final_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFs", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.FINAL_PDF>> FinalPDF_GetFinalPDFsAsync(string final_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocpage", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocpageResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> FinalPDF_GetDocpage(string project_no, string docinfo_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocpage", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocpageResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE>> FinalPDF_GetDocpageAsync(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetFinalPDFStatus", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetFinalPDFStatusResponse")]
        bool FinalPDF_SetFinalPDFStatus(string final_id, FinalStatus status);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetFinalPDFStatus", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetFinalPDFStatusResponse")]
        System.Threading.Tasks.Task<bool> FinalPDF_SetFinalPDFStatusAsync(string final_id, FinalStatus status);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFStatus", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFStatusResponse")]
        bool FinalPDF_GetFinalPDFStatus(string DocInfoID, string MarkupInfoID, string CreateUserID);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFStatus", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFStatusResponse")]
        System.Threading.Tasks.Task<bool> FinalPDF_GetFinalPDFStatusAsync(string DocInfoID, string MarkupInfoID, string CreateUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetCurrentPage", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetCurrentPageResponse")]
        bool FinalPDF_SetCurrentPage(string final_id, int currentpage);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetCurrentPage", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetCurrentPageResponse")]
        System.Threading.Tasks.Task<bool> FinalPDF_SetCurrentPageAsync(string final_id, int currentpage);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetError", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetErrorResponse")]
        bool FinalPDF_SetError(string final_id, string msg);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetError", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetErrorResponse")]
        System.Threading.Tasks.Task<bool> FinalPDF_SetErrorAsync(string final_id, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetFinalResultPath", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetFinalResultPathResponse")]
        bool FinalPDF_SetFinalResultPath(string project_no, string document_id, string url);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetFinalResultPath", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetFinalResultPathResponse")]
        System.Threading.Tasks.Task<bool> FinalPDF_SetFinalResultPathAsync(string project_no, string document_id, string url);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetCommentMember", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetCommentMemberResponse")]
        KCOMDataModel.DataModel.MEMBER FinalPDF_GetCommentMember(string project_no, string markupdata_id);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetCommentMember", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetCommentMemberResponse")]
        System.Threading.Tasks.Task<KCOMDataModel.DataModel.MEMBER> FinalPDF_GetCommentMemberAsync(string project_no, string markupdata_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetProperties", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetPropertiesResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.PROPERTIES> FinalPDF_GetProperties(string project_no);
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetProperties", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetPropertiesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KCOMDataModel.DataModel.PROPERTIES>> FinalPDF_GetPropertiesAsync(string project_no);
    }
}
