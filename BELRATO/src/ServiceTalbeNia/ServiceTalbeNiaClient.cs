namespace BELRATO.ServiceTalbeNia {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia {
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetVersionDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetVersionDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetVersionDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetSystemDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetSystemDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetSystemDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetFavoriteVPDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetFavoriteVPDelegate;
        
        private System.Threading.SendOrPostCallback onGetFavoriteVPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginEditFavoriteVPDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndEditFavoriteVPDelegate;
        
        private System.Threading.SendOrPostCallback onEditFavoriteVPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginDelFavoriteVPDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndDelFavoriteVPDelegate;
        
        private System.Threading.SendOrPostCallback onDelFavoriteVPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetCompareRectDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetCompareRectDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompareRectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSetFinalPDFDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSetFinalPDFDelegate;
        
        private System.Threading.SendOrPostCallback onSetFinalPDFCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetConversionStateDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetConversionStateDelegate;
        
        private System.Threading.SendOrPostCallback onGetConversionStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetVPRevisionHistoryDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetVPRevisionHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetVPRevisionHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetVPRevisionFirstOrDefaultDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetVPRevisionFirstOrDefaultDelegate;
        
        private System.Threading.SendOrPostCallback onGetVPRevisionFirstOrDefaultCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetDocInfoDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetDocInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDocInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetCheckSystemAdminDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetCheckSystemAdminDelegate;
        
        private System.Threading.SendOrPostCallback onGetCheckSystemAdminCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetDocumentItemInfoDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetDocumentItemInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDocumentItemInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetDocItemIDDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetDocItemIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetDocItemIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetMarkupInfoItemsDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetMarkupInfoItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarkupInfoItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetSyncMarkupInfoItemsDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetSyncMarkupInfoItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSyncMarkupInfoItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetUserDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetUserDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetDeptDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetDeptDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeptDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginDeleteMarkupDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndDeleteMarkupDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMarkupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSetFavoriteVPDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSetFavoriteVPDelegate;
        
        private System.Threading.SendOrPostCallback onSetFavoriteVPCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSaveMarkupDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSaveMarkupDataDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMarkupDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSavePageMarkupDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSavePageMarkupDataDelegate;
        
        private System.Threading.SendOrPostCallback onSavePageMarkupDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginUpdateMarkupDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndUpdateMarkupDataDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMarkupDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSaveSymbolDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSaveSymbolDelegate;
        
        private System.Threading.SendOrPostCallback onSaveSymbolCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginAddPublicSymbolDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndAddPublicSymbolDelegate;
        
        private System.Threading.SendOrPostCallback onAddPublicSymbolCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginDeleteSymbolDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndDeleteSymbolDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSymbolCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginRenameSymbolDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndRenameSymbolDelegate;
        
        private System.Threading.SendOrPostCallback onRenameSymbolCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginAddCheckListHistoryDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndAddCheckListHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onAddCheckListHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSaveCheckListHistoryDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSaveCheckListHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCheckListHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSaveCheckListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSaveCheckListDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCheckListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginAddCheckListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndAddCheckListDelegate;
        
        private System.Threading.SendOrPostCallback onAddCheckListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetCheckListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetCheckListDelegate;
        
        private System.Threading.SendOrPostCallback onGetCheckListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetUserCheckListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetUserCheckListDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserCheckListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetCheckListHistoryDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetCheckListHistoryDelegate;

        private System.Threading.SendOrPostCallback onGetCheckListHistoryCompletedDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetCheckListHistoryFirstOrDefaultDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetCheckListHistoryFirstOrDefaultDelegate;

        private System.Threading.SendOrPostCallback onGetCheckListHistoryFirstOrDefaultCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSavePageAngleDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSavePageAngleDelegate;

        private System.Threading.SendOrPostCallback onSavePageAngleCompletedDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetMarkupInfoDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetMarkupInfoDelegate;

        private System.Threading.SendOrPostCallback onGetMarkupInfoCompletedDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetMarkupDataListperPageDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetMarkupDataListperPageDelegate;

        private System.Threading.SendOrPostCallback onGetMarkupDataListperPageCompletedDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginAddMarkupInfoDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndAddMarkupInfoDelegate;

        private System.Threading.SendOrPostCallback onAddMarkupInfoCompletedDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginAddMarkupInfoVersionDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndAddMarkupInfoVersionDelegate;

        private System.Threading.SendOrPostCallback onAddMarkupInfoVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginAddMarkupDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndAddMarkupDataDelegate;
        
        private System.Threading.SendOrPostCallback onAddMarkupDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginAvoidMarkupInfoDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndAvoidMarkupInfoDelegate;
        
        private System.Threading.SendOrPostCallback onAvoidMarkupInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginSaveMarkupInfoDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndSaveMarkupInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMarkupInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetMarkupDataListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetMarkupDataListDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarkupDataListCompletedDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginConsolidateDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndConsolidateDelegate;

        private System.Threading.SendOrPostCallback onConsolidateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginConsolidateMergedPDFDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndConsolidateMergedPDFDelegate;

        private System.Threading.SendOrPostCallback onConsolidateMergedPDFCompletedDelegate;


        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginTeamConsolidateDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndTeamConsolidateDelegate;

        private System.Threading.SendOrPostCallback onTeamConsolidateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetMemberDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetMemberDelegate;
        
        private System.Threading.SendOrPostCallback onGetMemberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetSymbolListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetSymbolListDelegate;
        
        private System.Threading.SendOrPostCallback onGetSymbolListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetPublicSymbolDeptListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetPublicSymbolDeptListDelegate;
        
        private System.Threading.SendOrPostCallback onGetPublicSymbolDeptListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetPublicSymbolListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetPublicSymbolListDelegate;
        
        private System.Threading.SendOrPostCallback onGetPublicSymbolListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetSymbolDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetSymbolDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetSymbolDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetSymbolImageURLDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetSymbolImageURLDelegate;
        
        private System.Threading.SendOrPostCallback onGetSymbolImageURLCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetSignDataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetSignDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetSignDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetProjectNameDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetProjectNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetProjectNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetPreRevSelectDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetPreRevSelectDelegate;
        
        private System.Threading.SendOrPostCallback onGetPreRevSelectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetDocInfoOneSelectDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetDocInfoOneSelectDelegate;
        
        private System.Threading.SendOrPostCallback onGetDocInfoOneSelectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetPrintDocItemListDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetPrintDocItemListDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrintDocItemListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginAddMessageDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndAddMessageDelegate;
        
        private System.Threading.SendOrPostCallback onAddMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginGetMessageDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndGetMessageDelegate;
        
        private System.Threading.SendOrPostCallback onGetMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetDocinfoDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetDocinfoDelegate;

        private System.Threading.SendOrPostCallback onFinalPDF_GetDocinfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetDocumentItemDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetDocumentItemDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_GetDocumentItemCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetMarkupdataDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetMarkupdataDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_GetMarkupdataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetMarkupinfoDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetMarkupinfoDelegate;

        private System.Threading.SendOrPostCallback onFinalPDF_GetMarkupinfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetFinalPDFsDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetFinalPDFsDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_GetFinalPDFsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetDocpageDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetDocpageDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_GetDocpageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_SetFinalPDFStatusDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_SetFinalPDFStatusDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_SetFinalPDFStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetFinalPDFStatusDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetFinalPDFStatusDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_GetFinalPDFStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_SetCurrentPageDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_SetCurrentPageDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_SetCurrentPageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_SetErrorDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_SetErrorDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_SetErrorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_SetFinalResultPathDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_SetFinalResultPathDelegate;
        
        private System.Threading.SendOrPostCallback onFinalPDF_SetFinalResultPathCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetCommentMemberDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetCommentMemberDelegate;

        private System.Threading.SendOrPostCallback onFinalPDF_GetCommentMemberCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate onBeginFinalPDF_GetPropertiesDelegate;

        private System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate onEndFinalPDF_GetPropertiesDelegate;

        private System.Threading.SendOrPostCallback onFinalPDF_GetPropertiesCompletedDelegate;
        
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
        
        public event System.EventHandler<GetVersionDataCompletedEventArgs> GetVersionDataCompleted;
        
        public event System.EventHandler<GetSystemDataCompletedEventArgs> GetSystemDataCompleted;
        
        public event System.EventHandler<GetFavoriteVPCompletedEventArgs> GetFavoriteVPCompleted;
        
        public event System.EventHandler<EditFavoriteVPCompletedEventArgs> EditFavoriteVPCompleted;
        
        public event System.EventHandler<DelFavoriteVPCompletedEventArgs> DelFavoriteVPCompleted;

        public event System.EventHandler<GetCompareRectCompletedEventArgs> GetCompareRectCompleted;

        public event System.EventHandler<SetFinalPDFCompletedEventArgs> SetFinalPDFCompleted;
        
        public event System.EventHandler<GetConversionStateCompletedEventArgs> GetConversionStateCompleted;
        
        public event System.EventHandler<GetVPRevisionHistoryCompletedEventArgs> GetVPRevisionHistoryCompleted;
        
        public event System.EventHandler<GetVPRevisionFirstOrDefaultCompletedEventArgs> GetVPRevisionFirstOrDefaultCompleted;
        
        public event System.EventHandler<GetDocInfoCompletedEventArgs> GetDocInfoCompleted;
        
        public event System.EventHandler<GetCheckSystemAdminCompletedEventArgs> GetCheckSystemAdminCompleted;
        
        public event System.EventHandler<GetDocumentItemInfoCompletedEventArgs> GetDocumentItemInfoCompleted;
        
        public event System.EventHandler<GetDocItemIDCompletedEventArgs> GetDocItemIDCompleted;
        
        public event System.EventHandler<GetMarkupInfoItemsCompletedEventArgs> GetMarkupInfoItemsCompleted;
        
        public event System.EventHandler<GetSyncMarkupInfoItemsCompletedEventArgs> GetSyncMarkupInfoItemsCompleted;
        
        public event System.EventHandler<GetUserDataCompletedEventArgs> GetUserDataCompleted;
        
        public event System.EventHandler<GetDeptDataCompletedEventArgs> GetDeptDataCompleted;
        
        public event System.EventHandler<DeleteMarkupCompletedEventArgs> DeleteMarkupCompleted;
        
        public event System.EventHandler<SetFavoriteVPCompletedEventArgs> SetFavoriteVPCompleted;
        
        public event System.EventHandler<SaveMarkupDataCompletedEventArgs> SaveMarkupDataCompleted;
        
        public event System.EventHandler<SavePageMarkupDataCompletedEventArgs> SavePageMarkupDataCompleted;
        
        public event System.EventHandler<UpdateMarkupDataCompletedEventArgs> UpdateMarkupDataCompleted;
        
        public event System.EventHandler<SaveSymbolCompletedEventArgs> SaveSymbolCompleted;
        
        public event System.EventHandler<AddPublicSymbolCompletedEventArgs> AddPublicSymbolCompleted;
        
        public event System.EventHandler<DeleteSymbolCompletedEventArgs> DeleteSymbolCompleted;
        
        public event System.EventHandler<RenameSymbolCompletedEventArgs> RenameSymbolCompleted;
        
        public event System.EventHandler<AddCheckListHistoryCompletedEventArgs> AddCheckListHistoryCompleted;
        
        public event System.EventHandler<SaveCheckListHistoryCompletedEventArgs> SaveCheckListHistoryCompleted;

        public event System.EventHandler<SaveCheckListCompletedEventArgs> SaveCheckListCompleted;
        
        public event System.EventHandler<AddCheckListCompletedEventArgs> AddCheckListCompleted;
        
        public event System.EventHandler<GetCheckListCompletedEventArgs> GetCheckListCompleted;
        
        public event System.EventHandler<GetUserCheckListCompletedEventArgs> GetUserCheckListCompleted;
        
        public event System.EventHandler<GetCheckListHistoryCompletedEventArgs> GetCheckListHistoryCompleted;
        
        public event System.EventHandler<GetCheckListHistoryFirstOrDefaultCompletedEventArgs> GetCheckListHistoryFirstOrDefaultCompleted;
        
        public event System.EventHandler<SavePageAngleCompletedEventArgs> SavePageAngleCompleted;
        
        public event System.EventHandler<GetMarkupInfoCompletedEventArgs> GetMarkupInfoCompleted;
        
        public event System.EventHandler<GetMarkupDataListperPageCompletedEventArgs> GetMarkupDataListperPageCompleted;

        public event System.EventHandler<AddMarkupInfoCompletedEventArgs> AddMarkupInfoCompleted;

        public event System.EventHandler<AddMarkupInfoVersionCompletedEventArgs> AddMarkupInfoVersionCompleted;
        
        public event System.EventHandler<AddMarkupDataCompletedEventArgs> AddMarkupDataCompleted;
        
        public event System.EventHandler<AvoidMarkupInfoCompletedEventArgs> AvoidMarkupInfoCompleted;
    }
}
