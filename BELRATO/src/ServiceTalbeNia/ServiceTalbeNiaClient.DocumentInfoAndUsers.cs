/*
 * Wraps the ServiceTalbeNia contract so callers can run its operations over the client's channel
 * in up to three styles. The first is a blocking call that forwards to base.Channel and returns
 * the reply. The second is a Begin/End pair that passes the IAsyncResult pattern straight through.
 * The third is an event-based XxxAsync call: it packs its arguments into an object array and hands
 * ClientBase.InvokeAsync three delegates. The OnBegin method unpacks that array by position and
 * calls Begin, the OnEnd method calls End and wraps the reply in a one-element array, and the
 * OnCompleted callback copies the base event args into the operation's own args and raises its
 * Completed event. These delegates are built on first use and cached in per-instance fields, and
 * the array order written by XxxAsync must match the indices OnBegin reads.
 */
namespace BELRATO.ServiceTalbeNia {
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IKCOM.VPRevision EndGetVPRevisionFirstOrDefault(System.IAsyncResult result) {
            IKCOM.VPRevision retVal = base.Channel.EndGetVPRevisionFirstOrDefault(result);
            return retVal;
        }

        /// <summary>
        /// Runs inside InvokeAsync. Index 0 must hold the project number and index 1 the document
        /// id, in the order GetVPRevisionFirstOrDefaultAsync writes them. A non-string at either
        /// index makes its cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetVPRevisionFirstOrDefault(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ProjectNo = ((string)(inValues[0]));
            string DocumentId = ((string)(inValues[1]));
            return this.BeginGetVPRevisionFirstOrDefault(ProjectNo, DocumentId, callback, asyncState);
        }

        /// <summary>
        /// Called by InvokeAsync once the begin step completes. The reply is placed in a
        /// one-element array so it can travel through InvokeAsyncCompletedEventArgs.Results.
        /// ClientBase catches any exception thrown by End and reports it as the event's Error
        /// instead of letting it escape.
        /// </summary>
        private object[] OnEndGetVPRevisionFirstOrDefault(System.IAsyncResult result) {
            IKCOM.VPRevision retVal = this.EndGetVPRevisionFirstOrDefault(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted by InvokeAsync through the synchronization context captured when the call
        /// started, so with a UI context the handler runs on that UI thread. With no subscriber the
        /// reply and any error are dropped without notice.
        /// </summary>
        private void OnGetVPRevisionFirstOrDefaultCompleted(object state) {
            if ((this.GetVPRevisionFirstOrDefaultCompleted != null)) {
                // The state is always the base args that InvokeAsync posts. Their Results, Error,
                // Cancelled and UserState are copied unchanged into the operation-specific args.
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVPRevisionFirstOrDefaultCompleted(this, new GetVPRevisionFirstOrDefaultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the overload below with a null user state, so handlers cannot tell overlapping
        /// calls apart by UserState.
        /// </summary>
        public void GetVPRevisionFirstOrDefaultAsync(string ProjectNo, string DocumentId) {
            this.GetVPRevisionFirstOrDefaultAsync(ProjectNo, DocumentId, null);
        }

        /// <summary>
        /// Each delegate field is assigned only while it is still null. The first call on this
        /// client builds all three and later calls reuse them. InvokeAsync returns at once, and the
        /// result arrives only through GetVPRevisionFirstOrDefaultCompleted.
        /// </summary>
        public void GetVPRevisionFirstOrDefaultAsync(string ProjectNo, string DocumentId, object userState) {
            if ((this.onBeginGetVPRevisionFirstOrDefaultDelegate == null)) {
                this.onBeginGetVPRevisionFirstOrDefaultDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetVPRevisionFirstOrDefault);
            }
            if ((this.onEndGetVPRevisionFirstOrDefaultDelegate == null)) {
                this.onEndGetVPRevisionFirstOrDefaultDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetVPRevisionFirstOrDefault);
            }
            if ((this.onGetVPRevisionFirstOrDefaultCompletedDelegate == null)) {
                this.onGetVPRevisionFirstOrDefaultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVPRevisionFirstOrDefaultCompleted);
            }
            // The project number goes first and the document id second, which is the contract
            // OnBeginGetVPRevisionFirstOrDefault reads back by index. Both values are strings, so
            // reordering only one side silently swaps them instead of failing a cast.
            base.InvokeAsync(this.onBeginGetVPRevisionFirstOrDefaultDelegate, new object[] {
                        ProjectNo,
                        DocumentId}, this.onEndGetVPRevisionFirstOrDefaultDelegate, this.onGetVPRevisionFirstOrDefaultCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call. Using base.Channel opens the channel if it is not yet open, and the
        /// thread waits for the reply. Faults and timeouts are thrown here as exceptions.
        /// </summary>
        public KCOMDataModel.DataModel.DOCINFO GetDocInfo(IKCOM.KCOM_BasicParam param) {
            KCOMDataModel.DataModel.DOCINFO retVal = base.Channel.GetDocInfo(param);
            return retVal;
        }

        /// <summary>
        /// The Advanced browsable state hides this from ordinary IntelliSense lists. The callback
        /// and asyncState go straight to the channel, which invokes the callback once the reply is
        /// ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocInfo(IKCOM.KCOM_BasicParam param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocInfo(param, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult that BeginGetDocInfo returned on this client. Calling it
        /// before the operation completes blocks until the reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.DOCINFO EndGetDocInfo(System.IAsyncResult result) {
            return base.Channel.EndGetDocInfo(result);
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate signature that InvokeAsync requires. It turns
        /// the packed argument back into a typed call to BeginGetDocInfo.
        /// </summary>
        private System.IAsyncResult OnBeginGetDocInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // With a single argument the array holds only index 0. The cast needs an
            // IKCOM.KCOM_BasicParam or null there.
            IKCOM.KCOM_BasicParam param = ((IKCOM.KCOM_BasicParam)(inValues[0]));
            return this.BeginGetDocInfo(param, callback, asyncState);
        }

        /// <summary>
        /// Reshapes the typed DOCINFO reply into the object array that EndOperationDelegate
        /// demands. A null reply still yields an array of length one holding null.
        /// </summary>
        private object[] OnEndGetDocInfo(System.IAsyncResult result) {
            KCOMDataModel.DataModel.DOCINFO retVal = this.EndGetDocInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Handlers learn of failures through the Error value copied into the args, because errors
        /// from End never reach this method as exceptions.
        /// </summary>
        private void OnGetDocInfoCompleted(object state) {
            if ((this.GetDocInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDocInfoCompleted(this, new GetDocInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts GetDocInfo with no user state token.
        /// </summary>
        public void GetDocInfoAsync(IKCOM.KCOM_BasicParam param) {
            this.GetDocInfoAsync(param, null);
        }

        /// <summary>
        /// Builds the three GetDocInfo delegates on first use. They are bound to this instance, so
        /// one set serves every GetDocInfoAsync call on this client for its whole lifetime.
        /// </summary>
        public void GetDocInfoAsync(IKCOM.KCOM_BasicParam param, object userState) {
            if ((this.onBeginGetDocInfoDelegate == null)) {
                this.onBeginGetDocInfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetDocInfo);
            }
            if ((this.onEndGetDocInfoDelegate == null)) {
                this.onEndGetDocInfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetDocInfo);
            }
            if ((this.onGetDocInfoCompletedDelegate == null)) {
                this.onGetDocInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetDocInfoDelegate, new object[] {
                        param}, this.onEndGetDocInfoDelegate, this.onGetDocInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking query whose bool comes straight from the reply. A failed call throws instead of
        /// returning false, so false means the service itself answered false.
        /// </summary>
        public bool GetCheckSystemAdmin(string UserID) {
            bool retVal = base.Channel.GetCheckSystemAdmin(UserID);
            return retVal;
        }

        /// <summary>
        /// The user id is passed through untouched, with no null or empty check on this side. The
        /// service decides how to treat such ids.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCheckSystemAdmin(string UserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckSystemAdmin(UserID, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool from the channel's End call. The IAsyncResult must come from
        /// BeginGetCheckSystemAdmin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndGetCheckSystemAdmin(System.IAsyncResult result) {
            return base.Channel.EndGetCheckSystemAdmin(result);
        }

        /// <summary>
        /// Index 0 must hold the string user id written by GetCheckSystemAdminAsync. A null there
        /// casts to a null string and is forwarded as is.
        /// </summary>
        private System.IAsyncResult OnBeginGetCheckSystemAdmin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string UserID = ((string)(inValues[0]));
            return this.BeginGetCheckSystemAdmin(UserID, callback, asyncState);
        }

        /// <summary>
        /// The bool is boxed into the single result slot, so code reading Results[0] must unbox it
        /// as bool.
        /// </summary>
        private object[] OnEndGetCheckSystemAdmin(System.IAsyncResult result) {
            bool retVal = this.EndGetCheckSystemAdmin(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards only when GetCheckSystemAdminCompleted has a subscriber at the moment the
        /// callback runs. A handler attached after that point never sees this reply.
        /// </summary>
        private void OnGetCheckSystemAdminCompleted(object state) {
            if ((this.GetCheckSystemAdminCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCheckSystemAdminCompleted(this, new GetCheckSystemAdminCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the admin check without a user state.
        /// </summary>
        public void GetCheckSystemAdminAsync(string UserID) {
            this.GetCheckSystemAdminAsync(UserID, null);
        }

        /// <summary>
        /// Delegates are created lazily and cached, and the user id alone is packed at index 0 for
        /// OnBeginGetCheckSystemAdmin.
        /// </summary>
        public void GetCheckSystemAdminAsync(string UserID, object userState) {
            if ((this.onBeginGetCheckSystemAdminDelegate == null)) {
                this.onBeginGetCheckSystemAdminDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetCheckSystemAdmin);
            }
            if ((this.onEndGetCheckSystemAdminDelegate == null)) {
                this.onEndGetCheckSystemAdminDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetCheckSystemAdmin);
            }
            if ((this.onGetCheckSystemAdminCompletedDelegate == null)) {
                this.onGetCheckSystemAdminCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCheckSystemAdminCompleted);
            }
            base.InvokeAsync(this.onBeginGetCheckSystemAdminDelegate, new object[] {
                        UserID}, this.onEndGetCheckSystemAdminDelegate, this.onGetCheckSystemAdminCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking fetch of a DOCUMENT_ITEM. The param object goes to the channel exactly as
        /// received, and this wrapper neither checks nor alters it.
        /// </summary>
        public KCOMDataModel.DataModel.DOCUMENT_ITEM GetDocumentItemInfo(IKCOM.KCOM_BasicParam param) {
            KCOMDataModel.DataModel.DOCUMENT_ITEM retVal = base.Channel.GetDocumentItemInfo(param);
            return retVal;
        }

        /// <summary>
        /// Begin form of GetDocumentItemInfo. Pair it with EndGetDocumentItemInfo on the same
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocumentItemInfo(IKCOM.KCOM_BasicParam param, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocumentItemInfo(param, callback, asyncState);
        }

        /// <summary>
        /// Returns the DOCUMENT_ITEM from the finished call and throws if the service replied with
        /// a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.DOCUMENT_ITEM EndGetDocumentItemInfo(System.IAsyncResult result) {
            return base.Channel.EndGetDocumentItemInfo(result);
        }

        /// <summary>
        /// The cast fails at run time if anything other than an IKCOM.KCOM_BasicParam or null
        /// was placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetDocumentItemInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IKCOM.KCOM_BasicParam param = ((IKCOM.KCOM_BasicParam)(inValues[0]));
            return this.BeginGetDocumentItemInfo(param, callback, asyncState);
        }

        /// <summary>
        /// Wraps the DOCUMENT_ITEM reply at index 0, the only slot in the results array.
        /// </summary>
        private object[] OnEndGetDocumentItemInfo(System.IAsyncResult result) {
            KCOMDataModel.DataModel.DOCUMENT_ITEM retVal = this.EndGetDocumentItemInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetDocumentItemInfoCompleted with the posted values. Cancelled and Error come
        /// from ClientBase, not from this class.
        /// </summary>
        private void OnGetDocumentItemInfoCompleted(object state) {
            if ((this.GetDocumentItemInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDocumentItemInfoCompleted(this, new GetDocumentItemInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void GetDocumentItemInfoAsync(IKCOM.KCOM_BasicParam param) {
            this.GetDocumentItemInfoAsync(param, null);
        }

        /// <summary>
        /// Creates the three GetDocumentItemInfo delegates once per client. The param is packed
        /// alone at index 0, which is where OnBeginGetDocumentItemInfo reads it.
        /// </summary>
        public void GetDocumentItemInfoAsync(IKCOM.KCOM_BasicParam param, object userState) {
            if ((this.onBeginGetDocumentItemInfoDelegate == null)) {
                this.onBeginGetDocumentItemInfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetDocumentItemInfo);
            }
            if ((this.onEndGetDocumentItemInfoDelegate == null)) {
                this.onEndGetDocumentItemInfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetDocumentItemInfo);
            }
            if ((this.onGetDocumentItemInfoCompletedDelegate == null)) {
                this.onGetDocumentItemInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocumentItemInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetDocumentItemInfoDelegate, new object[] {
                        param}, this.onEndGetDocumentItemInfoDelegate, this.onGetDocumentItemInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking lookup keyed by ensemble_id. The reply string is returned unchanged.
        /// </summary>
        public string GetDocItemID(string ensemble_id) {
            string retVal = base.Channel.GetDocItemID(ensemble_id);
            return retVal;
        }

        /// <summary>
        /// Hands ensemble_id, the callback and the state to the channel's begin operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocItemID(string ensemble_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocItemID(ensemble_id, callback, asyncState);
        }

        /// <summary>
        /// Completes GetDocItemID and returns the service's string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDocItemID(System.IAsyncResult result) {
            return base.Channel.EndGetDocItemID(result);
        }

        /// <summary>
        /// Reads ensemble_id from index 0. A longer array is accepted because later slots are never
        /// read.
        /// </summary>
        private System.IAsyncResult OnBeginGetDocItemID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ensemble_id = ((string)(inValues[0]));
            return this.BeginGetDocItemID(ensemble_id, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes the single entry of the results array.
        /// </summary>
        private object[] OnEndGetDocItemID(System.IAsyncResult result) {
            string retVal = this.EndGetDocItemID(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds GetDocItemIDCompletedEventArgs from the posted base args when a handler is
        /// attached.
        /// </summary>
        private void OnGetDocItemIDCompleted(object state) {
            if ((this.GetDocItemIDCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDocItemIDCompleted(this, new GetDocItemIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetDocItemIDAsync(string ensemble_id) {
            this.GetDocItemIDAsync(ensemble_id, null);
        }

        /// <summary>
        /// The first call on this client assigns the three GetDocItemID delegates, and later calls
        /// find them non-null and reuse them.
        /// </summary>
        public void GetDocItemIDAsync(string ensemble_id, object userState) {
            if ((this.onBeginGetDocItemIDDelegate == null)) {
                this.onBeginGetDocItemIDDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetDocItemID);
            }
            if ((this.onEndGetDocItemIDDelegate == null)) {
                this.onEndGetDocItemIDDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetDocItemID);
            }
            if ((this.onGetDocItemIDCompletedDelegate == null)) {
                this.onGetDocItemIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocItemIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetDocItemIDDelegate, new object[] {
                        ensemble_id}, this.onEndGetDocItemIDDelegate, this.onGetDocItemIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns the list object the channel produced from the reply. Changes a caller makes to
        /// it stay in this process.
        /// </summary>
        public System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetMarkupInfoItems(string ProjectNo, string DocInfoId) {
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> retVal = base.Channel.GetMarkupInfoItems(ProjectNo, DocInfoId);
            return retVal;
        }

        /// <summary>
        /// Begin form taking ProjectNo and DocInfoId in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarkupInfoItems(string ProjectNo, string DocInfoId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMarkupInfoItems(ProjectNo, DocInfoId, callback, asyncState);
        }

        /// <summary>
        /// Ends GetMarkupInfoItems and returns the list from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<IKCOM.MarkupInfoItem> EndGetMarkupInfoItems(System.IAsyncResult result) {
            return base.Channel.EndGetMarkupInfoItems(result);
        }

        /// <summary>
        /// Reads ProjectNo from index 0 and DocInfoId from index 1. Both are strings, so a swapped
        /// order in GetMarkupInfoItemsAsync would pass the casts and send each id into the other's
        /// parameter.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarkupInfoItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ProjectNo = ((string)(inValues[0]));
            string DocInfoId = ((string)(inValues[1]));
            return this.BeginGetMarkupInfoItems(ProjectNo, DocInfoId, callback, asyncState);
        }

        /// <summary>
        /// The whole list, not its items, goes into Results[0]. An empty list stays one entry.
        /// </summary>
        private object[] OnEndGetMarkupInfoItems(System.IAsyncResult result) {
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> retVal = this.EndGetMarkupInfoItems(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetMarkupInfoItemsCompleted only if someone has subscribed.
        /// </summary>
        private void OnGetMarkupInfoItemsCompleted(object state) {
            if ((this.GetMarkupInfoItemsCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMarkupInfoItemsCompleted(this, new GetMarkupInfoItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state to the three-argument overload.
        /// </summary>
        public void GetMarkupInfoItemsAsync(string ProjectNo, string DocInfoId) {
            this.GetMarkupInfoItemsAsync(ProjectNo, DocInfoId, null);
        }

        /// <summary>
        /// Lazily creates and caches the GetMarkupInfoItems delegates, then starts the call with
        /// both ids packed in order.
        /// </summary>
        public void GetMarkupInfoItemsAsync(string ProjectNo, string DocInfoId, object userState) {
            if ((this.onBeginGetMarkupInfoItemsDelegate == null)) {
                this.onBeginGetMarkupInfoItemsDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetMarkupInfoItems);
            }
            if ((this.onEndGetMarkupInfoItemsDelegate == null)) {
                this.onEndGetMarkupInfoItemsDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetMarkupInfoItems);
            }
            if ((this.onGetMarkupInfoItemsCompletedDelegate == null)) {
                this.onGetMarkupInfoItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarkupInfoItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMarkupInfoItemsDelegate, new object[] {
                        ProjectNo,
                        DocInfoId}, this.onEndGetMarkupInfoItemsDelegate, this.onGetMarkupInfoItemsCompletedDelegate, userState);
        }

        /// <summary>
        /// Same reply type as GetMarkupInfoItems, but the request also carries currentUser as the
        /// third channel argument.
        /// </summary>
        public System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser) {
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> retVal = base.Channel.GetSyncMarkupInfoItems(ProjectNo, DocInfoId, currentUser);
            return retVal;
        }

        /// <summary>
        /// Forwards the three strings plus the callback and state to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncMarkupInfoItems(ProjectNo, DocInfoId, currentUser, callback, asyncState);
        }

        /// <summary>
        /// Completes the call and returns its list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<IKCOM.MarkupInfoItem> EndGetSyncMarkupInfoItems(System.IAsyncResult result) {
            return base.Channel.EndGetSyncMarkupInfoItems(result);
        }

        /// <summary>
        /// Makes three positional reads: index 0 is ProjectNo, 1 is DocInfoId and 2 is currentUser.
        /// An array shorter than three throws IndexOutOfRangeException before any Begin call is
        /// made.
        /// </summary>
        private System.IAsyncResult OnBeginGetSyncMarkupInfoItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ProjectNo = ((string)(inValues[0]));
            string DocInfoId = ((string)(inValues[1]));
            string currentUser = ((string)(inValues[2]));
            return this.BeginGetSyncMarkupInfoItems(ProjectNo, DocInfoId, currentUser, callback, asyncState);
        }

        /// <summary>
        /// Boxes the returned list as the sole result.
        /// </summary>
        private object[] OnEndGetSyncMarkupInfoItems(System.IAsyncResult result) {
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> retVal = this.EndGetSyncMarkupInfoItems(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies the four base values into GetSyncMarkupInfoItemsCompletedEventArgs.
        /// </summary>
        private void OnGetSyncMarkupInfoItemsCompleted(object state) {
            if ((this.GetSyncMarkupInfoItemsCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSyncMarkupInfoItemsCompleted(this, new GetSyncMarkupInfoItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without a user state token.
        /// </summary>
        public void GetSyncMarkupInfoItemsAsync(string ProjectNo, string DocInfoId, string currentUser) {
            this.GetSyncMarkupInfoItemsAsync(ProjectNo, DocInfoId, currentUser, null);
        }

        /// <summary>
        /// Each of the three delegate fields is set once and reused by later calls on this client.
        /// </summary>
        public void GetSyncMarkupInfoItemsAsync(string ProjectNo, string DocInfoId, string currentUser, object userState) {
            if ((this.onBeginGetSyncMarkupInfoItemsDelegate == null)) {
                this.onBeginGetSyncMarkupInfoItemsDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetSyncMarkupInfoItems);
            }
            if ((this.onEndGetSyncMarkupInfoItemsDelegate == null)) {
                this.onEndGetSyncMarkupInfoItemsDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetSyncMarkupInfoItems);
            }
            if ((this.onGetSyncMarkupInfoItemsCompletedDelegate == null)) {
                this.onGetSyncMarkupInfoItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSyncMarkupInfoItemsCompleted);
            }
            // Packs the three strings in exactly the order OnBeginGetSyncMarkupInfoItems reads
            // them back.
            base.InvokeAsync(this.onBeginGetSyncMarkupInfoItemsDelegate, new object[] {
                        ProjectNo,
                        DocInfoId,
                        currentUser}, this.onEndGetSyncMarkupInfoItemsDelegate, this.onGetSyncMarkupInfoItemsCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that returns the MEMBER list for ProjectNo and UserID as received from the
        /// channel, with no filtering here.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.MEMBER> GetUserData(string ProjectNo, string UserID) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.MEMBER> retVal = base.Channel.GetUserData(ProjectNo, UserID);
            return retVal;
        }

        /// <summary>
        /// Begin form. ProjectNo precedes UserID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserData(string ProjectNo, string UserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserData(ProjectNo, UserID, callback, asyncState);
        }

        /// <summary>
        /// Returns the MEMBER list once the call has finished.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.MEMBER> EndGetUserData(System.IAsyncResult result) {
            return base.Channel.EndGetUserData(result);
        }

        /// <summary>
        /// Index 0 is ProjectNo and index 1 is UserID, matching the array built in
        /// GetUserDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ProjectNo = ((string)(inValues[0]));
            string UserID = ((string)(inValues[1]));
            return this.BeginGetUserData(ProjectNo, UserID, callback, asyncState);
        }

        /// <summary>
        /// The list is wrapped as a one-element result array.
        /// </summary>
        private object[] OnEndGetUserData(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.MEMBER> retVal = this.EndGetUserData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Notifies GetUserDataCompleted subscribers through the posted callback.
        /// </summary>
        private void OnGetUserDataCompleted(object state) {
            if ((this.GetUserDataCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserDataCompleted(this, new GetUserDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Calls the overload with a null user state.
        /// </summary>
        public void GetUserDataAsync(string ProjectNo, string UserID) {
            this.GetUserDataAsync(ProjectNo, UserID, null);
        }

        /// <summary>
        /// Lazily caches the GetUserData delegates, then hands both strings to InvokeAsync in index
        /// order.
        /// </summary>
        public void GetUserDataAsync(string ProjectNo, string UserID, object userState) {
            if ((this.onBeginGetUserDataDelegate == null)) {
                this.onBeginGetUserDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetUserData);
            }
            if ((this.onEndGetUserDataDelegate == null)) {
                this.onEndGetUserDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetUserData);
            }
            if ((this.onGetUserDataCompletedDelegate == null)) {
                this.onGetUserDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserDataDelegate, new object[] {
                        ProjectNo,
                        UserID}, this.onEndGetUserDataDelegate, this.onGetUserDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one department string and returns the list of strings from the reply unchanged.
        /// </summary>
        public System.Collections.Generic.List<string> GetDeptData(string UserDept) {
            System.Collections.Generic.List<string> retVal = base.Channel.GetDeptData(UserDept);
            return retVal;
        }

        /// <summary>
        /// Passes UserDept straight to the channel's begin operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeptData(string UserDept, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeptData(UserDept, callback, asyncState);
        }

        /// <summary>
        /// Finishes GetDeptData and returns its list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndGetDeptData(System.IAsyncResult result) {
            return base.Channel.EndGetDeptData(result);
        }

        /// <summary>
        /// Reads the department string from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetDeptData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string UserDept = ((string)(inValues[0]));
            return this.BeginGetDeptData(UserDept, callback, asyncState);
        }

        /// <summary>
        /// The string list becomes Results[0].
        /// </summary>
        private object[] OnEndGetDeptData(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndGetDeptData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetDeptDataCompleted when a handler exists.
        /// </summary>
        private void OnGetDeptDataCompleted(object state) {
            if ((this.GetDeptDataCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDeptDataCompleted(this, new GetDeptDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that omits the user state.
        /// </summary>
        public void GetDeptDataAsync(string UserDept) {
            this.GetDeptDataAsync(UserDept, null);
        }

        /// <summary>
        /// Creates the GetDeptData delegates on first use and starts the call with UserDept at
        /// index 0.
        /// </summary>
        public void GetDeptDataAsync(string UserDept, object userState) {
            if ((this.onBeginGetDeptDataDelegate == null)) {
                this.onBeginGetDeptDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetDeptData);
            }
            if ((this.onEndGetDeptDataDelegate == null)) {
                this.onEndGetDeptDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetDeptData);
            }
            if ((this.onGetDeptDataCompletedDelegate == null)) {
                this.onGetDeptDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeptDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetDeptDataDelegate, new object[] {
                        UserDept}, this.onEndGetDeptDataDelegate, this.onGetDeptDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking delete that returns the service's bool. A transport failure throws instead of
        /// yielding false, so false is the service's own answer.
        /// </summary>
        public bool DeleteMarkup(string ProjectNo, string MarkupInfoID) {
            bool retVal = base.Channel.DeleteMarkup(ProjectNo, MarkupInfoID);
            return retVal;
        }

        /// <summary>
        /// Begin form of DeleteMarkup that takes ProjectNo, then MarkupInfoID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteMarkup(string ProjectNo, string MarkupInfoID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMarkup(ProjectNo, MarkupInfoID, callback, asyncState);
        }

        /// <summary>
        /// Returns the delete result from the finished call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteMarkup(System.IAsyncResult result) {
            return base.Channel.EndDeleteMarkup(result);
        }

        /// <summary>
        /// Index 0 is ProjectNo and index 1 is MarkupInfoID. Swapping them in DeleteMarkupAsync
        /// would still cast cleanly and send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMarkup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string ProjectNo = ((string)(inValues[0]));
            string MarkupInfoID = ((string)(inValues[1]));
            return this.BeginDeleteMarkup(ProjectNo, MarkupInfoID, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool result into the single result slot.
        /// </summary>
        private object[] OnEndDeleteMarkup(System.IAsyncResult result) {
            bool retVal = this.EndDeleteMarkup(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the posted args to DeleteMarkupCompleted when it has a subscriber.
        /// </summary>
        private void OnDeleteMarkupCompleted(object state) {
            if ((this.DeleteMarkupCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMarkupCompleted(this, new DeleteMarkupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void DeleteMarkupAsync(string ProjectNo, string MarkupInfoID) {
            this.DeleteMarkupAsync(ProjectNo, MarkupInfoID, null);
        }

        /// <summary>
        /// Builds the three DeleteMarkup delegates once per client, then packs both ids for
        /// InvokeAsync.
        /// </summary>
        public void DeleteMarkupAsync(string ProjectNo, string MarkupInfoID, object userState) {
            if ((this.onBeginDeleteMarkupDelegate == null)) {
                this.onBeginDeleteMarkupDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginDeleteMarkup);
            }
            if ((this.onEndDeleteMarkupDelegate == null)) {
                this.onEndDeleteMarkupDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndDeleteMarkup);
            }
            if ((this.onDeleteMarkupCompletedDelegate == null)) {
                this.onDeleteMarkupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMarkupCompleted);
            }
            // Order here is ProjectNo then MarkupInfoID, the same order OnBeginDeleteMarkup reads.
            base.InvokeAsync(this.onBeginDeleteMarkupDelegate, new object[] {
                        ProjectNo,
                        MarkupInfoID}, this.onEndDeleteMarkupDelegate, this.onDeleteMarkupCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards nine arguments to the channel in a fixed order. SavePageNo, an int, and flag,
        /// an IKCOM.FAVORITE_FLAG, are the only arguments that are not strings.
        /// </summary>
        public bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, IKCOM.FAVORITE_FLAG flag) {
            bool retVal = base.Channel.SetFavoriteVP(prjNo, userID, groupNo, docNo, rev, SavePageNo, documentItemID, VPDescription, flag);
            return retVal;
        }

        /// <summary>
        /// Takes the same nine arguments as SetFavoriteVP, with the callback and state appended
        /// last.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, IKCOM.FAVORITE_FLAG flag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFavoriteVP(prjNo, userID, groupNo, docNo, rev, SavePageNo, documentItemID, VPDescription, flag, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool reply of the finished SetFavoriteVP call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSetFavoriteVP(System.IAsyncResult result) {
            return base.Channel.EndSetFavoriteVP(result);
        }

        /// <summary>
        /// Unpacks nine slots: indices 0 to 4 are strings, 5 is the page number, 6 and 7 are
        /// strings and 8 is the flag. An array of ten items still works because index 9 is never
        /// read, while one of eight items throws IndexOutOfRangeException at index 8.
        /// </summary>
        private System.IAsyncResult OnBeginSetFavoriteVP(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string prjNo = ((string)(inValues[0]));
            string userID = ((string)(inValues[1]));
            string groupNo = ((string)(inValues[2]));
            string docNo = ((string)(inValues[3]));
            string rev = ((string)(inValues[4]));
            // Unboxing requires a boxed int at this index. A null throws NullReferenceException,
            // and a boxed long or short throws InvalidCastException even when the number would fit
            // in an int.
            int SavePageNo = ((int)(inValues[5]));
            string documentItemID = ((string)(inValues[6]));
            string VPDescription = ((string)(inValues[7]));
            // The enum is a value type, so a null at index 8 throws NullReferenceException during
            // the unbox.
            IKCOM.FAVORITE_FLAG flag = ((IKCOM.FAVORITE_FLAG)(inValues[8]));
            return this.BeginSetFavoriteVP(prjNo, userID, groupNo, docNo, rev, SavePageNo, documentItemID, VPDescription, flag, callback, asyncState);
        }

        /// <summary>
        /// The boolean reply is boxed as the only entry for the completed args.
        /// </summary>
        private object[] OnEndSetFavoriteVP(System.IAsyncResult result) {
            bool retVal = this.EndSetFavoriteVP(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SetFavoriteVPCompleted with the four base values copied across. Nothing is raised
        /// when no handler is attached.
        /// </summary>
        private void OnSetFavoriteVPCompleted(object state) {
            if ((this.SetFavoriteVPCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFavoriteVPCompleted(this, new SetFavoriteVPCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
