/*
 * Wraps a WCF service channel with client calls that save markup data, update a markup group,
 * manage private and public symbols, and record check lists and their history; each call returns a
 * bool from the service. Most operations come in three forms over the same channel: a blocking
 * call, a Begin/End pair in the IAsyncResult pattern, and an event-based XxxAsync method. The
 * event-based form goes through ClientBase.InvokeAsync: the arguments are packed into an object
 * array, OnBeginXxx unpacks them by position and calls BeginXxx, OnEndXxx wraps the bool in a
 * one-element array, and OnXxxCompleted raises XxxCompleted with it. Those three delegates are
 * built on first use and cached in fields.
 */
namespace BELRATO.ServiceTalbeNia {
    
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<BELRATO.ServiceTalbeNia.ServiceTalbeNia>, BELRATO.ServiceTalbeNia.ServiceTalbeNia {
        
        /// <summary>
        /// Convenience overload that forwards every argument and a null user state, so the
        /// completion arguments carry no caller token.
        /// </summary>
        public void SetFavoriteVPAsync(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, IKCOM.FAVORITE_FLAG flag) {
            // Passing null here means the handler cannot tell this call apart from other
            // concurrent SetFavoriteVP calls through UserState.
            this.SetFavoriteVPAsync(prjNo, userID, groupNo, docNo, rev, SavePageNo, documentItemID, VPDescription, flag, null);
        }
        
        /// <summary>
        /// Starts the favorite save without blocking; the nine values travel as one object array,
        /// so their order must match the positional unpacking done by OnBeginSetFavoriteVP.
        /// </summary>
        public void SetFavoriteVPAsync(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, IKCOM.FAVORITE_FLAG flag, object userState) {
            // Each delegate is created once per client instance and reused on later calls instead
            // of being rebuilt every time.
            if ((this.onBeginSetFavoriteVPDelegate == null)) {
                this.onBeginSetFavoriteVPDelegate = new BeginOperationDelegate(this.OnBeginSetFavoriteVP);
            }
            // The end delegate is what turns the IAsyncResult back into the result array that
            // InvokeAsync hands to the completion callback.
            if ((this.onEndSetFavoriteVPDelegate == null)) {
                this.onEndSetFavoriteVPDelegate = new EndOperationDelegate(this.OnEndSetFavoriteVP);
            }
            // InvokeAsync posts this callback through the synchronization context captured when
            // the call starts, so the completed handler runs on the caller's context, such as a UI
            // thread, when one exists.
            if ((this.onSetFavoriteVPCompletedDelegate == null)) {
                this.onSetFavoriteVPCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFavoriteVPCompleted);
            }
            // SavePageNo is boxed as an int and flag as its enum type here, and the begin delegate
            // must unbox them with exactly those types.
            this.InvokeAsync(this.onBeginSetFavoriteVPDelegate, new object[] {
                        prjNo,
                        userID,
                        groupNo,
                        docNo,
                        rev,
                        SavePageNo,
                        documentItemID,
                        VPDescription,
                        flag}, this.onEndSetFavoriteVPDelegate, this.onSetFavoriteVPCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service answers and returns its bool directly; any channel fault
        /// surfaces as an exception to the caller rather than through an event.
        /// </summary>
        public bool SaveMarkupData(IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data) {
            return base.Channel.SaveMarkupData(UserState, project_no, doc_id, user_id, mlmarkup_data);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this Begin/End pair from code completion in default
        /// settings; callers who use it must call EndSaveMarkupData with the returned IAsyncResult
        /// to get the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveMarkupData(IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMarkupData(UserState, project_no, doc_id, user_id, mlmarkup_data, callback, asyncState);
        }
        
        /// <summary>
        /// Calling this before the operation finishes blocks until it does; a service or transport
        /// error is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveMarkupData(System.IAsyncResult result) {
            return base.Channel.EndSaveMarkupData(result);
        }
        
        /// <summary>
        /// Unpacks the array built by SaveMarkupDataAsync by index: 0 is the MarkupInfoItem, 1 to 3
        /// are the project, document and user strings, 4 is the markup list.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMarkupData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IKCOM.MarkupInfoItem UserState = ((IKCOM.MarkupInfoItem)(inValues[0]));
            string project_no = ((string)(inValues[1]));
            string doc_id = ((string)(inValues[2]));
            string user_id = ((string)(inValues[3]));
            // A null list survives the cast unchanged, since casting null to a reference type does
            // not throw; what the service does with it is up to the service.
            System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data = ((System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA>)(inValues[4]));
            // The callback and asyncState come from InvokeAsync, not from the caller, and let it
            // route the finished call to OnEndSaveMarkupData.
            return this.BeginSaveMarkupData(UserState, project_no, doc_id, user_id, mlmarkup_data, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects results as an object array, so the single bool is boxed into element
        /// 0; the completed event args read it from there.
        /// </summary>
        private object[] OnEndSaveMarkupData(System.IAsyncResult result) {
            // If the service faulted, this throws, and InvokeAsync records the exception as Error
            // on the completion args instead of letting it escape.
            bool retVal = this.EndSaveMarkupData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs built by InvokeAsync; it is cast only after
        /// checking for subscribers, so with none the result and any error are simply dropped.
        /// </summary>
        private void OnSaveMarkupDataCompleted(object state) {
            if ((this.SaveMarkupDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and the caller's token are copied unchanged into the
                // typed args; for a successful save of true, Results is a one-element array
                // holding true.
                this.SaveMarkupDataCompleted(this, new SaveMarkupDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token, so the completed event's UserState is null for calls made
        /// through this overload.
        /// </summary>
        public void SaveMarkupDataAsync(IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data) {
            this.SaveMarkupDataAsync(UserState, project_no, doc_id, user_id, mlmarkup_data, null);
        }
        
        /// <summary>
        /// UserState is the MarkupInfoItem payload sent to the service, while userState1 is the
        /// caller's token echoed back in the completion args; swapping them would send the wrong
        /// object to the service.
        /// </summary>
        public void SaveMarkupDataAsync(IKCOM.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data, object userState1) {
            // Same lazy caching as the other operations; the three fields are set on the first
            // SaveMarkupDataAsync call and never cleared here.
            if ((this.onBeginSaveMarkupDataDelegate == null)) {
                this.onBeginSaveMarkupDataDelegate = new BeginOperationDelegate(this.OnBeginSaveMarkupData);
            }
            if ((this.onEndSaveMarkupDataDelegate == null)) {
                this.onEndSaveMarkupDataDelegate = new EndOperationDelegate(this.OnEndSaveMarkupData);
            }
            if ((this.onSaveMarkupDataCompletedDelegate == null)) {
                this.onSaveMarkupDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMarkupDataCompleted);
            }
            // Example: SaveMarkupDataAsync(item, "P1", "D1", "U1", list) builds [item, "P1", "D1",
            // "U1", list], which OnBeginSaveMarkupData reads back as indices 0 through 4.
            this.InvokeAsync(this.onBeginSaveMarkupDataDelegate, new object[] {
                        UserState,
                        project_no,
                        doc_id,
                        user_id,
                        mlmarkup_data}, this.onEndSaveMarkupDataDelegate, this.onSaveMarkupDataCompletedDelegate, userState1);
        }
        
        /// <summary>
        /// Like SaveMarkupData but with a page number as the second argument; it blocks until the
        /// service replies.
        /// </summary>
        public bool SavePageMarkupData(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data) {
            return base.Channel.SavePageMarkupData(UserState, PageNo, project_no, doc_id, user_id, mlmarkup_data);
        }
        
        /// <summary>
        /// The page number sits between the markup item and the project number in both Begin and
        /// the blocking call, and callers must keep that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSavePageMarkupData(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePageMarkupData(UserState, PageNo, project_no, doc_id, user_id, mlmarkup_data, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSavePageMarkupData(System.IAsyncResult result) {
            return base.Channel.EndSavePageMarkupData(result);
        }
        
        /// <summary>
        /// Reads six values: index 0 the MarkupInfoItem, 1 the boxed page number, 2 to 4 the
        /// project, document and user strings, 5 the markup list.
        /// </summary>
        private System.IAsyncResult OnBeginSavePageMarkupData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IKCOM.MarkupInfoItem UserState = ((IKCOM.MarkupInfoItem)(inValues[0]));
            // Unboxing needs the stored value to be exactly an int; SavePageMarkupDataAsync
            // guarantees this because its PageNo parameter is typed int.
            int PageNo = ((int)(inValues[1]));
            string project_no = ((string)(inValues[2]));
            string doc_id = ((string)(inValues[3]));
            string user_id = ((string)(inValues[4]));
            // The list is at index 5 here but at index 4 for SaveMarkupData, because PageNo shifts
            // every later value by one.
            System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data = ((System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA>)(inValues[5]));
            return this.BeginSavePageMarkupData(UserState, PageNo, project_no, doc_id, user_id, mlmarkup_data, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the service's bool as element 0 of the result array for
        /// SavePageMarkupDataCompletedEventArgs.
        /// </summary>
        private object[] OnEndSavePageMarkupData(System.IAsyncResult result) {
            bool retVal = this.EndSavePageMarkupData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises nothing when no handler is attached, so a failed page save goes unnoticed unless
        /// someone subscribes first.
        /// </summary>
        private void OnSavePageMarkupDataCompleted(object state) {
            if ((this.SavePageMarkupDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePageMarkupDataCompleted(this, new SavePageMarkupDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Token-less overload; the completion args report a null UserState.
        /// </summary>
        public void SavePageMarkupDataAsync(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data) {
            this.SavePageMarkupDataAsync(UserState, PageNo, project_no, doc_id, user_id, mlmarkup_data, null);
        }
        
        /// <summary>
        /// As with SaveMarkupDataAsync, UserState is the request payload and userState1 is the
        /// token returned with the result.
        /// </summary>
        public void SavePageMarkupDataAsync(IKCOM.MarkupInfoItem UserState, int PageNo, string project_no, string doc_id, string user_id, System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> mlmarkup_data, object userState1) {
            if ((this.onBeginSavePageMarkupDataDelegate == null)) {
                this.onBeginSavePageMarkupDataDelegate = new BeginOperationDelegate(this.OnBeginSavePageMarkupData);
            }
            if ((this.onEndSavePageMarkupDataDelegate == null)) {
                this.onEndSavePageMarkupDataDelegate = new EndOperationDelegate(this.OnEndSavePageMarkupData);
            }
            if ((this.onSavePageMarkupDataCompletedDelegate == null)) {
                this.onSavePageMarkupDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePageMarkupDataCompleted);
            }
            // Example: page 3 gives [item, 3, "P1", "D1", "U1", list], and
            // OnBeginSavePageMarkupData unboxes the 3 from index 1.
            this.InvokeAsync(this.onBeginSavePageMarkupDataDelegate, new object[] {
                        UserState,
                        PageNo,
                        project_no,
                        doc_id,
                        user_id,
                        mlmarkup_data}, this.onEndSavePageMarkupDataDelegate, this.onSavePageMarkupDataCompletedDelegate, userState1);
        }
        
        /// <summary>
        /// Sends a comment id, group id and project number and blocks for the bool reply.
        /// </summary>
        public bool UpdateMarkupData(string CommentID, long Group_ID, string ProjectNo) {
            return base.Channel.UpdateMarkupData(CommentID, Group_ID, ProjectNo);
        }
        
        /// <summary>
        /// Group_ID is a long on every path, so any value stored or passed for it must be a long,
        /// not an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateMarkupData(string CommentID, long Group_ID, string ProjectNo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateMarkupData(CommentID, Group_ID, ProjectNo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateMarkupData(System.IAsyncResult result) {
            return base.Channel.EndUpdateMarkupData(result);
        }
        
        /// <summary>
        /// Unpacks three values: index 0 comment id, 1 group id, 2 project number.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMarkupData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string CommentID = ((string)(inValues[0]));
            // Unboxing to long works only because UpdateMarkupDataAsync boxes a long parameter; an
            // int placed at index 1 would throw InvalidCastException here.
            long Group_ID = ((long)(inValues[1]));
            string ProjectNo = ((string)(inValues[2]));
            return this.BeginUpdateMarkupData(CommentID, Group_ID, ProjectNo, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool in a one-element array so InvokeAsync can pass it to the completed
        /// handler.
        /// </summary>
        private object[] OnEndUpdateMarkupData(System.IAsyncResult result) {
            bool retVal = this.EndUpdateMarkupData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds UpdateMarkupDataCompletedEventArgs from InvokeAsync's generic args only when
        /// UpdateMarkupDataCompleted has subscribers.
        /// </summary>
        private void OnUpdateMarkupDataCompleted(object state) {
            if ((this.UpdateMarkupDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateMarkupDataCompleted(this, new UpdateMarkupDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void UpdateMarkupDataAsync(string CommentID, long Group_ID, string ProjectNo) {
            this.UpdateMarkupDataAsync(CommentID, Group_ID, ProjectNo, null);
        }
        
        /// <summary>
        /// Caches the three UpdateMarkupData delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void UpdateMarkupDataAsync(string CommentID, long Group_ID, string ProjectNo, object userState) {
            if ((this.onBeginUpdateMarkupDataDelegate == null)) {
                this.onBeginUpdateMarkupDataDelegate = new BeginOperationDelegate(this.OnBeginUpdateMarkupData);
            }
            if ((this.onEndUpdateMarkupDataDelegate == null)) {
                this.onEndUpdateMarkupDataDelegate = new EndOperationDelegate(this.OnEndUpdateMarkupData);
            }
            if ((this.onUpdateMarkupDataCompletedDelegate == null)) {
                this.onUpdateMarkupDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMarkupDataCompleted);
            }
            // The array order here, comment id then group id then project number, is the contract
            // OnBeginUpdateMarkupData relies on.
            this.InvokeAsync(this.onBeginUpdateMarkupDataDelegate, new object[] {
                        CommentID,
                        Group_ID,
                        ProjectNo}, this.onEndUpdateMarkupDataDelegate, this.onUpdateMarkupDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one private symbol record and blocks until the service returns its bool.
        /// </summary>
        public bool SaveSymbol(KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private) {
            return base.Channel.SaveSymbol(symbol_private);
        }
        
        /// <summary>
        /// Begin half of the private-symbol save; the matching EndSaveSymbol must receive the
        /// IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveSymbol(KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSymbol(symbol_private, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveSymbol(System.IAsyncResult result) {
            return base.Channel.EndSaveSymbol(result);
        }
        
        /// <summary>
        /// Only one value is packed, so the private symbol is always at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSymbol(object[] inValues, System.AsyncCallback callback, object asyncState) {
            KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private = ((KCOMDataModel.DataModel.SYMBOL_PRIVATE)(inValues[0]));
            return this.BeginSaveSymbol(symbol_private, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the service's bool into element 0 for SaveSymbolCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveSymbol(System.IAsyncResult result) {
            bool retVal = this.EndSaveSymbol(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips building event args entirely when SaveSymbolCompleted has no handlers.
        /// </summary>
        private void OnSaveSymbolCompleted(object state) {
            if ((this.SaveSymbolCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveSymbolCompleted(this, new SaveSymbolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void SaveSymbolAsync(KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private) {
            this.SaveSymbolAsync(symbol_private, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the SaveSymbol delegates, then queues the call without
        /// blocking.
        /// </summary>
        public void SaveSymbolAsync(KCOMDataModel.DataModel.SYMBOL_PRIVATE symbol_private, object userState) {
            if ((this.onBeginSaveSymbolDelegate == null)) {
                this.onBeginSaveSymbolDelegate = new BeginOperationDelegate(this.OnBeginSaveSymbol);
            }
            if ((this.onEndSaveSymbolDelegate == null)) {
                this.onEndSaveSymbolDelegate = new EndOperationDelegate(this.OnEndSaveSymbol);
            }
            if ((this.onSaveSymbolCompletedDelegate == null)) {
                this.onSaveSymbolCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSymbolCompleted);
            }
            // A one-element array carries the symbol; a null symbol is passed through unchanged.
            this.InvokeAsync(this.onBeginSaveSymbolDelegate, new object[] {
                        symbol_private}, this.onEndSaveSymbolDelegate, this.onSaveSymbolCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a public symbol record and blocks for the bool reply; public and private symbols
        /// use separate operations and data types.
        /// </summary>
        public bool AddPublicSymbol(KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol) {
            return base.Channel.AddPublicSymbol(symbol);
        }
        
        /// <summary>
        /// Begin half for adding a public symbol; EndAddPublicSymbol completes it and rethrows any
        /// service error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddPublicSymbol(KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPublicSymbol(symbol, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddPublicSymbol(System.IAsyncResult result) {
            return base.Channel.EndAddPublicSymbol(result);
        }
        
        /// <summary>
        /// Reads the public symbol back from index 0; a value of any other type at that index would
        /// fail this cast.
        /// </summary>
        private System.IAsyncResult OnBeginAddPublicSymbol(object[] inValues, System.AsyncCallback callback, object asyncState) {
            KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol = ((KCOMDataModel.DataModel.SYMBOL_PUBLIC)(inValues[0]));
            return this.BeginAddPublicSymbol(symbol, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool result as element 0 for AddPublicSymbolCompletedEventArgs.
        /// </summary>
        private object[] OnEndAddPublicSymbol(System.IAsyncResult result) {
            bool retVal = this.EndAddPublicSymbol(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddPublicSymbolCompleted only when it has handlers; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnAddPublicSymbolCompleted(object state) {
            if ((this.AddPublicSymbolCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddPublicSymbolCompleted(this, new AddPublicSymbolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void AddPublicSymbolAsync(KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol) {
            this.AddPublicSymbolAsync(symbol, null);
        }
        
        /// <summary>
        /// Caches the AddPublicSymbol delegates on first use and queues the call through
        /// InvokeAsync.
        /// </summary>
        public void AddPublicSymbolAsync(KCOMDataModel.DataModel.SYMBOL_PUBLIC symbol, object userState) {
            if ((this.onBeginAddPublicSymbolDelegate == null)) {
                this.onBeginAddPublicSymbolDelegate = new BeginOperationDelegate(this.OnBeginAddPublicSymbol);
            }
            if ((this.onEndAddPublicSymbolDelegate == null)) {
                this.onEndAddPublicSymbolDelegate = new EndOperationDelegate(this.OnEndAddPublicSymbol);
            }
            if ((this.onAddPublicSymbolCompletedDelegate == null)) {
                this.onAddPublicSymbolCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPublicSymbolCompleted);
            }
            // The symbol travels alone at index 0 of the argument array.
            this.InvokeAsync(this.onBeginAddPublicSymbolDelegate, new object[] {
                        symbol}, this.onEndAddPublicSymbolDelegate, this.onAddPublicSymbolCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes by symbol id and an int type, blocking for the bool reply; the same id and type
        /// pair also appears in RenameSymbol.
        /// </summary>
        public bool DeleteSymbol(string symbol_id, int type) {
            return base.Channel.DeleteSymbol(symbol_id, type);
        }
        
        /// <summary>
        /// Begin half of the delete; the int type is passed through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteSymbol(string symbol_id, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSymbol(symbol_id, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteSymbol(System.IAsyncResult result) {
            return base.Channel.EndDeleteSymbol(result);
        }
        
        /// <summary>
        /// Unpacks the id from index 0 and the boxed type from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSymbol(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string symbol_id = ((string)(inValues[0]));
            // Unboxing needs an int at index 1, which DeleteSymbolAsync supplies through its int
            // parameter.
            int type = ((int)(inValues[1]));
            return this.BeginDeleteSymbol(symbol_id, type, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into element 0 of the result array.
        /// </summary>
        private object[] OnEndDeleteSymbol(System.IAsyncResult result) {
            bool retVal = this.EndDeleteSymbol(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteSymbolCompleted only when subscribed, copying the result, error, cancel
        /// flag and caller token.
        /// </summary>
        private void OnDeleteSymbolCompleted(object state) {
            if ((this.DeleteSymbolCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSymbolCompleted(this, new DeleteSymbolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void DeleteSymbolAsync(string symbol_id, int type) {
            this.DeleteSymbolAsync(symbol_id, type, null);
        }
        
        /// <summary>
        /// Caches the DeleteSymbol delegates on first use, then queues the call.
        /// </summary>
        public void DeleteSymbolAsync(string symbol_id, int type, object userState) {
            if ((this.onBeginDeleteSymbolDelegate == null)) {
                this.onBeginDeleteSymbolDelegate = new BeginOperationDelegate(this.OnBeginDeleteSymbol);
            }
            if ((this.onEndDeleteSymbolDelegate == null)) {
                this.onEndDeleteSymbolDelegate = new EndOperationDelegate(this.OnEndDeleteSymbol);
            }
            if ((this.onDeleteSymbolCompletedDelegate == null)) {
                this.onDeleteSymbolCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSymbolCompleted);
            }
            // Example: DeleteSymbolAsync("S1", 1) builds ["S1", 1], which OnBeginDeleteSymbol
            // splits back into id and type.
            this.InvokeAsync(this.onBeginDeleteSymbolDelegate, new object[] {
                        symbol_id,
                        type}, this.onEndDeleteSymbolDelegate, this.onDeleteSymbolCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the symbol id, the new name and the type, in that order, and blocks for the bool
        /// reply.
        /// </summary>
        public bool RenameSymbol(string symbol_id, string name, int type) {
            return base.Channel.RenameSymbol(symbol_id, name, type);
        }
        
        /// <summary>
        /// Begin half of the rename; the new name sits between the id and the type, unlike
        /// DeleteSymbol.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRenameSymbol(string symbol_id, string name, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRenameSymbol(symbol_id, name, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndRenameSymbol(System.IAsyncResult result) {
            return base.Channel.EndRenameSymbol(result);
        }
        
        /// <summary>
        /// Reads index 0 as the id, 1 as the new name and 2 as the boxed type.
        /// </summary>
        private System.IAsyncResult OnBeginRenameSymbol(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string symbol_id = ((string)(inValues[0]));
            string name = ((string)(inValues[1]));
            // Because name is inserted at index 1, the type moves to index 2 here compared with
            // OnBeginDeleteSymbol.
            int type = ((int)(inValues[2]));
            return this.BeginRenameSymbol(symbol_id, name, type, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply as element 0 for RenameSymbolCompletedEventArgs.
        /// </summary>
        private object[] OnEndRenameSymbol(System.IAsyncResult result) {
            bool retVal = this.EndRenameSymbol(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RenameSymbolCompleted only when it has subscribers.
        /// </summary>
        private void OnRenameSymbolCompleted(object state) {
            if ((this.RenameSymbolCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RenameSymbolCompleted(this, new RenameSymbolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void RenameSymbolAsync(string symbol_id, string name, int type) {
            this.RenameSymbolAsync(symbol_id, name, type, null);
        }
        
        /// <summary>
        /// Caches the RenameSymbol delegates on first use, then queues the call through
        /// InvokeAsync.
        /// </summary>
        public void RenameSymbolAsync(string symbol_id, string name, int type, object userState) {
            if ((this.onBeginRenameSymbolDelegate == null)) {
                this.onBeginRenameSymbolDelegate = new BeginOperationDelegate(this.OnBeginRenameSymbol);
            }
            if ((this.onEndRenameSymbolDelegate == null)) {
                this.onEndRenameSymbolDelegate = new EndOperationDelegate(this.OnEndRenameSymbol);
            }
            if ((this.onRenameSymbolCompletedDelegate == null)) {
                this.onRenameSymbolCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRenameSymbolCompleted);
            }
            // Array order id, name, type must stay in step with the indices read in
            // OnBeginRenameSymbol.
            this.InvokeAsync(this.onBeginRenameSymbolDelegate, new object[] {
                        symbol_id,
                        name,
                        type}, this.onEndRenameSymbolDelegate, this.onRenameSymbolCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a project number and one check-list history record, blocking for the bool reply.
        /// </summary>
        public bool AddCheckListHistory(string project_no, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History) {
            return base.Channel.AddCheckListHistory(project_no, Check_History);
        }
        
        /// <summary>
        /// Begin half of adding history; completion and errors come back through
        /// EndAddCheckListHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCheckListHistory(string project_no, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCheckListHistory(project_no, Check_History, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddCheckListHistory(System.IAsyncResult result) {
            return base.Channel.EndAddCheckListHistory(result);
        }
        
        /// <summary>
        /// Unpacks the project number from index 0 and the history record from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginAddCheckListHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            // A null history record passes this cast and is forwarded unchanged to the service.
            KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History = ((KCOMDataModel.DataModel.CHECK_LIST_HISTORY)(inValues[1]));
            return this.BeginAddCheckListHistory(project_no, Check_History, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into element 0 of the result array.
        /// </summary>
        private object[] OnEndAddCheckListHistory(System.IAsyncResult result) {
            bool retVal = this.EndAddCheckListHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddCheckListHistoryCompleted only when handlers exist.
        /// </summary>
        private void OnAddCheckListHistoryCompleted(object state) {
            if ((this.AddCheckListHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddCheckListHistoryCompleted(this, new AddCheckListHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void AddCheckListHistoryAsync(string project_no, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History) {
            this.AddCheckListHistoryAsync(project_no, Check_History, null);
        }
        
        /// <summary>
        /// Caches the AddCheckListHistory delegates on first use, then queues the call.
        /// </summary>
        public void AddCheckListHistoryAsync(string project_no, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History, object userState) {
            if ((this.onBeginAddCheckListHistoryDelegate == null)) {
                this.onBeginAddCheckListHistoryDelegate = new BeginOperationDelegate(this.OnBeginAddCheckListHistory);
            }
            if ((this.onEndAddCheckListHistoryDelegate == null)) {
                this.onEndAddCheckListHistoryDelegate = new EndOperationDelegate(this.OnEndAddCheckListHistory);
            }
            if ((this.onAddCheckListHistoryCompletedDelegate == null)) {
                this.onAddCheckListHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCheckListHistoryCompleted);
            }
            // Project number first, history record second, the order OnBeginAddCheckListHistory
            // reads them in.
            this.InvokeAsync(this.onBeginAddCheckListHistoryDelegate, new object[] {
                        project_no,
                        Check_History}, this.onEndAddCheckListHistoryDelegate, this.onAddCheckListHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like AddCheckListHistory but with a rev string between the project number and the
        /// record; it blocks for the bool reply.
        /// </summary>
        public bool SaveCheckListHistory(string project_no, string rev, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History) {
            return base.Channel.SaveCheckListHistory(project_no, rev, Check_History);
        }
        
        /// <summary>
        /// Begin half of saving history with a rev; callers pair it with EndSaveCheckListHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCheckListHistory(string project_no, string rev, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCheckListHistory(project_no, rev, Check_History, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveCheckListHistory(System.IAsyncResult result) {
            return base.Channel.EndSaveCheckListHistory(result);
        }
        
        /// <summary>
        /// Reads index 0 as the project number, 1 as rev and 2 as the history record.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCheckListHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string rev = ((string)(inValues[1]));
            KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History = ((KCOMDataModel.DataModel.CHECK_LIST_HISTORY)(inValues[2]));
            return this.BeginSaveCheckListHistory(project_no, rev, Check_History, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply as element 0 for SaveCheckListHistoryCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveCheckListHistory(System.IAsyncResult result) {
            bool retVal = this.EndSaveCheckListHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCheckListHistoryCompleted only when subscribed, passing the caller's token
        /// back unchanged.
        /// </summary>
        private void OnSaveCheckListHistoryCompleted(object state) {
            if ((this.SaveCheckListHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCheckListHistoryCompleted(this, new SaveCheckListHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void SaveCheckListHistoryAsync(string project_no, string rev, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History) {
            this.SaveCheckListHistoryAsync(project_no, rev, Check_History, null);
        }
        
        /// <summary>
        /// Caches the SaveCheckListHistory delegates on first use, then queues the call without
        /// blocking.
        /// </summary>
        public void SaveCheckListHistoryAsync(string project_no, string rev, KCOMDataModel.DataModel.CHECK_LIST_HISTORY Check_History, object userState) {
            if ((this.onBeginSaveCheckListHistoryDelegate == null)) {
                this.onBeginSaveCheckListHistoryDelegate = new BeginOperationDelegate(this.OnBeginSaveCheckListHistory);
            }
            if ((this.onEndSaveCheckListHistoryDelegate == null)) {
                this.onEndSaveCheckListHistoryDelegate = new EndOperationDelegate(this.OnEndSaveCheckListHistory);
            }
            if ((this.onSaveCheckListHistoryCompletedDelegate == null)) {
                this.onSaveCheckListHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCheckListHistoryCompleted);
            }
            // The three values go in the order project number, rev, record, matching the indices
            // read in OnBeginSaveCheckListHistory.
            this.InvokeAsync(this.onBeginSaveCheckListHistoryDelegate, new object[] {
                        project_no,
                        rev,
                        Check_History}, this.onEndSaveCheckListHistoryDelegate, this.onSaveCheckListHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a project number, an id and a check-list value, blocking until the service returns
        /// its bool.
        /// </summary>
        public bool SaveCheckList(string project_no, string _id, KCOMDataModel.DataModel.CHECK_LIST Check_value) {
            return base.Channel.SaveCheckList(project_no, _id, Check_value);
        }
        
        /// <summary>
        /// Starts the check-list save without blocking; the result is read only through
        /// EndSaveCheckList with the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCheckList(string project_no, string _id, KCOMDataModel.DataModel.CHECK_LIST Check_value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCheckList(project_no, _id, Check_value, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the operation is still running and rethrows any fault raised by the service
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveCheckList(System.IAsyncResult result) {
            return base.Channel.EndSaveCheckList(result);
        }
    }
}
