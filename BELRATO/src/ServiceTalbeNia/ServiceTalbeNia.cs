#pragma warning disable 1591

namespace BELRATO.ServiceTalbeNia {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ServiceTalbeNia.ServiceTalbeNia")]
    public interface ServiceTalbeNia {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVersionData", ReplyAction="urn:ServiceTalbeNia/GetVersionDataResponse")]
        string GetVersionData(bool is64BitProcess, string markusVer);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetVersionData", ReplyAction="urn:ServiceTalbeNia/GetVersionDataResponse")]
        System.IAsyncResult BeginGetVersionData(bool is64BitProcess, string markusVer, System.AsyncCallback callback, object asyncState);
        
        string EndGetVersionData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSystemData", ReplyAction="urn:ServiceTalbeNia/GetSystemDataResponse")]
        IKCOM.KCOM_SystemInfo GetSystemData();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetSystemData", ReplyAction="urn:ServiceTalbeNia/GetSystemDataResponse")]
        System.IAsyncResult BeginGetSystemData(System.AsyncCallback callback, object asyncState);
        
        IKCOM.KCOM_SystemInfo EndGetSystemData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetFavoriteVP", ReplyAction="urn:ServiceTalbeNia/GetFavoriteVPResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.FAVORITE_DOC> GetFavoriteVP(string PrjNo, string userID, string sharepointItemID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetFavoriteVP", ReplyAction="urn:ServiceTalbeNia/GetFavoriteVPResponse")]
        System.IAsyncResult BeginGetFavoriteVP(string PrjNo, string userID, string sharepointItemID, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.FAVORITE_DOC> EndGetFavoriteVP(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/EditFavoriteVP", ReplyAction="urn:ServiceTalbeNia/EditFavoriteVPResponse")]
        bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/EditFavoriteVP", ReplyAction="urn:ServiceTalbeNia/EditFavoriteVPResponse")]
        System.IAsyncResult BeginEditFavoriteVP(string prjNo, string userID, string docID, int state, string description, System.AsyncCallback callback, object asyncState);
        
        bool EndEditFavoriteVP(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DelFavoriteVP", ReplyAction="urn:ServiceTalbeNia/DelFavoriteVPResponse")]
        bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/DelFavoriteVP", ReplyAction="urn:ServiceTalbeNia/DelFavoriteVPResponse")]
        System.IAsyncResult BeginDelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID, System.AsyncCallback callback, object asyncState);
        
        bool EndDelFavoriteVP(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCompareRect", ReplyAction="urn:ServiceTalbeNia/GetCompareRectResponse")]
        System.Collections.Generic.List<System.Windows.Rect> GetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetCompareRect", ReplyAction="urn:ServiceTalbeNia/GetCompareRectResponse")]
        System.IAsyncResult BeginGetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<System.Windows.Rect> EndGetCompareRect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SetFinalPDF", ReplyAction="urn:ServiceTalbeNia/SetFinalPDFResponse")]
        BELRATO.ServiceTalbeNia.FinalPDFResult SetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SetFinalPDF", ReplyAction="urn:ServiceTalbeNia/SetFinalPDFResponse")]
        System.IAsyncResult BeginSetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID, System.AsyncCallback callback, object asyncState);
        
        BELRATO.ServiceTalbeNia.FinalPDFResult EndSetFinalPDF(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetConversionState", ReplyAction="urn:ServiceTalbeNia/GetConversionStateResponse")]
        bool GetConversionState(IKCOM.KCOM_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetConversionState", ReplyAction="urn:ServiceTalbeNia/GetConversionStateResponse")]
        System.IAsyncResult BeginGetConversionState(IKCOM.KCOM_BasicParam param, System.AsyncCallback callback, object asyncState);
        
        bool EndGetConversionState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVPRevisionHistory", ReplyAction="urn:ServiceTalbeNia/GetVPRevisionHistoryResponse")]
        System.Collections.Generic.List<IKCOM.VPRevision> GetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetVPRevisionHistory", ReplyAction="urn:ServiceTalbeNia/GetVPRevisionHistoryResponse")]
        System.IAsyncResult BeginGetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<IKCOM.VPRevision> EndGetVPRevisionHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetVPRevisionFirstOrDefault", ReplyAction="urn:ServiceTalbeNia/GetVPRevisionFirstOrDefaultResponse")]
        IKCOM.VPRevision GetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetVPRevisionFirstOrDefault", ReplyAction="urn:ServiceTalbeNia/GetVPRevisionFirstOrDefaultResponse")]
        System.IAsyncResult BeginGetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId, System.AsyncCallback callback, object asyncState);
        
        IKCOM.VPRevision EndGetVPRevisionFirstOrDefault(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocInfo", ReplyAction="urn:ServiceTalbeNia/GetDocInfoResponse")]
        KCOMDataModel.DataModel.DOCINFO GetDocInfo(IKCOM.KCOM_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetDocInfo", ReplyAction="urn:ServiceTalbeNia/GetDocInfoResponse")]
        System.IAsyncResult BeginGetDocInfo(IKCOM.KCOM_BasicParam param, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.DOCINFO EndGetDocInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckSystemAdmin", ReplyAction="urn:ServiceTalbeNia/GetCheckSystemAdminResponse")]
        bool GetCheckSystemAdmin(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetCheckSystemAdmin", ReplyAction="urn:ServiceTalbeNia/GetCheckSystemAdminResponse")]
        System.IAsyncResult BeginGetCheckSystemAdmin(string UserID, System.AsyncCallback callback, object asyncState);
        
        bool EndGetCheckSystemAdmin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocumentItemInfo", ReplyAction="urn:ServiceTalbeNia/GetDocumentItemInfoResponse")]
        KCOMDataModel.DataModel.DOCUMENT_ITEM GetDocumentItemInfo(IKCOM.KCOM_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetDocumentItemInfo", ReplyAction="urn:ServiceTalbeNia/GetDocumentItemInfoResponse")]
        System.IAsyncResult BeginGetDocumentItemInfo(IKCOM.KCOM_BasicParam param, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.DOCUMENT_ITEM EndGetDocumentItemInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocItemID", ReplyAction="urn:ServiceTalbeNia/GetDocItemIDResponse")]
        string GetDocItemID(string ensemble_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetDocItemID", ReplyAction="urn:ServiceTalbeNia/GetDocItemIDResponse")]
        System.IAsyncResult BeginGetDocItemID(string ensemble_id, System.AsyncCallback callback, object asyncState);
        
        string EndGetDocItemID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupInfoItems", ReplyAction="urn:ServiceTalbeNia/GetMarkupInfoItemsResponse")]
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetMarkupInfoItems(string ProjectNo, string DocInfoId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetMarkupInfoItems", ReplyAction="urn:ServiceTalbeNia/GetMarkupInfoItemsResponse")]
        System.IAsyncResult BeginGetMarkupInfoItems(string ProjectNo, string DocInfoId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> EndGetMarkupInfoItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSyncMarkupInfoItems", ReplyAction="urn:ServiceTalbeNia/GetSyncMarkupInfoItemsResponse")]
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetSyncMarkupInfoItems", ReplyAction="urn:ServiceTalbeNia/GetSyncMarkupInfoItemsResponse")]
        System.IAsyncResult BeginGetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> EndGetSyncMarkupInfoItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetUserData", ReplyAction="urn:ServiceTalbeNia/GetUserDataResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.MEMBER> GetUserData(string ProjectNo, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetUserData", ReplyAction="urn:ServiceTalbeNia/GetUserDataResponse")]
        System.IAsyncResult BeginGetUserData(string ProjectNo, string UserID, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.MEMBER> EndGetUserData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDeptData", ReplyAction="urn:ServiceTalbeNia/GetDeptDataResponse")]
        System.Collections.Generic.List<string> GetDeptData(string UserDept);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetDeptData", ReplyAction="urn:ServiceTalbeNia/GetDeptDataResponse")]
        System.IAsyncResult BeginGetDeptData(string UserDept, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetDeptData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DeleteMarkup", ReplyAction="urn:ServiceTalbeNia/DeleteMarkupResponse")]
        bool DeleteMarkup(string ProjectNo, string MarkupInfoID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/DeleteMarkup", ReplyAction="urn:ServiceTalbeNia/DeleteMarkupResponse")]
        System.IAsyncResult BeginDeleteMarkup(string ProjectNo, string MarkupInfoID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteMarkup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SetFavoriteVP", ReplyAction="urn:ServiceTalbeNia/SetFavoriteVPResponse")]
        bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, IKCOM.FAVORITE_FLAG flag);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SetFavoriteVP", ReplyAction="urn:ServiceTalbeNia/SetFavoriteVPResponse")]
        System.IAsyncResult BeginSetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, IKCOM.FAVORITE_FLAG flag, System.AsyncCallback callback, object asyncState);
        
        bool EndSetFavoriteVP(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveMarkupData", ReplyAction="urn:ServiceTalbeNia/SaveMarkupDataResponse")]
        bool SaveMarkupData(IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SaveMarkupData", ReplyAction="urn:ServiceTalbeNia/SaveMarkupDataResponse")]
        System.IAsyncResult BeginSaveMarkupData(IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveMarkupData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SavePageMarkupData", ReplyAction="urn:ServiceTalbeNia/SavePageMarkupDataResponse")]
        bool SavePageMarkupData(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SavePageMarkupData", ReplyAction="urn:ServiceTalbeNia/SavePageMarkupDataResponse")]
        System.IAsyncResult BeginSavePageMarkupData(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data, System.AsyncCallback callback, object asyncState);
        
        bool EndSavePageMarkupData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/UpdateMarkupData", ReplyAction="urn:ServiceTalbeNia/UpdateMarkupDataResponse")]
        bool UpdateMarkupData(string CommentID, long Group_ID, string ProjectNo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/UpdateMarkupData", ReplyAction="urn:ServiceTalbeNia/UpdateMarkupDataResponse")]
        System.IAsyncResult BeginUpdateMarkupData(string CommentID, long Group_ID, string ProjectNo, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateMarkupData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveSymbol", ReplyAction="urn:ServiceTalbeNia/SaveSymbolResponse")]
        bool SaveSymbol(KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SaveSymbol", ReplyAction="urn:ServiceTalbeNia/SaveSymbolResponse")]
        System.IAsyncResult BeginSaveSymbol(KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveSymbol(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddPublicSymbol", ReplyAction="urn:ServiceTalbeNia/AddPublicSymbolResponse")]
        bool AddPublicSymbol(KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/AddPublicSymbol", ReplyAction="urn:ServiceTalbeNia/AddPublicSymbolResponse")]
        System.IAsyncResult BeginAddPublicSymbol(KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol, System.AsyncCallback callback, object asyncState);
        
        bool EndAddPublicSymbol(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/DeleteSymbol", ReplyAction="urn:ServiceTalbeNia/DeleteSymbolResponse")]
        bool DeleteSymbol(string symbol_id, int type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/DeleteSymbol", ReplyAction="urn:ServiceTalbeNia/DeleteSymbolResponse")]
        System.IAsyncResult BeginDeleteSymbol(string symbol_id, int type, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteSymbol(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/RenameSymbol", ReplyAction="urn:ServiceTalbeNia/RenameSymbolResponse")]
        bool RenameSymbol(string symbol_id, string name, int type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/RenameSymbol", ReplyAction="urn:ServiceTalbeNia/RenameSymbolResponse")]
        System.IAsyncResult BeginRenameSymbol(string symbol_id, string name, int type, System.AsyncCallback callback, object asyncState);
        
        bool EndRenameSymbol(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddCheckListHistory", ReplyAction="urn:ServiceTalbeNia/AddCheckListHistoryResponse")]
        bool AddCheckListHistory(string project_no, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/AddCheckListHistory", ReplyAction="urn:ServiceTalbeNia/AddCheckListHistoryResponse")]
        System.IAsyncResult BeginAddCheckListHistory(string project_no, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History, System.AsyncCallback callback, object asyncState);
        
        bool EndAddCheckListHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveCheckListHistory", ReplyAction="urn:ServiceTalbeNia/SaveCheckListHistoryResponse")]
        bool SaveCheckListHistory(string project_no, string rev, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SaveCheckListHistory", ReplyAction="urn:ServiceTalbeNia/SaveCheckListHistoryResponse")]
        System.IAsyncResult BeginSaveCheckListHistory(string project_no, string rev, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveCheckListHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveCheckList", ReplyAction="urn:ServiceTalbeNia/SaveCheckListResponse")]
        bool SaveCheckList(string project_no, string _id, KCOMDataModel.DataModel.CHECK_LIST Check_value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SaveCheckList", ReplyAction="urn:ServiceTalbeNia/SaveCheckListResponse")]
        System.IAsyncResult BeginSaveCheckList(string project_no, string _id, KCOMDataModel.DataModel.CHECK_LIST Check_value, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveCheckList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddCheckList", ReplyAction="urn:ServiceTalbeNia/AddCheckListResponse")]
        bool AddCheckList(string project_no, KCOMDataModel.DataModel.CHECK_LIST Check_value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/AddCheckList", ReplyAction="urn:ServiceTalbeNia/AddCheckListResponse")]
        System.IAsyncResult BeginAddCheckList(string project_no, KCOMDataModel.DataModel.CHECK_LIST Check_value, System.AsyncCallback callback, object asyncState);
        
        bool EndAddCheckList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckList", ReplyAction="urn:ServiceTalbeNia/GetCheckListResponse")]
        KCOMDataModel.DataModel.CHECK_LIST GetCheckList(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetCheckList", ReplyAction="urn:ServiceTalbeNia/GetCheckListResponse")]
        System.IAsyncResult BeginGetCheckList(string project_no, string _id, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.CHECK_LIST EndGetCheckList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetUserCheckList", ReplyAction="urn:ServiceTalbeNia/GetUserCheckListResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST> GetUserCheckList(string project_no, string user_id, string doc_no);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetUserCheckList", ReplyAction="urn:ServiceTalbeNia/GetUserCheckListResponse")]
        System.IAsyncResult BeginGetUserCheckList(string project_no, string user_id, string doc_no, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST> EndGetUserCheckList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckListHistory", ReplyAction="urn:ServiceTalbeNia/GetCheckListHistoryResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST_HISTORY> GetCheckListHistory(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetCheckListHistory", ReplyAction="urn:ServiceTalbeNia/GetCheckListHistoryResponse")]
        System.IAsyncResult BeginGetCheckListHistory(string project_no, string _id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST_HISTORY> EndGetCheckListHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefault", ReplyAction="urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefaultResponse")]
        KCOMDataModel.DataModel.CHECK_LIST_HISTORY GetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefault", ReplyAction="urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefaultResponse")]
        System.IAsyncResult BeginGetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.CHECK_LIST_HISTORY EndGetCheckListHistoryFirstOrDefault(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SavePageAngle", ReplyAction="urn:ServiceTalbeNia/SavePageAngleResponse")]
        bool SavePageAngle(string project_no, System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SavePageAngle", ReplyAction="urn:ServiceTalbeNia/SavePageAngleResponse")]
        System.IAsyncResult BeginSavePageAngle(string project_no, System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage, System.AsyncCallback callback, object asyncState);
        
        bool EndSavePageAngle(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupInfo", ReplyAction="urn:ServiceTalbeNia/GetMarkupInfoResponse")]
        KCOMDataModel.DataModel.MARKUP_INFO GetMarkupInfo(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetMarkupInfo", ReplyAction="urn:ServiceTalbeNia/GetMarkupInfoResponse")]
        System.IAsyncResult BeginGetMarkupInfo(string project_no, string _id, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.MARKUP_INFO EndGetMarkupInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupDataListperPage", ReplyAction="urn:ServiceTalbeNia/GetMarkupDataListperPageResponse")]
        System.Collections.Generic.List<string> GetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetMarkupDataListperPage", ReplyAction="urn:ServiceTalbeNia/GetMarkupDataListperPageResponse")]
        System.IAsyncResult BeginGetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetMarkupDataListperPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupInfo", ReplyAction="urn:ServiceTalbeNia/AddMarkupInfoResponse")]
        bool AddMarkupInfo(string project_no, KCOMDataModel.DataModel.MARKUP_INFO value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/AddMarkupInfo", ReplyAction="urn:ServiceTalbeNia/AddMarkupInfoResponse")]
        System.IAsyncResult BeginAddMarkupInfo(string project_no, KCOMDataModel.DataModel.MARKUP_INFO value, System.AsyncCallback callback, object asyncState);
        
        bool EndAddMarkupInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupInfoVersion", ReplyAction="urn:ServiceTalbeNia/AddMarkupInfoVersionResponse")]
        bool AddMarkupInfoVersion(string project_no, KCOMDataModel.DataModel.MARKUP_INFO_VERSION value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/AddMarkupInfoVersion", ReplyAction="urn:ServiceTalbeNia/AddMarkupInfoVersionResponse")]
        System.IAsyncResult BeginAddMarkupInfoVersion(string project_no, KCOMDataModel.DataModel.MARKUP_INFO_VERSION value, System.AsyncCallback callback, object asyncState);
        
        bool EndAddMarkupInfoVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMarkupData", ReplyAction="urn:ServiceTalbeNia/AddMarkupDataResponse")]
        bool AddMarkupData(string project_no, KCOMDataModel.DataModel.MARKUP_DATA value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/AddMarkupData", ReplyAction="urn:ServiceTalbeNia/AddMarkupDataResponse")]
        System.IAsyncResult BeginAddMarkupData(string project_no, KCOMDataModel.DataModel.MARKUP_DATA value, System.AsyncCallback callback, object asyncState);
        
        bool EndAddMarkupData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AvoidMarkupInfo", ReplyAction="urn:ServiceTalbeNia/AvoidMarkupInfoResponse")]
        bool AvoidMarkupInfo(string project_no, string _doc_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/AvoidMarkupInfo", ReplyAction="urn:ServiceTalbeNia/AvoidMarkupInfoResponse")]
        System.IAsyncResult BeginAvoidMarkupInfo(string project_no, string _doc_id, System.AsyncCallback callback, object asyncState);
        
        bool EndAvoidMarkupInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/SaveMarkupInfo", ReplyAction="urn:ServiceTalbeNia/SaveMarkupInfoResponse")]
        bool SaveMarkupInfo(string project_no, string _id, KCOMDataModel.DataModel.MARKUP_INFO value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/SaveMarkupInfo", ReplyAction="urn:ServiceTalbeNia/SaveMarkupInfoResponse")]
        System.IAsyncResult BeginSaveMarkupInfo(string project_no, string _id, KCOMDataModel.DataModel.MARKUP_INFO value, System.AsyncCallback callback, object asyncState);
        
        bool EndSaveMarkupInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMarkupDataList", ReplyAction="urn:ServiceTalbeNia/GetMarkupDataListResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> GetMarkupDataList(string project_no, string _versionid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetMarkupDataList", ReplyAction="urn:ServiceTalbeNia/GetMarkupDataListResponse")]
        System.IAsyncResult BeginGetMarkupDataList(string project_no, string _versionid, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> EndGetMarkupDataList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/Consolidate", ReplyAction="urn:ServiceTalbeNia/ConsolidateResponse")]
        bool Consolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/Consolidate", ReplyAction="urn:ServiceTalbeNia/ConsolidateResponse")]
        System.IAsyncResult BeginConsolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, System.AsyncCallback callback, object asyncState);
        
        bool EndConsolidate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/ConsolidateMergedPDF", ReplyAction="urn:ServiceTalbeNia/ConsolidateMergedPDFResponse")]
        BELRATO.ServiceTalbeNia.FinalPDFResult ConsolidateMergedPDF(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/ConsolidateMergedPDF", ReplyAction="urn:ServiceTalbeNia/ConsolidateMergedPDFResponse")]
        System.IAsyncResult BeginConsolidateMergedPDF(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID, System.AsyncCallback callback, object asyncState);
        
        BELRATO.ServiceTalbeNia.FinalPDFResult EndConsolidateMergedPDF(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/TeamConsolidate", ReplyAction="urn:ServiceTalbeNia/TeamConsolidateResponse")]
        bool TeamConsolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/TeamConsolidate", ReplyAction="urn:ServiceTalbeNia/TeamConsolidateResponse")]
        System.IAsyncResult BeginTeamConsolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, System.AsyncCallback callback, object asyncState);
        
        bool EndTeamConsolidate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMember", ReplyAction="urn:ServiceTalbeNia/GetMemberResponse")]
        KCOMDataModel.DataModel.MEMBER GetMember(string project_no, string user_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetMember", ReplyAction="urn:ServiceTalbeNia/GetMemberResponse")]
        System.IAsyncResult BeginGetMember(string project_no, string user_id, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.MEMBER EndGetMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolList", ReplyAction="urn:ServiceTalbeNia/GetSymbolListResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PRIVATE> GetSymbolList(string user_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetSymbolList", ReplyAction="urn:ServiceTalbeNia/GetSymbolListResponse")]
        System.IAsyncResult BeginGetSymbolList(string user_id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PRIVATE> EndGetSymbolList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPublicSymbolDeptList", ReplyAction="urn:ServiceTalbeNia/GetPublicSymbolDeptListResponse")]
        System.Collections.Generic.List<string> GetPublicSymbolDeptList();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetPublicSymbolDeptList", ReplyAction="urn:ServiceTalbeNia/GetPublicSymbolDeptListResponse")]
        System.IAsyncResult BeginGetPublicSymbolDeptList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetPublicSymbolDeptList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPublicSymbolList", ReplyAction="urn:ServiceTalbeNia/GetPublicSymbolListResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PUBLIC> GetPublicSymbolList(string dept);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetPublicSymbolList", ReplyAction="urn:ServiceTalbeNia/GetPublicSymbolListResponse")]
        System.IAsyncResult BeginGetPublicSymbolList(string dept, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PUBLIC> EndGetPublicSymbolList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolData", ReplyAction="urn:ServiceTalbeNia/GetSymbolDataResponse")]
        string GetSymbolData(string id, int type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetSymbolData", ReplyAction="urn:ServiceTalbeNia/GetSymbolDataResponse")]
        System.IAsyncResult BeginGetSymbolData(string id, int type, System.AsyncCallback callback, object asyncState);
        
        string EndGetSymbolData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSymbolImageURL", ReplyAction="urn:ServiceTalbeNia/GetSymbolImageURLResponse")]
        string GetSymbolImageURL(string id, int type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetSymbolImageURL", ReplyAction="urn:ServiceTalbeNia/GetSymbolImageURLResponse")]
        System.IAsyncResult BeginGetSymbolImageURL(string id, int type, System.AsyncCallback callback, object asyncState);
        
        string EndGetSymbolImageURL(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetSignData", ReplyAction="urn:ServiceTalbeNia/GetSignDataResponse")]
        string GetSignData(string project_no, string user_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetSignData", ReplyAction="urn:ServiceTalbeNia/GetSignDataResponse")]
        System.IAsyncResult BeginGetSignData(string project_no, string user_id, System.AsyncCallback callback, object asyncState);
        
        string EndGetSignData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetProjectName", ReplyAction="urn:ServiceTalbeNia/GetProjectNameResponse")]
        string GetProjectName(string project_no);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetProjectName", ReplyAction="urn:ServiceTalbeNia/GetProjectNameResponse")]
        System.IAsyncResult BeginGetProjectName(string project_no, System.AsyncCallback callback, object asyncState);
        
        string EndGetProjectName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPreRevSelect", ReplyAction="urn:ServiceTalbeNia/GetPreRevSelectResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.DOCUMENT_ITEM> GetPreRevSelect(string project_no, string doc_no, string current_rev);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetPreRevSelect", ReplyAction="urn:ServiceTalbeNia/GetPreRevSelectResponse")]
        System.IAsyncResult BeginGetPreRevSelect(string project_no, string doc_no, string current_rev, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.DOCUMENT_ITEM> EndGetPreRevSelect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetDocInfoOneSelect", ReplyAction="urn:ServiceTalbeNia/GetDocInfoOneSelectResponse")]
        KCOMDataModel.DataModel.DOCINFO GetDocInfoOneSelect(string project_no, string doc_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetDocInfoOneSelect", ReplyAction="urn:ServiceTalbeNia/GetDocInfoOneSelectResponse")]
        System.IAsyncResult BeginGetDocInfoOneSelect(string project_no, string doc_id, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.DOCINFO EndGetDocInfoOneSelect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetPrintDocItemList", ReplyAction="urn:ServiceTalbeNia/GetPrintDocItemListResponse")]
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetPrintDocItemList(string project_no, string doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetPrintDocItemList", ReplyAction="urn:ServiceTalbeNia/GetPrintDocItemListResponse")]
        System.IAsyncResult BeginGetPrintDocItemList(string project_no, string doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<IKCOM.MarkupInfoItem> EndGetPrintDocItemList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/AddMessage", ReplyAction="urn:ServiceTalbeNia/AddMessageResponse")]
        bool AddMessage(string project_no, KCOMDataModel.DataModel.TALK value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/AddMessage", ReplyAction="urn:ServiceTalbeNia/AddMessageResponse")]
        System.IAsyncResult BeginAddMessage(string project_no, KCOMDataModel.DataModel.TALK value, System.AsyncCallback callback, object asyncState);
        
        bool EndAddMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/GetMessage", ReplyAction="urn:ServiceTalbeNia/GetMessageResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.TALK> GetMessage(string project_no, string doc_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/GetMessage", ReplyAction="urn:ServiceTalbeNia/GetMessageResponse")]
        System.IAsyncResult BeginGetMessage(string project_no, string doc_id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.TALK> EndGetMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocinfo", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocinfoResponse")]
        KCOMDataModel.DataModel.DOCINFO FinalPDF_GetDocinfo(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetDocinfo", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocinfoResponse")]
        System.IAsyncResult BeginFinalPDF_GetDocinfo(string project_no, string docinfo_id, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.DOCINFO EndFinalPDF_GetDocinfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocumentItem", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocumentItemResponse")]
        KCOMDataModel.DataModel.DOCUMENT_ITEM FinalPDF_GetDocumentItem(string project_no, string document_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetDocumentItem", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocumentItemResponse")]
        System.IAsyncResult BeginFinalPDF_GetDocumentItem(string project_no, string document_id, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.DOCUMENT_ITEM EndFinalPDF_GetDocumentItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetMarkupdata", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetMarkupdataResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> FinalPDF_GetMarkupdata(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetMarkupdata", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetMarkupdataResponse")]
        System.IAsyncResult BeginFinalPDF_GetMarkupdata(string project_no, string docinfo_id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> EndFinalPDF_GetMarkupdata(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetMarkupinfo", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetMarkupinfoResponse")]
        KCOMDataModel.DataModel.MARKUP_INFO FinalPDF_GetMarkupinfo(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetMarkupinfo", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetMarkupinfoResponse")]
        System.IAsyncResult BeginFinalPDF_GetMarkupinfo(string project_no, string docinfo_id, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.MARKUP_INFO EndFinalPDF_GetMarkupinfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFs", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFsResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.FINAL_PDF> FinalPDF_GetFinalPDFs(string final_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFs", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFsResponse")]
        System.IAsyncResult BeginFinalPDF_GetFinalPDFs(string final_id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.FINAL_PDF> EndFinalPDF_GetFinalPDFs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetDocpage", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocpageResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> FinalPDF_GetDocpage(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetDocpage", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetDocpageResponse")]
        System.IAsyncResult BeginFinalPDF_GetDocpage(string project_no, string docinfo_id, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> EndFinalPDF_GetDocpage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetFinalPDFStatus", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetFinalPDFStatusResponse")]
        bool FinalPDF_SetFinalPDFStatus(string final_id, BELRATO.ServiceTalbeNia.FinalStatus status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_SetFinalPDFStatus", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetFinalPDFStatusResponse")]
        System.IAsyncResult BeginFinalPDF_SetFinalPDFStatus(string final_id, BELRATO.ServiceTalbeNia.FinalStatus status, System.AsyncCallback callback, object asyncState);
        
        bool EndFinalPDF_SetFinalPDFStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFStatus", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFStatusResponse")]
        bool FinalPDF_GetFinalPDFStatus(string DocInfoID, string MarkupInfoID, string CreateUserID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFStatus", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetFinalPDFStatusResponse")]
        System.IAsyncResult BeginFinalPDF_GetFinalPDFStatus(string DocInfoID, string MarkupInfoID, string CreateUserID, System.AsyncCallback callback, object asyncState);
        
        bool EndFinalPDF_GetFinalPDFStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetCurrentPage", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetCurrentPageResponse")]
        bool FinalPDF_SetCurrentPage(string final_id, int currentpage);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_SetCurrentPage", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetCurrentPageResponse")]
        System.IAsyncResult BeginFinalPDF_SetCurrentPage(string final_id, int currentpage, System.AsyncCallback callback, object asyncState);
        
        bool EndFinalPDF_SetCurrentPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetError", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetErrorResponse")]
        bool FinalPDF_SetError(string final_id, string msg);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_SetError", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetErrorResponse")]
        System.IAsyncResult BeginFinalPDF_SetError(string final_id, string msg, System.AsyncCallback callback, object asyncState);
        
        bool EndFinalPDF_SetError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_SetFinalResultPath", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetFinalResultPathResponse")]
        bool FinalPDF_SetFinalResultPath(string project_no, string document_id, string url);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_SetFinalResultPath", ReplyAction="urn:ServiceTalbeNia/FinalPDF_SetFinalResultPathResponse")]
        System.IAsyncResult BeginFinalPDF_SetFinalResultPath(string project_no, string document_id, string url, System.AsyncCallback callback, object asyncState);
        
        bool EndFinalPDF_SetFinalResultPath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetCommentMember", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetCommentMemberResponse")]
        KCOMDataModel.DataModel.MEMBER FinalPDF_GetCommentMember(string project_no, string markupdata_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetCommentMember", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetCommentMemberResponse")]
        System.IAsyncResult BeginFinalPDF_GetCommentMember(string project_no, string markupdata_id, System.AsyncCallback callback, object asyncState);
        
        KCOMDataModel.DataModel.MEMBER EndFinalPDF_GetCommentMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceTalbeNia/FinalPDF_GetProperties", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetPropertiesResponse")]
        System.Collections.Generic.List<KCOMDataModel.DataModel.PROPERTIES> FinalPDF_GetProperties(string project_no);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ServiceTalbeNia/FinalPDF_GetProperties", ReplyAction="urn:ServiceTalbeNia/FinalPDF_GetPropertiesResponse")]
        System.IAsyncResult BeginFinalPDF_GetProperties(string project_no, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<KCOMDataModel.DataModel.PROPERTIES> EndFinalPDF_GetProperties(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
