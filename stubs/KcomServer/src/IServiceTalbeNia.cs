// Stand-in for the ServiceTalbeNia.svc server: the contract the viewer's proxies call, with the
// operations the viewer uses. Names, actions and parameter names follow the proxies.
using System.Collections.Generic;
using System.ServiceModel;
using IKCOM;
using KCOMDataModel.DataModel;

namespace KcomServer
{
    [ServiceContract(Namespace = "", Name = "ServiceTalbeNia")]
    public interface IServiceTalbeNia
    {
        [OperationContract(Action = "urn:ServiceTalbeNia/GetSystemData", ReplyAction = "urn:ServiceTalbeNia/GetSystemDataResponse")]
        KCOM_SystemInfo GetSystemData();

        [OperationContract(Action = "urn:ServiceTalbeNia/GetFavoriteVP", ReplyAction = "urn:ServiceTalbeNia/GetFavoriteVPResponse")]
        List<FAVORITE_DOC> GetFavoriteVP(string PrjNo, string userID, string sharepointItemID);

        [OperationContract(Action = "urn:ServiceTalbeNia/EditFavoriteVP", ReplyAction = "urn:ServiceTalbeNia/EditFavoriteVPResponse")]
        bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description);

        [OperationContract(Action = "urn:ServiceTalbeNia/DelFavoriteVP", ReplyAction = "urn:ServiceTalbeNia/DelFavoriteVPResponse")]
        bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetConversionState", ReplyAction = "urn:ServiceTalbeNia/GetConversionStateResponse")]
        bool GetConversionState(KCOM_BasicParam param);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetVPRevisionFirstOrDefault", ReplyAction = "urn:ServiceTalbeNia/GetVPRevisionFirstOrDefaultResponse")]
        VPRevision GetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetDocInfo", ReplyAction = "urn:ServiceTalbeNia/GetDocInfoResponse")]
        DOCINFO GetDocInfo(KCOM_BasicParam param);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetCheckSystemAdmin", ReplyAction = "urn:ServiceTalbeNia/GetCheckSystemAdminResponse")]
        bool GetCheckSystemAdmin(string UserID);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetDocumentItemInfo", ReplyAction = "urn:ServiceTalbeNia/GetDocumentItemInfoResponse")]
        DOCUMENT_ITEM GetDocumentItemInfo(KCOM_BasicParam param);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetDocItemID", ReplyAction = "urn:ServiceTalbeNia/GetDocItemIDResponse")]
        string GetDocItemID(string ensemble_id);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetMarkupInfoItems", ReplyAction = "urn:ServiceTalbeNia/GetMarkupInfoItemsResponse")]
        List<MarkupInfoItem> GetMarkupInfoItems(string ProjectNo, string DocInfoId);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetSyncMarkupInfoItems", ReplyAction = "urn:ServiceTalbeNia/GetSyncMarkupInfoItemsResponse")]
        List<MarkupInfoItem> GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetDeptData", ReplyAction = "urn:ServiceTalbeNia/GetDeptDataResponse")]
        List<string> GetDeptData(string UserDept);

        [OperationContract(Action = "urn:ServiceTalbeNia/DeleteMarkup", ReplyAction = "urn:ServiceTalbeNia/DeleteMarkupResponse")]
        bool DeleteMarkup(string ProjectNo, string MarkupInfoID);

        [OperationContract(Action = "urn:ServiceTalbeNia/SetFavoriteVP", ReplyAction = "urn:ServiceTalbeNia/SetFavoriteVPResponse")]
        bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, FAVORITE_FLAG flag);

        [OperationContract(Action = "urn:ServiceTalbeNia/SaveMarkupData", ReplyAction = "urn:ServiceTalbeNia/SaveMarkupDataResponse")]
        bool SaveMarkupData(MarkupInfoItem UserState, string project_no, string doc_id, string user_id, List<MARKUP_DATA> mlmarkup_data);

        [OperationContract(Action = "urn:ServiceTalbeNia/SavePageMarkupData", ReplyAction = "urn:ServiceTalbeNia/SavePageMarkupDataResponse")]
        bool SavePageMarkupData(MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, List<MARKUP_DATA> mlmarkup_data);

        [OperationContract(Action = "urn:ServiceTalbeNia/SaveSymbol", ReplyAction = "urn:ServiceTalbeNia/SaveSymbolResponse")]
        bool SaveSymbol(SYMBOL_PRIVATE symbol_private);

        [OperationContract(Action = "urn:ServiceTalbeNia/AddPublicSymbol", ReplyAction = "urn:ServiceTalbeNia/AddPublicSymbolResponse")]
        bool AddPublicSymbol(SYMBOL_PUBLIC symbol);

        [OperationContract(Action = "urn:ServiceTalbeNia/AddCheckListHistory", ReplyAction = "urn:ServiceTalbeNia/AddCheckListHistoryResponse")]
        bool AddCheckListHistory(string project_no, CHECK_LIST_HISTORY Check_History);

        [OperationContract(Action = "urn:ServiceTalbeNia/SaveCheckListHistory", ReplyAction = "urn:ServiceTalbeNia/SaveCheckListHistoryResponse")]
        bool SaveCheckListHistory(string project_no, string rev, CHECK_LIST_HISTORY Check_History);

        [OperationContract(Action = "urn:ServiceTalbeNia/SaveCheckList", ReplyAction = "urn:ServiceTalbeNia/SaveCheckListResponse")]
        bool SaveCheckList(string project_no, string _id, CHECK_LIST Check_value);

        [OperationContract(Action = "urn:ServiceTalbeNia/AddCheckList", ReplyAction = "urn:ServiceTalbeNia/AddCheckListResponse")]
        bool AddCheckList(string project_no, CHECK_LIST Check_value);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetCheckList", ReplyAction = "urn:ServiceTalbeNia/GetCheckListResponse")]
        CHECK_LIST GetCheckList(string project_no, string _id);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetUserCheckList", ReplyAction = "urn:ServiceTalbeNia/GetUserCheckListResponse")]
        List<CHECK_LIST> GetUserCheckList(string project_no, string user_id, string doc_no);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetCheckListHistory", ReplyAction = "urn:ServiceTalbeNia/GetCheckListHistoryResponse")]
        List<CHECK_LIST_HISTORY> GetCheckListHistory(string project_no, string _id);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefault", ReplyAction = "urn:ServiceTalbeNia/GetCheckListHistoryFirstOrDefaultResponse")]
        CHECK_LIST_HISTORY GetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev);

        [OperationContract(Action = "urn:ServiceTalbeNia/SavePageAngle", ReplyAction = "urn:ServiceTalbeNia/SavePageAngleResponse")]
        bool SavePageAngle(string project_no, List<DOCPAGE> _mldocpage);

        [OperationContract(Action = "urn:ServiceTalbeNia/GetMember", ReplyAction = "urn:ServiceTalbeNia/GetMemberResponse")]
        MEMBER GetMember(string project_no, string user_id);
    }
}
