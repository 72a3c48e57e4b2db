/*
 * Wraps a set of remote service operations so callers can reach each one in three ways, all of
 * which end at the same base.Channel proxy. The blocking methods and the Begin/End pairs forward
 * straight to the channel. The event-based ...Async methods pack their arguments into an object
 * array and hand it to ClientBase.InvokeAsync along with three delegates. The begin delegate reads
 * that array back by position, the end delegate wraps the reply in a one-element array, and the
 * completion delegate raises the matching ...Completed event. The delegates for each operation are
 * kept in fields of the client instance, so the packing order in each Async method must stay in
 * step with the indexes its OnBegin method reads.
 */
namespace BELRATO.ServiceTalbeNia {
    
    
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia {
        
        /// <summary>
        /// Completion callback that InvokeAsync posts once the call has ended. state carries the
        /// output array from the end delegate, any exception from the call, the cancel flag and the
        /// caller's user state, all as ClientBase built them.
        /// </summary>
        private void OnGetPublicSymbolDeptListCompleted(object state) {
            // With no subscriber the outcome is dropped here, including any error, and nothing is
            // thrown to anyone.
            if ((this.GetPublicSymbolDeptListCompleted != null)) {
                // The cast holds because ClientBase passes this exact type as the callback state.
                // Calling this method directly with any other object would throw
                // InvalidCastException.
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                // The raw args are repackaged into the operation-specific args type that handlers
                // subscribe with. The event fires on the synchronization context captured when
                // InvokeAsync was called, such as the UI thread that started the request.
                this.GetPublicSymbolDeptListCompleted(this, new GetPublicSymbolDeptListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The handler sees a null UserState. Callers that start several overlapping requests of
        /// this kind need the overload that takes userState to tell the completions apart.
        /// </summary>
        public void GetPublicSymbolDeptListAsync() {
            this.GetPublicSymbolDeptListAsync(null);
        }
        
        /// <summary>
        /// Each of the three delegates below is created on the first call and kept in a field of
        /// this client. Later calls reuse those same delegate objects instead of allocating new
        /// ones.
        /// </summary>
        public void GetPublicSymbolDeptListAsync(object userState) {
            if ((this.onBeginGetPublicSymbolDeptListDelegate == null)) {
                this.onBeginGetPublicSymbolDeptListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetPublicSymbolDeptList);
            }
            if ((this.onEndGetPublicSymbolDeptListDelegate == null)) {
                this.onEndGetPublicSymbolDeptListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetPublicSymbolDeptList);
            }
            if ((this.onGetPublicSymbolDeptListCompletedDelegate == null)) {
                this.onGetPublicSymbolDeptListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPublicSymbolDeptListCompleted);
            }
            // The operation takes no arguments, so null goes in as the input array. The method
            // returns at once, and the result reaches the caller only through
            // GetPublicSymbolDeptListCompleted.
            base.InvokeAsync(this.onBeginGetPublicSymbolDeptListDelegate, null, this.onEndGetPublicSymbolDeptListDelegate, this.onGetPublicSymbolDeptListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: the thread waits for the reply, and the typed list is returned.
        /// Communication errors and errors reported by the service surface here as exceptions, not
        /// through an event.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PUBLIC> GetPublicSymbolList(string dept) {
            return base.Channel.GetPublicSymbolList(dept);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern, which the attribute hides from default editor
        /// listings. callback runs when the reply is ready, and asyncState comes back on the
        /// returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPublicSymbolList(string dept, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPublicSymbolList(dept, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginGetPublicSymbolList. It waits if the
        /// reply has not yet arrived and rethrows any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PUBLIC> EndGetPublicSymbolList(System.IAsyncResult result) {
            return base.Channel.EndGetPublicSymbolList(result);
        }
        
        /// <summary>
        /// inValues is the array built in GetPublicSymbolListAsync, so index 0 holds dept. A null
        /// stored there passes the cast and is sent as-is.
        /// </summary>
        private System.IAsyncResult OnBeginGetPublicSymbolList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string dept = ((string)(inValues[0]));
            return this.BeginGetPublicSymbolList(dept, callback, asyncState);
        }
        
        /// <summary>
        /// The reply becomes the single element of the output array, which then arrives as
        /// e.Results in the completion callback. An empty or null list still yields an array of
        /// length one.
        /// </summary>
        private object[] OnEndGetPublicSymbolList(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PUBLIC> retVal = this.EndGetPublicSymbolList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reached only through InvokeAsync. A failed call arrives here with e.Error set, and no
        /// exception is thrown on the caller's thread.
        /// </summary>
        private void OnGetPublicSymbolListCompleted(object state) {
            if ((this.GetPublicSymbolListCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPublicSymbolListCompleted(this, new GetPublicSymbolListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// dept is passed on unchecked, and the completion event reports a null UserState.
        /// </summary>
        public void GetPublicSymbolListAsync(string dept) {
            this.GetPublicSymbolListAsync(dept, null);
        }
        
        public void GetPublicSymbolListAsync(string dept, object userState) {
            if ((this.onBeginGetPublicSymbolListDelegate == null)) {
                this.onBeginGetPublicSymbolListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetPublicSymbolList);
            }
            if ((this.onEndGetPublicSymbolListDelegate == null)) {
                this.onEndGetPublicSymbolListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetPublicSymbolList);
            }
            if ((this.onGetPublicSymbolListCompletedDelegate == null)) {
                this.onGetPublicSymbolListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPublicSymbolListCompleted);
            }
            // dept goes into slot 0, the slot OnBeginGetPublicSymbolList reads. Adding a parameter
            // means extending this array and that unpacking together, in the same order.
            base.InvokeAsync(this.onBeginGetPublicSymbolListDelegate, new object[] {
                        dept}, this.onEndGetPublicSymbolListDelegate, this.onGetPublicSymbolListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends id and type and returns the service's string reply without any parsing on the
        /// client side.
        /// </summary>
        public string GetSymbolData(string id, int type) {
            return base.Channel.GetSymbolData(id, type);
        }
        
        /// <summary>
        /// Pairs with EndGetSymbolData. The IAsyncResult returned here is the only handle for
        /// collecting the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSymbolData(string id, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSymbolData(id, type, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is in if called early, and rethrows any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetSymbolData(System.IAsyncResult result) {
            return base.Channel.EndGetSymbolData(result);
        }
        
        /// <summary>
        /// Slot 0 is id and slot 1 is type, matching GetSymbolDataAsync. The int was boxed when the
        /// array was built, so unboxing works only for a boxed int: a boxed long in slot 1 would
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetSymbolData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string id = ((string)(inValues[0]));
            int type = ((int)(inValues[1]));
            return this.BeginGetSymbolData(id, type, callback, asyncState);
        }
        
        /// <summary>
        /// A null string from the service stays as a null element rather than shortening the array.
        /// </summary>
        private object[] OnEndGetSymbolData(System.IAsyncResult result) {
            string retVal = this.EndGetSymbolData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers read the string through GetSymbolDataCompletedEventArgs, which receives
        /// e.Results unchanged.
        /// </summary>
        private void OnGetSymbolDataCompleted(object state) {
            if ((this.GetSymbolDataCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSymbolDataCompleted(this, new GetSymbolDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so handlers cannot tell this call apart from other
        /// overlapping ones.
        /// </summary>
        public void GetSymbolDataAsync(string id, int type) {
            this.GetSymbolDataAsync(id, type, null);
        }
        
        public void GetSymbolDataAsync(string id, int type, object userState) {
            if ((this.onBeginGetSymbolDataDelegate == null)) {
                this.onBeginGetSymbolDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetSymbolData);
            }
            if ((this.onEndGetSymbolDataDelegate == null)) {
                this.onEndGetSymbolDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetSymbolData);
            }
            if ((this.onGetSymbolDataCompletedDelegate == null)) {
                this.onGetSymbolDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSymbolDataCompleted);
            }
            // type is boxed into the array here. For example, id "A" with type 2 gives {"A", 2},
            // and OnBeginGetSymbolData then calls BeginGetSymbolData("A", 2, ...).
            base.InvokeAsync(this.onBeginGetSymbolDataDelegate, new object[] {
                        id,
                        type}, this.onEndGetSymbolDataDelegate, this.onGetSymbolDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same id and type pair as GetSymbolData but calls a separate channel operation,
        /// returning that operation's string.
        /// </summary>
        public string GetSymbolImageURL(string id, int type) {
            return base.Channel.GetSymbolImageURL(id, type);
        }
        
        /// <summary>
        /// Begin half for the same operation. Each call must be matched by one EndGetSymbolImageURL
        /// on its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSymbolImageURL(string id, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSymbolImageURL(id, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetSymbolImageURL(System.IAsyncResult result) {
            return base.Channel.EndGetSymbolImageURL(result);
        }
        
        /// <summary>
        /// Reads id from slot 0 and unboxes type from slot 1, mirroring the array built in
        /// GetSymbolImageURLAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSymbolImageURL(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string id = ((string)(inValues[0]));
            int type = ((int)(inValues[1]));
            return this.BeginGetSymbolImageURL(id, type, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply so InvokeAsync can pass it on as e.Results.
        /// </summary>
        private object[] OnEndGetSymbolImageURL(System.IAsyncResult result) {
            string retVal = this.EndGetSymbolImageURL(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a GetSymbolImageURLCompleted subscriber the reply and any error are silently
        /// discarded.
        /// </summary>
        private void OnGetSymbolImageURLCompleted(object state) {
            if ((this.GetSymbolImageURLCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSymbolImageURLCompleted(this, new GetSymbolImageURLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that leaves UserState null.
        /// </summary>
        public void GetSymbolImageURLAsync(string id, int type) {
            this.GetSymbolImageURLAsync(id, type, null);
        }
        
        public void GetSymbolImageURLAsync(string id, int type, object userState) {
            if ((this.onBeginGetSymbolImageURLDelegate == null)) {
                this.onBeginGetSymbolImageURLDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetSymbolImageURL);
            }
            if ((this.onEndGetSymbolImageURLDelegate == null)) {
                this.onEndGetSymbolImageURLDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetSymbolImageURL);
            }
            if ((this.onGetSymbolImageURLCompletedDelegate == null)) {
                this.onGetSymbolImageURLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSymbolImageURLCompleted);
            }
            // The packing order here, id then type, must match the indexes read in
            // OnBeginGetSymbolImageURL.
            base.InvokeAsync(this.onBeginGetSymbolImageURLDelegate, new object[] {
                        id,
                        type}, this.onEndGetSymbolImageURLDelegate, this.onGetSymbolImageURLCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Both parameters are strings, so swapping project_no and user_id at a call site still
        /// compiles but sends the wrong values.
        /// </summary>
        public string GetSignData(string project_no, string user_id) {
            return base.Channel.GetSignData(project_no, user_id);
        }
        
        /// <summary>
        /// Begin half taking both strings in the same order as the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSignData(string project_no, string user_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSignData(project_no, user_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetSignData(System.IAsyncResult result) {
            return base.Channel.EndGetSignData(result);
        }
        
        /// <summary>
        /// Both slots hold strings, so a mismatch between this unpacking and the packing in
        /// GetSignDataAsync would not fail a cast. It would silently swap project_no and user_id.
        /// </summary>
        private System.IAsyncResult OnBeginGetSignData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string user_id = ((string)(inValues[1]));
            return this.BeginGetSignData(project_no, user_id, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is boxed into a one-element array for the completion path.
        /// </summary>
        private object[] OnEndGetSignData(System.IAsyncResult result) {
            string retVal = this.EndGetSignData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSignDataCompleted with the reply, error, cancel flag and user state taken from
        /// ClientBase's args.
        /// </summary>
        private void OnGetSignDataCompleted(object state) {
            if ((this.GetSignDataCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSignDataCompleted(this, new GetSignDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSignDataAsync(string project_no, string user_id) {
            this.GetSignDataAsync(project_no, user_id, null);
        }
        
        /// <summary>
        /// The shared delegate fields are filled in on first use and reused on every later call on
        /// this client.
        /// </summary>
        public void GetSignDataAsync(string project_no, string user_id, object userState) {
            if ((this.onBeginGetSignDataDelegate == null)) {
                this.onBeginGetSignDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetSignData);
            }
            if ((this.onEndGetSignDataDelegate == null)) {
                this.onEndGetSignDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetSignData);
            }
            if ((this.onGetSignDataCompletedDelegate == null)) {
                this.onGetSignDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSignDataCompleted);
            }
            // Slot 0 is project_no and slot 1 is user_id, the same order OnBeginGetSignData reads.
            base.InvokeAsync(this.onBeginGetSignDataDelegate, new object[] {
                        project_no,
                        user_id}, this.onEndGetSignDataDelegate, this.onGetSignDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-argument blocking call that returns whatever string the service sends back.
        /// </summary>
        public string GetProjectName(string project_no) {
            return base.Channel.GetProjectName(project_no);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProjectName(string project_no, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProjectName(project_no, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetProjectName(System.IAsyncResult result) {
            return base.Channel.EndGetProjectName(result);
        }
        
        /// <summary>
        /// Only slot 0 is read, since the array built in GetProjectNameAsync holds just project_no.
        /// </summary>
        private System.IAsyncResult OnBeginGetProjectName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            return this.BeginGetProjectName(project_no, callback, asyncState);
        }
        
        /// <summary>
        /// Even a null or empty name yields a one-element array, so the array length never signals
        /// a missing value.
        /// </summary>
        private object[] OnEndGetProjectName(System.IAsyncResult result) {
            string retVal = this.EndGetProjectName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers should check e.Error before reading the result, because a failed call still
        /// raises this event.
        /// </summary>
        private void OnGetProjectNameCompleted(object state) {
            if ((this.GetProjectNameCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProjectNameCompleted(this, new GetProjectNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Leaves UserState null for the handler.
        /// </summary>
        public void GetProjectNameAsync(string project_no) {
            this.GetProjectNameAsync(project_no, null);
        }
        
        public void GetProjectNameAsync(string project_no, object userState) {
            if ((this.onBeginGetProjectNameDelegate == null)) {
                this.onBeginGetProjectNameDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetProjectName);
            }
            if ((this.onEndGetProjectNameDelegate == null)) {
                this.onEndGetProjectNameDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetProjectName);
            }
            if ((this.onGetProjectNameCompletedDelegate == null)) {
                this.onGetProjectNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProjectNameCompleted);
            }
            // A one-element array carries project_no to the begin delegate.
            base.InvokeAsync(this.onBeginGetProjectNameDelegate, new object[] {
                        project_no}, this.onEndGetProjectNameDelegate, this.onGetProjectNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three string parameters whose order matters: project_no, doc_no, then current_rev.
        /// Passing them out of order compiles but sends wrong values.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.DOCUMENT_ITEM> GetPreRevSelect(string project_no, string doc_no, string current_rev) {
            return base.Channel.GetPreRevSelect(project_no, doc_no, current_rev);
        }
        
        /// <summary>
        /// Begin half that takes the same three strings in the same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPreRevSelect(string project_no, string doc_no, string current_rev, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPreRevSelect(project_no, doc_no, current_rev, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.DOCUMENT_ITEM> EndGetPreRevSelect(System.IAsyncResult result) {
            return base.Channel.EndGetPreRevSelect(result);
        }
        
        /// <summary>
        /// Trace: GetPreRevSelectAsync("P1", "D7", "B") packs {"P1", "D7", "B"}. Here slot 0 gives
        /// project_no "P1", slot 1 gives doc_no "D7" and slot 2 gives current_rev "B".
        /// </summary>
        private System.IAsyncResult OnBeginGetPreRevSelect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string doc_no = ((string)(inValues[1]));
            string current_rev = ((string)(inValues[2]));
            return this.BeginGetPreRevSelect(project_no, doc_no, current_rev, callback, asyncState);
        }
        
        /// <summary>
        /// The whole list, however many items it holds, is one element of the output array.
        /// </summary>
        private object[] OnEndGetPreRevSelect(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.DOCUMENT_ITEM> retVal = this.EndGetPreRevSelect(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Repackages ClientBase's args into GetPreRevSelectCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetPreRevSelectCompleted(object state) {
            if ((this.GetPreRevSelectCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPreRevSelectCompleted(this, new GetPreRevSelectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPreRevSelectAsync(string project_no, string doc_no, string current_rev) {
            this.GetPreRevSelectAsync(project_no, doc_no, current_rev, null);
        }
        
        public void GetPreRevSelectAsync(string project_no, string doc_no, string current_rev, object userState) {
            if ((this.onBeginGetPreRevSelectDelegate == null)) {
                this.onBeginGetPreRevSelectDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetPreRevSelect);
            }
            if ((this.onEndGetPreRevSelectDelegate == null)) {
                this.onEndGetPreRevSelectDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetPreRevSelect);
            }
            if ((this.onGetPreRevSelectCompletedDelegate == null)) {
                this.onGetPreRevSelectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPreRevSelectCompleted);
            }
            // The order of these three elements must match slots 0 to 2 in OnBeginGetPreRevSelect.
            // No type check would catch a swap, since all three are strings.
            base.InvokeAsync(this.onBeginGetPreRevSelectDelegate, new object[] {
                        project_no,
                        doc_no,
                        current_rev}, this.onEndGetPreRevSelectDelegate, this.onGetPreRevSelectCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns one DOCINFO object rather than a list, and forwards both keys unchanged.
        /// </summary>
        public KCOMDataModel.DataModel.DOCINFO GetDocInfoOneSelect(string project_no, string doc_id) {
            return base.Channel.GetDocInfoOneSelect(project_no, doc_id);
        }
        
        /// <summary>
        /// Begin half. The reply is collected with EndGetDocInfoOneSelect on the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDocInfoOneSelect(string project_no, string doc_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDocInfoOneSelect(project_no, doc_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.DOCINFO EndGetDocInfoOneSelect(System.IAsyncResult result) {
            return base.Channel.EndGetDocInfoOneSelect(result);
        }
        
        /// <summary>
        /// Unpacks project_no from slot 0 and doc_id from slot 1, the order used in
        /// GetDocInfoOneSelectAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetDocInfoOneSelect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string doc_id = ((string)(inValues[1]));
            return this.BeginGetDocInfoOneSelect(project_no, doc_id, callback, asyncState);
        }
        
        /// <summary>
        /// The single DOCINFO reply is wrapped for the completion path.
        /// </summary>
        private object[] OnEndGetDocInfoOneSelect(System.IAsyncResult result) {
            KCOMDataModel.DataModel.DOCINFO retVal = this.EndGetDocInfoOneSelect(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers get the DOCINFO through GetDocInfoOneSelectCompletedEventArgs, built from
        /// e.Results.
        /// </summary>
        private void OnGetDocInfoOneSelectCompleted(object state) {
            if ((this.GetDocInfoOneSelectCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDocInfoOneSelectCompleted(this, new GetDocInfoOneSelectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state.
        /// </summary>
        public void GetDocInfoOneSelectAsync(string project_no, string doc_id) {
            this.GetDocInfoOneSelectAsync(project_no, doc_id, null);
        }
        
        public void GetDocInfoOneSelectAsync(string project_no, string doc_id, object userState) {
            if ((this.onBeginGetDocInfoOneSelectDelegate == null)) {
                this.onBeginGetDocInfoOneSelectDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetDocInfoOneSelect);
            }
            if ((this.onEndGetDocInfoOneSelectDelegate == null)) {
                this.onEndGetDocInfoOneSelectDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetDocInfoOneSelect);
            }
            if ((this.onGetDocInfoOneSelectCompletedDelegate == null)) {
                this.onGetDocInfoOneSelectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDocInfoOneSelectCompleted);
            }
            // Both keys are strings, so keep this order in step with OnBeginGetDocInfoOneSelect.
            base.InvokeAsync(this.onBeginGetDocInfoOneSelectDelegate, new object[] {
                        project_no,
                        doc_id}, this.onEndGetDocInfoOneSelectDelegate, this.onGetDocInfoOneSelectCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a list of markup items with the request and returns a list of the same element
        /// type produced by the service.
        /// </summary>
        public System.Collections.Generic.List<IKCOM.MarkupInfoItem> GetPrintDocItemList(string project_no, string doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList) {
            return base.Channel.GetPrintDocItemList(project_no, doc_id, _markupInfoList);
        }
        
        /// <summary>
        /// Begin half that carries the markup list alongside the two string keys.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrintDocItemList(string project_no, string doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrintDocItemList(project_no, doc_id, _markupInfoList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<IKCOM.MarkupInfoItem> EndGetPrintDocItemList(System.IAsyncResult result) {
            return base.Channel.EndGetPrintDocItemList(result);
        }
        
        /// <summary>
        /// Slot 2 holds the list reference stored by GetPrintDocItemListAsync and is cast back to
        /// its list type. A null list passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrintDocItemList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string doc_id = ((string)(inValues[1]));
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList = ((System.Collections.Generic.List<IKCOM.MarkupInfoItem>)(inValues[2]));
            return this.BeginGetPrintDocItemList(project_no, doc_id, _markupInfoList, callback, asyncState);
        }
        
        /// <summary>
        /// The returned list travels as the single element of the output array.
        /// </summary>
        private object[] OnEndGetPrintDocItemList(System.IAsyncResult result) {
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> retVal = this.EndGetPrintDocItemList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No subscriber means the returned list and any error are dropped.
        /// </summary>
        private void OnGetPrintDocItemListCompleted(object state) {
            if ((this.GetPrintDocItemListCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrintDocItemListCompleted(this, new GetPrintDocItemListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards the list reference unchanged with a null userState.
        /// </summary>
        public void GetPrintDocItemListAsync(string project_no, string doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList) {
            this.GetPrintDocItemListAsync(project_no, doc_id, _markupInfoList, null);
        }
        
        public void GetPrintDocItemListAsync(string project_no, string doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> _markupInfoList, object userState) {
            if ((this.onBeginGetPrintDocItemListDelegate == null)) {
                this.onBeginGetPrintDocItemListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetPrintDocItemList);
            }
            if ((this.onEndGetPrintDocItemListDelegate == null)) {
                this.onEndGetPrintDocItemListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetPrintDocItemList);
            }
            if ((this.onGetPrintDocItemListCompletedDelegate == null)) {
                this.onGetPrintDocItemListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintDocItemListCompleted);
            }
            // The array stores the caller's list reference itself in slot 2. Slots 0 and 1 hold
            // the two string keys, in the order OnBeginGetPrintDocItemList reads them.
            base.InvokeAsync(this.onBeginGetPrintDocItemListDelegate, new object[] {
                        project_no,
                        doc_id,
                        _markupInfoList}, this.onEndGetPrintDocItemListDelegate, this.onGetPrintDocItemListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's bool reply as-is. A communication failure throws instead of
        /// returning false, so false comes only from the service.
        /// </summary>
        public bool AddMessage(string project_no, KCOMDataModel.DataModel.TALK value) {
            return base.Channel.AddMessage(project_no, value);
        }
        
        /// <summary>
        /// Begin half. The bool is obtained later from EndAddMessage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddMessage(string project_no, KCOMDataModel.DataModel.TALK value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMessage(project_no, value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddMessage(System.IAsyncResult result) {
            return base.Channel.EndAddMessage(result);
        }
        
        /// <summary>
        /// Slot 1 is cast back to TALK. A null value passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginAddMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            KCOMDataModel.DataModel.TALK value = ((KCOMDataModel.DataModel.TALK)(inValues[1]));
            return this.BeginAddMessage(project_no, value, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the array, so on the event path handlers get it from the event
        /// args, never as a return value.
        /// </summary>
        private object[] OnEndAddMessage(System.IAsyncResult result) {
            bool retVal = this.EndAddMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A failed call reaches subscribers with e.Error set, so the result should not be read
        /// alone.
        /// </summary>
        private void OnAddMessageCompleted(object state) {
            if ((this.AddMessageCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.AddMessageCompleted(this, new AddMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void AddMessageAsync(string project_no, KCOMDataModel.DataModel.TALK value) {
            this.AddMessageAsync(project_no, value, null);
        }
        
        public void AddMessageAsync(string project_no, KCOMDataModel.DataModel.TALK value, object userState) {
            if ((this.onBeginAddMessageDelegate == null)) {
                this.onBeginAddMessageDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginAddMessage);
            }
            if ((this.onEndAddMessageDelegate == null)) {
                this.onEndAddMessageDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndAddMessage);
            }
            if ((this.onAddMessageCompletedDelegate == null)) {
                this.onAddMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddMessageCompleted);
            }
            // project_no goes first and the TALK value second, matching the casts in
            // OnBeginAddMessage.
            base.InvokeAsync(this.onBeginAddMessageDelegate, new object[] {
                        project_no,
                        value}, this.onEndAddMessageDelegate, this.onAddMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a list of TALK records for the given project and document keys.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.TALK> GetMessage(string project_no, string doc_id) {
            return base.Channel.GetMessage(project_no, doc_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMessage(string project_no, string doc_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessage(project_no, doc_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.TALK> EndGetMessage(System.IAsyncResult result) {
            return base.Channel.EndGetMessage(result);
        }
        
        /// <summary>
        /// Reads project_no from slot 0 and doc_id from slot 1, as packed by GetMessageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string doc_id = ((string)(inValues[1]));
            return this.BeginGetMessage(project_no, doc_id, callback, asyncState);
        }
        
        /// <summary>
        /// An empty list is still one element in the output array.
        /// </summary>
        private object[] OnEndGetMessage(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.TALK> retVal = this.EndGetMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMessageCompleted on the context captured when the request began.
        /// </summary>
        private void OnGetMessageCompleted(object state) {
            if ((this.GetMessageCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMessageCompleted(this, new GetMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetMessageAsync(string project_no, string doc_id) {
            this.GetMessageAsync(project_no, doc_id, null);
        }
        
        public void GetMessageAsync(string project_no, string doc_id, object userState) {
            if ((this.onBeginGetMessageDelegate == null)) {
                this.onBeginGetMessageDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetMessage);
            }
            if ((this.onEndGetMessageDelegate == null)) {
                this.onEndGetMessageDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetMessage);
            }
            if ((this.onGetMessageCompletedDelegate == null)) {
                this.onGetMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageCompleted);
            }
            // Both keys are strings, so this order and the unpacking in OnBeginGetMessage must
            // change together.
            base.InvokeAsync(this.onBeginGetMessageDelegate, new object[] {
                        project_no,
                        doc_id}, this.onEndGetMessageDelegate, this.onGetMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns a single DOCINFO looked up by project_no and docinfo_id, forwarded straight to
        /// the channel.
        /// </summary>
        public KCOMDataModel.DataModel.DOCINFO FinalPDF_GetDocinfo(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetDocinfo(project_no, docinfo_id);
        }
        
        /// <summary>
        /// Begin half. The matching EndFinalPDF_GetDocinfo collects the DOCINFO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetDocinfo(string project_no, string docinfo_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetDocinfo(project_no, docinfo_id, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply if it has not yet arrived and rethrows any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.DOCINFO EndFinalPDF_GetDocinfo(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetDocinfo(result);
        }
        
        /// <summary>
        /// Slot 0 is project_no and slot 1 is docinfo_id. Both are strings, so a swapped packing
        /// order would go undetected.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_GetDocinfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string docinfo_id = ((string)(inValues[1]));
            return this.BeginFinalPDF_GetDocinfo(project_no, docinfo_id, callback, asyncState);
        }
    }
}
