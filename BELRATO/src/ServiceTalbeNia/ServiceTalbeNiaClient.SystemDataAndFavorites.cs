/*
 * Client-side proxy operations for a WCF service contract, each offered in three forms: a blocking
 * call, a Begin/End pair, and an event-based ...Async method. The blocking and Begin/End forms
 * pass their arguments straight to base.Channel and return whatever the channel returns. The
 * ...Async form boxes its arguments into an object array and passes that array to
 * ClientBase.InvokeAsync together with three delegates. The OnBegin method unpacks the array by
 * position and starts the Begin call, and the OnEnd method wraps the End result in a one-element
 * array. The OnCompleted method turns the completion state into a typed ...CompletedEventArgs and
 * raises the matching event. The delegate fields are created on the first call of an operation and
 * reused by every later call of it.
 */
namespace BELRATO.ServiceTalbeNia {
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia {
        /// <summary>
        /// Completion events of the event-based pattern. In the shape shown below for
        /// GetVersionData, the On...Completed callback raises its event only when a handler is
        /// attached. A caller who starts an ...Async call without subscribing therefore never sees
        /// the result or the error.
        /// </summary>
        public event System.EventHandler<SaveMarkupInfoCompletedEventArgs> SaveMarkupInfoCompleted;

        public event System.EventHandler<GetMarkupDataListCompletedEventArgs> GetMarkupDataListCompleted;

        public event System.EventHandler<ConsolidateCompletedEventArgs> ConsolidateCompleted;

        public event System.EventHandler<ConsolidateMergedPDFCompletedEventArgs> ConsolidateMergedPDFCompleted;

        public event System.EventHandler<TeamConsolidateCompletedEventArgs> TeamConsolidateCompleted;

        /// <summary>
        /// Each event has its own CompletedEventArgs type, so a handler is attached per operation
        /// and receives that operation's typed result.
        /// </summary>
        public event System.EventHandler<GetMemberCompletedEventArgs> GetMemberCompleted;

        public event System.EventHandler<GetSymbolListCompletedEventArgs> GetSymbolListCompleted;

        public event System.EventHandler<GetPublicSymbolDeptListCompletedEventArgs> GetPublicSymbolDeptListCompleted;

        public event System.EventHandler<GetPublicSymbolListCompletedEventArgs> GetPublicSymbolListCompleted;

        public event System.EventHandler<GetSymbolDataCompletedEventArgs> GetSymbolDataCompleted;

        public event System.EventHandler<GetSymbolImageURLCompletedEventArgs> GetSymbolImageURLCompleted;

        public event System.EventHandler<GetSignDataCompletedEventArgs> GetSignDataCompleted;

        public event System.EventHandler<GetProjectNameCompletedEventArgs> GetProjectNameCompleted;

        public event System.EventHandler<GetPreRevSelectCompletedEventArgs> GetPreRevSelectCompleted;

        public event System.EventHandler<GetDocInfoOneSelectCompletedEventArgs> GetDocInfoOneSelectCompleted;

        public event System.EventHandler<GetPrintDocItemListCompletedEventArgs> GetPrintDocItemListCompleted;

        public event System.EventHandler<AddMessageCompletedEventArgs> AddMessageCompleted;

        public event System.EventHandler<GetMessageCompletedEventArgs> GetMessageCompleted;

        /// <summary>
        /// The FinalPDF_ events have the same shape as the others: sender is the client, and the
        /// args carry result, error, cancellation flag and user state.
        /// </summary>
        public event System.EventHandler<FinalPDF_GetDocinfoCompletedEventArgs> FinalPDF_GetDocinfoCompleted;

        public event System.EventHandler<FinalPDF_GetDocumentItemCompletedEventArgs> FinalPDF_GetDocumentItemCompleted;

        public event System.EventHandler<FinalPDF_GetMarkupdataCompletedEventArgs> FinalPDF_GetMarkupdataCompleted;

        public event System.EventHandler<FinalPDF_GetMarkupinfoCompletedEventArgs> FinalPDF_GetMarkupinfoCompleted;

        public event System.EventHandler<FinalPDF_GetFinalPDFsCompletedEventArgs> FinalPDF_GetFinalPDFsCompleted;

        public event System.EventHandler<FinalPDF_GetDocpageCompletedEventArgs> FinalPDF_GetDocpageCompleted;

        public event System.EventHandler<FinalPDF_SetFinalPDFStatusCompletedEventArgs> FinalPDF_SetFinalPDFStatusCompleted;

        public event System.EventHandler<FinalPDF_GetFinalPDFStatusCompletedEventArgs> FinalPDF_GetFinalPDFStatusCompleted;

        public event System.EventHandler<FinalPDF_SetCurrentPageCompletedEventArgs> FinalPDF_SetCurrentPageCompleted;

        public event System.EventHandler<FinalPDF_SetErrorCompletedEventArgs> FinalPDF_SetErrorCompleted;

        public event System.EventHandler<FinalPDF_SetFinalResultPathCompletedEventArgs> FinalPDF_SetFinalResultPathCompleted;

        public event System.EventHandler<FinalPDF_GetCommentMemberCompletedEventArgs> FinalPDF_GetCommentMemberCompleted;

        /// <summary>
        /// Multicast like any C# event: several handlers may subscribe, and each one runs when the
        /// event is raised.
        /// </summary>
        public event System.EventHandler<FinalPDF_GetPropertiesCompletedEventArgs> FinalPDF_GetPropertiesCompleted;

        /// <summary>
        /// Blocks the calling thread until the reply arrives. A service fault or transport failure
        /// comes back here as a thrown exception, not through the Error property used by the Async
        /// form.
        /// </summary>
        public string GetVersionData(bool is64BitProcess, string markusVer) {
            return base.Channel.GetVersionData(is64BitProcess, markusVer);
        }

        /// <summary>
        /// Hidden from default IntelliSense listings by EditorBrowsableState.Advanced. This starts
        /// the call without blocking; callback fires when the reply is ready, and asyncState comes
        /// back as IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVersionData(bool is64BitProcess, string markusVer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersionData(is64BitProcess, markusVer, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetVersionData. It blocks if the call has
        /// not finished yet, and it rethrows any fault from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetVersionData(System.IAsyncResult result) {
            return base.Channel.EndGetVersionData(result);
        }
        
        /// <summary>
        /// Unpacks the array built in GetVersionDataAsync by position: index 0 must be a boxed bool
        /// and index 1 a string. For example, {true, "x"} gives is64BitProcess = true and markusVer
        /// = "x". A non-bool at index 0 fails the unboxing cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetVersionData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool is64BitProcess = ((bool)(inValues[0]));
            string markusVer = ((string)(inValues[1]));
            return this.BeginGetVersionData(is64BitProcess, markusVer, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the Begin call completes. The string result is wrapped in a
        /// one-element array because InvokeAsync carries results only as object[]. An exception
        /// thrown by EndGetVersionData is caught by InvokeAsync and reported as Error instead of
        /// escaping here.
        /// </summary>
        private object[] OnEndGetVersionData(System.IAsyncResult result) {
            string retVal = this.EndGetVersionData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the AsyncOperation it created, so it runs on the
        /// SynchronizationContext captured when the call started; in a UI app, handlers run on the
        /// UI thread. state is always InvokeAsyncCompletedEventArgs, whose four values are copied
        /// into the typed args.
        /// </summary>
        private void OnGetVersionDataCompleted(object state) {
            if ((this.GetVersionDataCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVersionDataCompleted(this, new GetVersionDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState, so completions cannot be told apart by state
        /// if several calls overlap.
        /// </summary>
        public void GetVersionDataAsync(bool is64BitProcess, string markusVer) {
            this.GetVersionDataAsync(is64BitProcess, markusVer, null);
        }
        
        /// <summary>
        /// userState is passed through untouched to the completed args' UserState. It lets a
        /// handler match a completion to the call that started it.
        /// </summary>
        public void GetVersionDataAsync(bool is64BitProcess, string markusVer, object userState) {
            // Each of the three delegates is built once and kept in a field, so repeated calls
            // reuse the same instances rather than allocating new ones.
            if ((this.onBeginGetVersionDataDelegate == null)) {
                this.onBeginGetVersionDataDelegate = new BeginOperationDelegate(this.OnBeginGetVersionData);
            }
            if ((this.onEndGetVersionDataDelegate == null)) {
                this.onEndGetVersionDataDelegate = new EndOperationDelegate(this.OnEndGetVersionData);
            }
            if ((this.onGetVersionDataCompletedDelegate == null)) {
                this.onGetVersionDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVersionDataCompleted);
            }
            // The array order here must match the indexes read in OnBeginGetVersionData.
            // InvokeAsync runs the begin delegate, then the end delegate, then posts the completed
            // callback in that order.
            base.InvokeAsync(this.onBeginGetVersionDataDelegate, new object[] {
                        is64BitProcess,
                        markusVer}, this.onEndGetVersionDataDelegate, this.onGetVersionDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns the service's system info object, blocking until it
        /// arrives.
        /// </summary>
        public IKCOM.KCOM_SystemInfo GetSystemData() {
            return base.Channel.GetSystemData();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSystemData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IKCOM.KCOM_SystemInfo EndGetSystemData(System.IAsyncResult result) {
            return base.Channel.EndGetSystemData(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why GetSystemDataAsync can pass null instead of an
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetSystemData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSystemData(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result as index 0, like every OnEnd method in this class.
        /// </summary>
        private object[] OnEndGetSystemData(System.IAsyncResult result) {
            IKCOM.KCOM_SystemInfo retVal = this.EndGetSystemData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If the call failed, the handler sees the exception in Error; reading the result in that
        /// case is up to the args type.
        /// </summary>
        private void OnGetSystemDataCompleted(object state) {
            if ((this.GetSystemDataCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSystemDataCompleted(this, new GetSystemDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no user state; the result arrives only through
        /// GetSystemDataCompleted.
        /// </summary>
        public void GetSystemDataAsync() {
            this.GetSystemDataAsync(null);
        }
        
        public void GetSystemDataAsync(object userState) {
            if ((this.onBeginGetSystemDataDelegate == null)) {
                this.onBeginGetSystemDataDelegate = new BeginOperationDelegate(this.OnBeginGetSystemData);
            }
            if ((this.onEndGetSystemDataDelegate == null)) {
                this.onEndGetSystemDataDelegate = new EndOperationDelegate(this.OnEndGetSystemData);
            }
            if ((this.onGetSystemDataCompletedDelegate == null)) {
                this.onGetSystemDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSystemDataCompleted);
            }
            // null stands in for the argument array because the operation has no parameters and
            // OnBeginGetSystemData ignores inValues.
            base.InvokeAsync(this.onBeginGetSystemDataDelegate, null, this.onEndGetSystemDataDelegate, this.onGetSystemDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the project, user and item identifiers unchanged and returns the list the
        /// service sends back.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.FAVORITE_DOC> GetFavoriteVP(string PrjNo, string userID, string sharepointItemID) {
            return base.Channel.GetFavoriteVP(PrjNo, userID, sharepointItemID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFavoriteVP(string PrjNo, string userID, string sharepointItemID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFavoriteVP(PrjNo, userID, sharepointItemID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.FAVORITE_DOC> EndGetFavoriteVP(System.IAsyncResult result) {
            return base.Channel.EndGetFavoriteVP(result);
        }
        
        /// <summary>
        /// All three slots are strings, so a wrong order in GetFavoriteVPAsync would not fail a
        /// cast. It would silently send, for example, the user ID as the project number.
        /// </summary>
        private System.IAsyncResult OnBeginGetFavoriteVP(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string PrjNo = ((string)(inValues[0]));
            string userID = ((string)(inValues[1]));
            string sharepointItemID = ((string)(inValues[2]));
            return this.BeginGetFavoriteVP(PrjNo, userID, sharepointItemID, callback, asyncState);
        }
        
        /// <summary>
        /// The list is passed through as returned by the service; no copying or filtering happens
        /// here.
        /// </summary>
        private object[] OnEndGetFavoriteVP(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.FAVORITE_DOC> retVal = this.EndGetFavoriteVP(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured at call start; with no subscriber the list is dropped.
        /// </summary>
        private void OnGetFavoriteVPCompleted(object state) {
            if ((this.GetFavoriteVPCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFavoriteVPCompleted(this, new GetFavoriteVPCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFavoriteVPAsync(string PrjNo, string userID, string sharepointItemID) {
            this.GetFavoriteVPAsync(PrjNo, userID, sharepointItemID, null);
        }
        
        /// <summary>
        /// As in the other Async methods, the three delegates are created on first use only.
        /// </summary>
        public void GetFavoriteVPAsync(string PrjNo, string userID, string sharepointItemID, object userState) {
            if ((this.onBeginGetFavoriteVPDelegate == null)) {
                this.onBeginGetFavoriteVPDelegate = new BeginOperationDelegate(this.OnBeginGetFavoriteVP);
            }
            if ((this.onEndGetFavoriteVPDelegate == null)) {
                this.onEndGetFavoriteVPDelegate = new EndOperationDelegate(this.OnEndGetFavoriteVP);
            }
            if ((this.onGetFavoriteVPCompletedDelegate == null)) {
                this.onGetFavoriteVPCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFavoriteVPCompleted);
            }
            // Slot order PrjNo, userID, sharepointItemID must match the reads in
            // OnBeginGetFavoriteVP.
            base.InvokeAsync(this.onBeginGetFavoriteVPDelegate, new object[] {
                        PrjNo,
                        userID,
                        sharepointItemID}, this.onEndGetFavoriteVPDelegate, this.onGetFavoriteVPCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's bool outcome. This layer only forwards it and does not interpret
        /// false.
        /// </summary>
        public bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description) {
            return base.Channel.EditFavoriteVP(prjNo, userID, docID, state, description);
        }
        
        /// <summary>
        /// The int state is a plain value argument and is sent as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditFavoriteVP(string prjNo, string userID, string docID, int state, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditFavoriteVP(prjNo, userID, docID, state, description, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndEditFavoriteVP(System.IAsyncResult result) {
            return base.Channel.EndEditFavoriteVP(result);
        }
        
        /// <summary>
        /// Mixed slot types: indexes 0 to 2 and 4 are strings, and index 3 is a boxed int. For
        /// example, {"P", "U", "D", 2, "note"} yields state = 2. Moving the int to another slot
        /// would make one of these casts fail.
        /// </summary>
        private System.IAsyncResult OnBeginEditFavoriteVP(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string prjNo = ((string)(inValues[0]));
            string userID = ((string)(inValues[1]));
            string docID = ((string)(inValues[2]));
            int state = ((int)(inValues[3]));
            string description = ((string)(inValues[4]));
            return this.BeginEditFavoriteVP(prjNo, userID, docID, state, description, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the one-element result array.
        /// </summary>
        private object[] OnEndEditFavoriteVP(System.IAsyncResult result) {
            bool retVal = this.EndEditFavoriteVP(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The parameter state here is the InvokeAsyncCompletedEventArgs posted by InvokeAsync. It
        /// is unrelated to the int state argument of EditFavoriteVP.
        /// </summary>
        private void OnEditFavoriteVPCompleted(object state) {
            if ((this.EditFavoriteVPCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.EditFavoriteVPCompleted(this, new EditFavoriteVPCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same call with userState left null.
        /// </summary>
        public void EditFavoriteVPAsync(string prjNo, string userID, string docID, int state, string description) {
            this.EditFavoriteVPAsync(prjNo, userID, docID, state, description, null);
        }
        
        /// <summary>
        /// The int state is boxed when placed in the object array below and unboxed again in
        /// OnBeginEditFavoriteVP.
        /// </summary>
        public void EditFavoriteVPAsync(string prjNo, string userID, string docID, int state, string description, object userState) {
            if ((this.onBeginEditFavoriteVPDelegate == null)) {
                this.onBeginEditFavoriteVPDelegate = new BeginOperationDelegate(this.OnBeginEditFavoriteVP);
            }
            if ((this.onEndEditFavoriteVPDelegate == null)) {
                this.onEndEditFavoriteVPDelegate = new EndOperationDelegate(this.OnEndEditFavoriteVP);
            }
            if ((this.onEditFavoriteVPCompletedDelegate == null)) {
                this.onEditFavoriteVPCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditFavoriteVPCompleted);
            }
            // Slot order prjNo, userID, docID, state, description must stay aligned with indexes 0
            // to 4 in OnBeginEditFavoriteVP.
            base.InvokeAsync(this.onBeginEditFavoriteVPDelegate, new object[] {
                        prjNo,
                        userID,
                        docID,
                        state,
                        description}, this.onEndEditFavoriteVPDelegate, this.onEditFavoriteVPCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The parameter order is prjNo, userID, SavePageNo, docID: the page number comes before
        /// the document ID, unlike in EditFavoriteVP.
        /// </summary>
        public bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID) {
            return base.Channel.DelFavoriteVP(prjNo, userID, SavePageNo, docID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelFavoriteVP(prjNo, userID, SavePageNo, docID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDelFavoriteVP(System.IAsyncResult result) {
            return base.Channel.EndDelFavoriteVP(result);
        }
        
        /// <summary>
        /// Index 2 is the boxed page number and index 3 the document ID. Swapping them in
        /// DelFavoriteVPAsync would fail the int cast.
        /// </summary>
        private System.IAsyncResult OnBeginDelFavoriteVP(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string prjNo = ((string)(inValues[0]));
            string userID = ((string)(inValues[1]));
            int SavePageNo = ((int)(inValues[2]));
            string docID = ((string)(inValues[3]));
            return this.BeginDelFavoriteVP(prjNo, userID, SavePageNo, docID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result into index 0 of the result array.
        /// </summary>
        private object[] OnEndDelFavoriteVP(System.IAsyncResult result) {
            bool retVal = this.EndDelFavoriteVP(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The handler sees the service's bool, or an exception in Error if the call failed.
        /// </summary>
        private void OnDelFavoriteVPCompleted(object state) {
            if ((this.DelFavoriteVPCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.DelFavoriteVPCompleted(this, new DelFavoriteVPCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DelFavoriteVPAsync(string prjNo, string userID, int SavePageNo, string docID) {
            this.DelFavoriteVPAsync(prjNo, userID, SavePageNo, docID, null);
        }
        
        /// <summary>
        /// The delegates are cached per operation, so this method's fields are separate from those
        /// of EditFavoriteVP.
        /// </summary>
        public void DelFavoriteVPAsync(string prjNo, string userID, int SavePageNo, string docID, object userState) {
            if ((this.onBeginDelFavoriteVPDelegate == null)) {
                this.onBeginDelFavoriteVPDelegate = new BeginOperationDelegate(this.OnBeginDelFavoriteVP);
            }
            if ((this.onEndDelFavoriteVPDelegate == null)) {
                this.onEndDelFavoriteVPDelegate = new EndOperationDelegate(this.OnEndDelFavoriteVP);
            }
            if ((this.onDelFavoriteVPCompletedDelegate == null)) {
                this.onDelFavoriteVPCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDelFavoriteVPCompleted);
            }
            // The array order matches the parameter order of DelFavoriteVP, including the page
            // number at index 2.
            base.InvokeAsync(this.onBeginDelFavoriteVPDelegate, new object[] {
                        prjNo,
                        userID,
                        SavePageNo,
                        docID}, this.onEndDelFavoriteVPDelegate, this.onDelFavoriteVPCompletedDelegate, userState);
        }
        
        /// <summary>
        /// All six arguments are strings, including both page numbers and isInternalAddress.
        /// Nothing is parsed or checked client-side; the service receives the text as given. The
        /// result is a list of WPF Rect values.
        /// </summary>
        public System.Collections.Generic.List<System.Windows.Rect> GetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress) {
            return base.Channel.GetCompareRect(projectNo, originDocItem_ID, targetDocItem_ID, originPageNo, targetPageNo, isInternalAddress);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompareRect(projectNo, originDocItem_ID, targetDocItem_ID, originPageNo, targetPageNo, isInternalAddress, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<System.Windows.Rect> EndGetCompareRect(System.IAsyncResult result) {
            return base.Channel.EndGetCompareRect(result);
        }
        
        /// <summary>
        /// Six string slots, so a misordered array fails no cast and silently swaps meanings, for
        /// example origin and target pages.
        /// </summary>
        private System.IAsyncResult OnBeginGetCompareRect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string projectNo = ((string)(inValues[0]));
            string originDocItem_ID = ((string)(inValues[1]));
            string targetDocItem_ID = ((string)(inValues[2]));
            string originPageNo = ((string)(inValues[3]));
            string targetPageNo = ((string)(inValues[4]));
            string isInternalAddress = ((string)(inValues[5]));
            return this.BeginGetCompareRect(projectNo, originDocItem_ID, targetDocItem_ID, originPageNo, targetPageNo, isInternalAddress, callback, asyncState);
        }
        
        /// <summary>
        /// The Rect list is returned by reference inside the one-element array.
        /// </summary>
        private object[] OnEndGetCompareRect(System.IAsyncResult result) {
            System.Collections.Generic.List<System.Windows.Rect> retVal = this.EndGetCompareRect(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler attached, the rectangle list from the service is discarded.
        /// </summary>
        private void OnGetCompareRectCompleted(object state) {
            if ((this.GetCompareRectCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCompareRectCompleted(this, new GetCompareRectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompareRectAsync(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress) {
            this.GetCompareRectAsync(projectNo, originDocItem_ID, targetDocItem_ID, originPageNo, targetPageNo, isInternalAddress, null);
        }
        
        /// <summary>
        /// Six values plus userState; the array below fixes the positions that
        /// OnBeginGetCompareRect reads.
        /// </summary>
        public void GetCompareRectAsync(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress, object userState) {
            if ((this.onBeginGetCompareRectDelegate == null)) {
                this.onBeginGetCompareRectDelegate = new BeginOperationDelegate(this.OnBeginGetCompareRect);
            }
            if ((this.onEndGetCompareRectDelegate == null)) {
                this.onEndGetCompareRectDelegate = new EndOperationDelegate(this.OnEndGetCompareRect);
            }
            if ((this.onGetCompareRectCompletedDelegate == null)) {
                this.onGetCompareRectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompareRectCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompareRectDelegate, new object[] {
                        projectNo,
                        originDocItem_ID,
                        targetDocItem_ID,
                        originPageNo,
                        targetPageNo,
                        isInternalAddress}, this.onEndGetCompareRectDelegate, this.onGetCompareRectCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's FinalPDFResult object unchanged.
        /// </summary>
        public FinalPDFResult SetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID) {
            return base.Channel.SetFinalPDF(ProjectNo, DocInfoID, MarkupInfoID, CreateUserID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFinalPDF(ProjectNo, DocInfoID, MarkupInfoID, CreateUserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FinalPDFResult EndSetFinalPDF(System.IAsyncResult result) {
            return base.Channel.EndSetFinalPDF(result);
        }
        
        /// <summary>
        /// Four string slots in the order ProjectNo, DocInfoID, MarkupInfoID, CreateUserID.
        /// </summary>
        private System.IAsyncResult OnBeginSetFinalPDF(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ProjectNo = ((string)(inValues[0]));
            string DocInfoID = ((string)(inValues[1]));
            string MarkupInfoID = ((string)(inValues[2]));
            string CreateUserID = ((string)(inValues[3]));
            return this.BeginSetFinalPDF(ProjectNo, DocInfoID, MarkupInfoID, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the FinalPDFResult as the sole element of the result array.
        /// </summary>
        private object[] OnEndSetFinalPDF(System.IAsyncResult result) {
            FinalPDFResult retVal = this.EndSetFinalPDF(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Errors raised while starting or ending the call reach the handler through Error.
        /// </summary>
        private void OnSetFinalPDFCompleted(object state) {
            if ((this.SetFinalPDFCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFinalPDFCompleted(this, new SetFinalPDFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFinalPDFAsync(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID) {
            this.SetFinalPDFAsync(ProjectNo, DocInfoID, MarkupInfoID, CreateUserID, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup; the array below keeps the four IDs in parameter order.
        /// </summary>
        public void SetFinalPDFAsync(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID, object userState) {
            if ((this.onBeginSetFinalPDFDelegate == null)) {
                this.onBeginSetFinalPDFDelegate = new BeginOperationDelegate(this.OnBeginSetFinalPDF);
            }
            if ((this.onEndSetFinalPDFDelegate == null)) {
                this.onEndSetFinalPDFDelegate = new EndOperationDelegate(this.OnEndSetFinalPDF);
            }
            if ((this.onSetFinalPDFCompletedDelegate == null)) {
                this.onSetFinalPDFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFinalPDFCompleted);
            }
            base.InvokeAsync(this.onBeginSetFinalPDFDelegate, new object[] {
                        ProjectNo,
                        DocInfoID,
                        MarkupInfoID,
                        CreateUserID}, this.onEndSetFinalPDFDelegate, this.onSetFinalPDFCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single parameter object and returns a bool answer from the service.
        /// </summary>
        public bool GetConversionState(IKCOM.KCOM_BasicParam param) {
            return base.Channel.GetConversionState(param);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetConversionState(IKCOM.KCOM_BasicParam param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetConversionState(param, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndGetConversionState(System.IAsyncResult result) {
            return base.Channel.EndGetConversionState(result);
        }
        
        /// <summary>
        /// A reference-type cast: a null param passes through as null rather than failing here.
        /// </summary>
        private System.IAsyncResult OnBeginGetConversionState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IKCOM.KCOM_BasicParam param = ((IKCOM.KCOM_BasicParam)(inValues[0]));
            return this.BeginGetConversionState(param, callback, asyncState);
        }
        
        /// <summary>
        /// The bool result is boxed into the one-element array.
        /// </summary>
        private object[] OnEndGetConversionState(System.IAsyncResult result) {
            bool retVal = this.EndGetConversionState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only when at least one handler is subscribed.
        /// </summary>
        private void OnGetConversionStateCompleted(object state) {
            if ((this.GetConversionStateCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetConversionStateCompleted(this, new GetConversionStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetConversionStateAsync(IKCOM.KCOM_BasicParam param) {
            this.GetConversionStateAsync(param, null);
        }
        
        /// <summary>
        /// The one-element array holds param, read back at index 0 in OnBeginGetConversionState.
        /// </summary>
        public void GetConversionStateAsync(IKCOM.KCOM_BasicParam param, object userState) {
            if ((this.onBeginGetConversionStateDelegate == null)) {
                this.onBeginGetConversionStateDelegate = new BeginOperationDelegate(this.OnBeginGetConversionState);
            }
            if ((this.onEndGetConversionStateDelegate == null)) {
                this.onEndGetConversionStateDelegate = new EndOperationDelegate(this.OnEndGetConversionState);
            }
            if ((this.onGetConversionStateCompletedDelegate == null)) {
                this.onGetConversionStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConversionStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetConversionStateDelegate, new object[] {
                        param}, this.onEndGetConversionStateDelegate, this.onGetConversionStateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three strings forwarded as given; returns the service's revision list.
        /// </summary>
        public System.Collections.Generic.List<IKCOM.VPRevision> GetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId) {
            return base.Channel.GetVPRevisionHistory(ProjectNo, vpNo, DocumentId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVPRevisionHistory(ProjectNo, vpNo, DocumentId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<IKCOM.VPRevision> EndGetVPRevisionHistory(System.IAsyncResult result) {
            return base.Channel.EndGetVPRevisionHistory(result);
        }
        
        /// <summary>
        /// All three slots are strings, so only order and not type protects the meaning of each
        /// argument.
        /// </summary>
        private System.IAsyncResult OnBeginGetVPRevisionHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ProjectNo = ((string)(inValues[0]));
            string vpNo = ((string)(inValues[1]));
            string DocumentId = ((string)(inValues[2]));
            return this.BeginGetVPRevisionHistory(ProjectNo, vpNo, DocumentId, callback, asyncState);
        }
        
        /// <summary>
        /// Passes the revision list through in the one-element result array.
        /// </summary>
        private object[] OnEndGetVPRevisionHistory(System.IAsyncResult result) {
            System.Collections.Generic.List<IKCOM.VPRevision> retVal = this.EndGetVPRevisionHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The handler gets the list, or an exception in Error if the call failed.
        /// </summary>
        private void OnGetVPRevisionHistoryCompleted(object state) {
            if ((this.GetVPRevisionHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVPRevisionHistoryCompleted(this, new GetVPRevisionHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVPRevisionHistoryAsync(string ProjectNo, string vpNo, string DocumentId) {
            this.GetVPRevisionHistoryAsync(ProjectNo, vpNo, DocumentId, null);
        }
        
        /// <summary>
        /// Array order ProjectNo, vpNo, DocumentId matches indexes 0 to 2 read by
        /// OnBeginGetVPRevisionHistory.
        /// </summary>
        public void GetVPRevisionHistoryAsync(string ProjectNo, string vpNo, string DocumentId, object userState) {
            if ((this.onBeginGetVPRevisionHistoryDelegate == null)) {
                this.onBeginGetVPRevisionHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetVPRevisionHistory);
            }
            if ((this.onEndGetVPRevisionHistoryDelegate == null)) {
                this.onEndGetVPRevisionHistoryDelegate = new EndOperationDelegate(this.OnEndGetVPRevisionHistory);
            }
            if ((this.onGetVPRevisionHistoryCompletedDelegate == null)) {
                this.onGetVPRevisionHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVPRevisionHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetVPRevisionHistoryDelegate, new object[] {
                        ProjectNo,
                        vpNo,
                        DocumentId}, this.onEndGetVPRevisionHistoryDelegate, this.onGetVPRevisionHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with two identifiers that returns one revision object as sent by the
        /// service.
        /// </summary>
        public IKCOM.VPRevision GetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId) {
            return base.Channel.GetVPRevisionFirstOrDefault(ProjectNo, DocumentId);
        }
        
        /// <summary>
        /// Non-blocking start of the same call; the result is read by passing the returned
        /// IAsyncResult to the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVPRevisionFirstOrDefault(ProjectNo, DocumentId, callback, asyncState);
        }
    }
}
