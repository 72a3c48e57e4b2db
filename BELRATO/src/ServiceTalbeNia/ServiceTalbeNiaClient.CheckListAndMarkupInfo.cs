/*
 * Client-side proxy calls for checklists, checklist history, page angles and markup info, each
 * offered as a blocking call on base.Channel, a Begin/End pair over the channel's IAsyncResult
 * pattern, and an event-based XAsync method. The event form runs through ClientBase.InvokeAsync:
 * XAsync packs its arguments into an object array, OnBeginX unpacks them by position and calls
 * BeginX, OnEndX calls EndX and wraps the result in a one-element array, and OnXCompleted raises
 * XCompleted with that array, any error, the cancelled flag and the user state. Delegate fields
 * belong to each client instance and are filled lazily on first use.
 */
namespace BELRATO.ServiceTalbeNia {
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia {
        /// <summary>
        /// Begin delegate for SaveCheckListAsync. It reads inValues by position (0 project number,
        /// 1 id, 2 checklist), so these indexes must match the array built in SaveCheckListAsync. A
        /// wrong element type fails the cast with InvalidCastException, but swapping the two
        /// strings passes silently and sends the id as the project number.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCheckList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            string _id = ((string)(inValues[1]));
            KCOMDataModel.DataModel.CHECK_LIST Check_value = ((KCOMDataModel.DataModel.CHECK_LIST)(inValues[2]));
            return this.BeginSaveCheckList(project_no, _id, Check_value, callback, asyncState);
        }

        /// <summary>
        /// End delegate that InvokeAsync runs once the channel signals completion. The bool from
        /// EndSaveCheckList is boxed into a one-element array because the completion path carries
        /// results only as object[]. If EndSaveCheckList throws, InvokeAsync catches the exception
        /// and reports it as the completion error with null results.
        /// </summary>
        private object[] OnEndSaveCheckList(System.IAsyncResult result)
        {
            bool retVal = this.EndSaveCheckList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context that was
        /// current when SaveCheckListAsync was called, so in a UI app the handler runs on that UI
        /// thread. With no subscriber the outcome, including any error, is discarded without
        /// notice.
        /// </summary>
        private void OnSaveCheckListCompleted(object state)
        {
            if ((this.SaveCheckListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array from OnEndSaveCheckList, or null when e.Error is set, so
                // handlers should test Error before reading the result.
                this.SaveCheckListCompleted(this, new SaveCheckListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state, so all completions of calls made through this overload carry
        /// the same null and overlapping calls cannot be told apart in the handler.
        /// </summary>
        public void SaveCheckListAsync(string project_no, string _id, KCOMDataModel.DataModel.CHECK_LIST Check_value)
        {
            this.SaveCheckListAsync(project_no, _id, Check_value, null);
        }

        /// <summary>
        /// Starts the save without blocking; the outcome arrives only through
        /// SaveCheckListCompleted.
        /// </summary>
        public void SaveCheckListAsync(string project_no, string _id, KCOMDataModel.DataModel.CHECK_LIST Check_value, object userState)
        {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls on the same client reuse the same instances instead of allocating new
            // ones.
            if ((this.onBeginSaveCheckListDelegate == null))
            {
                this.onBeginSaveCheckListDelegate = new BeginOperationDelegate(this.OnBeginSaveCheckList);
            }
            if ((this.onEndSaveCheckListDelegate == null))
            {
                this.onEndSaveCheckListDelegate = new EndOperationDelegate(this.OnEndSaveCheckList);
            }
            if ((this.onSaveCheckListCompletedDelegate == null))
            {
                this.onSaveCheckListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCheckListCompleted);
            }
            // InvokeAsync ties the operation to the current synchronization context and userState,
            // calls the begin delegate with this array, then runs the end delegate and posts the
            // completed delegate when the reply comes back. The element order here fixes the
            // indexes that OnBeginSaveCheckList reads.
            base.InvokeAsync(this.onBeginSaveCheckListDelegate, new object[] {
                        project_no,
                        _id,
                        Check_value}, this.onEndSaveCheckListDelegate, this.onSaveCheckListCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking form: waits on the channel until the service answers and returns its bool.
        /// Service faults and communication failures reach the caller as exceptions, not as a false
        /// return.
        /// </summary>
        public bool AddCheckList(string project_no, KCOMDataModel.DataModel.CHECK_LIST Check_value) {
            return base.Channel.AddCheckList(project_no, Check_value);
        }

        /// <summary>
        /// Starts AddCheckList on the channel and returns at once; the EditorBrowsable attribute
        /// marks it as an advanced member that editors may hide from completion lists. The returned
        /// IAsyncResult must later be passed to EndAddCheckList, and callback runs when the reply
        /// is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddCheckList(string project_no, KCOMDataModel.DataModel.CHECK_LIST Check_value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddCheckList(project_no, Check_value, callback, asyncState);
        }

        /// <summary>
        /// Takes the IAsyncResult from BeginAddCheckList, blocks if the call is still running, and
        /// rethrows any exception the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddCheckList(System.IAsyncResult result) {
            return base.Channel.EndAddCheckList(result);
        }
        
        /// <summary>
        /// Unpacks the two-element array from AddCheckListAsync: index 0 project number, index 1
        /// checklist. This array has no id slot, unlike the save path, so the checklist sits at
        /// index 1 rather than 2.
        /// </summary>
        private System.IAsyncResult OnBeginAddCheckList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            KCOMDataModel.DataModel.CHECK_LIST Check_value = ((KCOMDataModel.DataModel.CHECK_LIST)(inValues[1]));
            return this.BeginAddCheckList(project_no, Check_value, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the add result into a single-element array for the completion path; an exception
        /// from EndAddCheckList becomes the completion error.
        /// </summary>
        private object[] OnEndAddCheckList(System.IAsyncResult result)
        {
            bool retVal = this.EndAddCheckList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddCheckListCompleted on the caller's synchronization context; without a
        /// subscriber the result is dropped.
        /// </summary>
        private void OnAddCheckListCompleted(object state)
        {
            if ((this.AddCheckListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddCheckListCompleted(this, new AddCheckListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddCheckListAsync(string project_no, KCOMDataModel.DataModel.CHECK_LIST Check_value)
        {
            this.AddCheckListAsync(project_no, Check_value, null);
        }
        
        /// <summary>
        /// Non-blocking add: lazily creates the begin, end and completed delegates, then hands a
        /// two-element argument array to InvokeAsync. The result is delivered only via
        /// AddCheckListCompleted.
        /// </summary>
        public void AddCheckListAsync(string project_no, KCOMDataModel.DataModel.CHECK_LIST Check_value, object userState)
        {
            if ((this.onBeginAddCheckListDelegate == null))
            {
                this.onBeginAddCheckListDelegate = new BeginOperationDelegate(this.OnBeginAddCheckList);
            }
            if ((this.onEndAddCheckListDelegate == null))
            {
                this.onEndAddCheckListDelegate = new EndOperationDelegate(this.OnEndAddCheckList);
            }
            if ((this.onAddCheckListCompletedDelegate == null))
            {
                this.onAddCheckListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCheckListCompleted);
            }
            base.InvokeAsync(this.onBeginAddCheckListDelegate, new object[] {
                        project_no,
                        Check_value}, this.onEndAddCheckListDelegate, this.onAddCheckListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking lookup of a single checklist by project number and id; faults from the service
        /// are thrown here.
        /// </summary>
        public KCOMDataModel.DataModel.CHECK_LIST GetCheckList(string project_no, string _id) {
            return base.Channel.GetCheckList(project_no, _id);
        }
        
        /// <summary>
        /// Begin/End pair for the same lookup; EndGetCheckList must receive the IAsyncResult
        /// returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCheckList(string project_no, string _id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckList(project_no, _id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.CHECK_LIST EndGetCheckList(System.IAsyncResult result) {
            return base.Channel.EndGetCheckList(result);
        }
        
        /// <summary>
        /// Reads index 0 as project number and index 1 as id, matching GetCheckListAsync; both are
        /// strings, so a swapped order would not fail the cast but would query with the arguments
        /// reversed.
        /// </summary>
        private System.IAsyncResult OnBeginGetCheckList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            string _id = ((string)(inValues[1]));
            return this.BeginGetCheckList(project_no, _id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned checklist in a one-element array, which the completion event args
        /// receive as their Results.
        /// </summary>
        private object[] OnEndGetCheckList(System.IAsyncResult result)
        {
            KCOMDataModel.DataModel.CHECK_LIST retVal = this.EndGetCheckList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCheckListCompleted with the wrapped checklist, error, cancelled flag and user
        /// state, on the caller's synchronization context.
        /// </summary>
        private void OnGetCheckListCompleted(object state)
        {
            if ((this.GetCheckListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCheckListCompleted(this, new GetCheckListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCheckListAsync(string project_no, string _id)
        {
            this.GetCheckListAsync(project_no, _id, null);
        }
        
        /// <summary>
        /// Event-based lookup: delegates are created once per client, then InvokeAsync runs the
        /// call and later raises GetCheckListCompleted.
        /// </summary>
        public void GetCheckListAsync(string project_no, string _id, object userState)
        {
            if ((this.onBeginGetCheckListDelegate == null))
            {
                this.onBeginGetCheckListDelegate = new BeginOperationDelegate(this.OnBeginGetCheckList);
            }
            if ((this.onEndGetCheckListDelegate == null))
            {
                this.onEndGetCheckListDelegate = new EndOperationDelegate(this.OnEndGetCheckList);
            }
            if ((this.onGetCheckListCompletedDelegate == null))
            {
                this.onGetCheckListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCheckListCompleted);
            }
            base.InvokeAsync(this.onBeginGetCheckListDelegate, new object[] {
                        project_no,
                        _id}, this.onEndGetCheckListDelegate, this.onGetCheckListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query returning a list of checklists for a project, user and document number.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST> GetUserCheckList(string project_no, string user_id, string doc_no) {
            return base.Channel.GetUserCheckList(project_no, user_id, doc_no);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserCheckList(string project_no, string user_id, string doc_no, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserCheckList(project_no, user_id, doc_no, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST> EndGetUserCheckList(System.IAsyncResult result) {
            return base.Channel.EndGetUserCheckList(result);
        }
        
        /// <summary>
        /// Three string slots from GetUserCheckListAsync: 0 project number, 1 user id, 2 document
        /// number. Because all three are strings, any reordering compiles and casts fine, so only
        /// the packing order in GetUserCheckListAsync keeps user id and document number apart.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserCheckList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            string user_id = ((string)(inValues[1]));
            string doc_no = ((string)(inValues[2]));
            return this.BeginGetUserCheckList(project_no, user_id, doc_no, callback, asyncState);
        }
        
        /// <summary>
        /// The whole list becomes the single element of the result array rather than being spread
        /// across it; a reply of 5 checklists gives Results.Length 1, with Results[0] holding all
        /// 5.
        /// </summary>
        private object[] OnEndGetUserCheckList(System.IAsyncResult result)
        {
            System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST> retVal = this.EndGetUserCheckList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUserCheckListCompleted when a handler is attached; otherwise the list is
        /// discarded.
        /// </summary>
        private void OnGetUserCheckListCompleted(object state)
        {
            if ((this.GetUserCheckListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserCheckListCompleted(this, new GetUserCheckListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserCheckListAsync(string project_no, string user_id, string doc_no)
        {
            this.GetUserCheckListAsync(project_no, user_id, doc_no, null);
        }
        
        /// <summary>
        /// Packs project number, user id and document number in that order and starts the call
        /// through InvokeAsync.
        /// </summary>
        public void GetUserCheckListAsync(string project_no, string user_id, string doc_no, object userState)
        {
            if ((this.onBeginGetUserCheckListDelegate == null))
            {
                this.onBeginGetUserCheckListDelegate = new BeginOperationDelegate(this.OnBeginGetUserCheckList);
            }
            if ((this.onEndGetUserCheckListDelegate == null))
            {
                this.onEndGetUserCheckListDelegate = new EndOperationDelegate(this.OnEndGetUserCheckList);
            }
            if ((this.onGetUserCheckListCompletedDelegate == null))
            {
                this.onGetUserCheckListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserCheckListCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserCheckListDelegate, new object[] {
                        project_no,
                        user_id,
                        doc_no}, this.onEndGetUserCheckListDelegate, this.onGetUserCheckListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query for the history entries of one checklist in a project.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST_HISTORY> GetCheckListHistory(string project_no, string _id) {
            return base.Channel.GetCheckListHistory(project_no, _id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCheckListHistory(string project_no, string _id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckListHistory(project_no, _id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST_HISTORY> EndGetCheckListHistory(System.IAsyncResult result) {
            return base.Channel.EndGetCheckListHistory(result);
        }
        
        /// <summary>
        /// Indexes 0 and 1 hold project number and id, as packed by GetCheckListHistoryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetCheckListHistory(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            string _id = ((string)(inValues[1]));
            return this.BeginGetCheckListHistory(project_no, _id, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element wrapper around the history list for the completion path.
        /// </summary>
        private object[] OnEndGetCheckListHistory(System.IAsyncResult result)
        {
            System.Collections.Generic.List<KCOMDataModel.DataModel.CHECK_LIST_HISTORY> retVal = this.EndGetCheckListHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCheckListHistoryCompleted on the caller's synchronization context if a handler
        /// is attached.
        /// </summary>
        private void OnGetCheckListHistoryCompleted(object state)
        {
            if ((this.GetCheckListHistoryCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCheckListHistoryCompleted(this, new GetCheckListHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCheckListHistoryAsync(string project_no, string _id)
        {
            this.GetCheckListHistoryAsync(project_no, _id, null);
        }
        
        /// <summary>
        /// Lazily builds its three delegates and starts the history query through InvokeAsync with
        /// a two-element array.
        /// </summary>
        public void GetCheckListHistoryAsync(string project_no, string _id, object userState)
        {
            if ((this.onBeginGetCheckListHistoryDelegate == null))
            {
                this.onBeginGetCheckListHistoryDelegate = new BeginOperationDelegate(this.OnBeginGetCheckListHistory);
            }
            if ((this.onEndGetCheckListHistoryDelegate == null))
            {
                this.onEndGetCheckListHistoryDelegate = new EndOperationDelegate(this.OnEndGetCheckListHistory);
            }
            if ((this.onGetCheckListHistoryCompletedDelegate == null))
            {
                this.onGetCheckListHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCheckListHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetCheckListHistoryDelegate, new object[] {
                        project_no,
                        _id}, this.onEndGetCheckListHistoryDelegate, this.onGetCheckListHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query for a single history entry selected by project number, checklist id and
        /// rev.
        /// </summary>
        public KCOMDataModel.DataModel.CHECK_LIST_HISTORY GetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev) {
            return base.Channel.GetCheckListHistoryFirstOrDefault(project_no, checklist_id, rev);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckListHistoryFirstOrDefault(project_no, checklist_id, rev, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.CHECK_LIST_HISTORY EndGetCheckListHistoryFirstOrDefault(System.IAsyncResult result) {
            return base.Channel.EndGetCheckListHistoryFirstOrDefault(result);
        }
        
        /// <summary>
        /// Slot 1 holds checklist_id and slot 2 holds rev; GetCheckListHistoryFirstOrDefaultAsync
        /// must keep that order, since all three are strings and the casts would not catch a swap.
        /// </summary>
        private System.IAsyncResult OnBeginGetCheckListHistoryFirstOrDefault(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            string checklist_id = ((string)(inValues[1]));
            string rev = ((string)(inValues[2]));
            return this.BeginGetCheckListHistoryFirstOrDefault(project_no, checklist_id, rev, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the one history entry in a one-element array; the value is passed on as received,
        /// null included.
        /// </summary>
        private object[] OnEndGetCheckListHistoryFirstOrDefault(System.IAsyncResult result)
        {
            KCOMDataModel.DataModel.CHECK_LIST_HISTORY retVal = this.EndGetCheckListHistoryFirstOrDefault(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCheckListHistoryFirstOrDefaultCompleted with the wrapped entry when a handler
        /// is attached.
        /// </summary>
        private void OnGetCheckListHistoryFirstOrDefaultCompleted(object state)
        {
            if ((this.GetCheckListHistoryFirstOrDefaultCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCheckListHistoryFirstOrDefaultCompleted(this, new GetCheckListHistoryFirstOrDefaultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCheckListHistoryFirstOrDefaultAsync(string project_no, string checklist_id, string rev)
        {
            this.GetCheckListHistoryFirstOrDefaultAsync(project_no, checklist_id, rev, null);
        }
        
        /// <summary>
        /// Packs project number, checklist id and rev, in that order, for InvokeAsync after the
        /// delegates are created on first use.
        /// </summary>
        public void GetCheckListHistoryFirstOrDefaultAsync(string project_no, string checklist_id, string rev, object userState)
        {
            if ((this.onBeginGetCheckListHistoryFirstOrDefaultDelegate == null))
            {
                this.onBeginGetCheckListHistoryFirstOrDefaultDelegate = new BeginOperationDelegate(this.OnBeginGetCheckListHistoryFirstOrDefault);
            }
            if ((this.onEndGetCheckListHistoryFirstOrDefaultDelegate == null))
            {
                this.onEndGetCheckListHistoryFirstOrDefaultDelegate = new EndOperationDelegate(this.OnEndGetCheckListHistoryFirstOrDefault);
            }
            if ((this.onGetCheckListHistoryFirstOrDefaultCompletedDelegate == null))
            {
                this.onGetCheckListHistoryFirstOrDefaultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCheckListHistoryFirstOrDefaultCompleted);
            }
            base.InvokeAsync(this.onBeginGetCheckListHistoryFirstOrDefaultDelegate, new object[] {
                        project_no,
                        checklist_id,
                        rev}, this.onEndGetCheckListHistoryFirstOrDefaultDelegate, this.onGetCheckListHistoryFirstOrDefaultCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a list of document pages with the project number and returns
        /// the service's bool.
        /// </summary>
        public bool SavePageAngle(string project_no, System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage) {
            return base.Channel.SavePageAngle(project_no, _mldocpage);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSavePageAngle(string project_no, System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePageAngle(project_no, _mldocpage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSavePageAngle(System.IAsyncResult result) {
            return base.Channel.EndSavePageAngle(result);
        }
        
        /// <summary>
        /// Index 1 must hold exactly a List&lt;DOCPAGE&gt;; the cast converts no other collection
        /// type, so a DOCPAGE array there would throw InvalidCastException. SavePageAngleAsync's
        /// parameter type ensures the right type when the array comes from there.
        /// </summary>
        private System.IAsyncResult OnBeginSavePageAngle(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage = ((System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE>)(inValues[1]));
            return this.BeginSavePageAngle(project_no, _mldocpage, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the save result for the completion path.
        /// </summary>
        private object[] OnEndSavePageAngle(System.IAsyncResult result)
        {
            bool retVal = this.EndSavePageAngle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePageAngleCompleted on the caller's synchronization context when subscribed.
        /// </summary>
        private void OnSavePageAngleCompleted(object state)
        {
            if ((this.SavePageAngleCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePageAngleCompleted(this, new SavePageAngleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePageAngleAsync(string project_no, System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage)
        {
            this.SavePageAngleAsync(project_no, _mldocpage, null);
        }
        
        /// <summary>
        /// Event-based save of page angles: the list is placed at index 1 of the argument array
        /// after the delegates are created on first use.
        /// </summary>
        public void SavePageAngleAsync(string project_no, System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> _mldocpage, object userState)
        {
            if ((this.onBeginSavePageAngleDelegate == null))
            {
                this.onBeginSavePageAngleDelegate = new BeginOperationDelegate(this.OnBeginSavePageAngle);
            }
            if ((this.onEndSavePageAngleDelegate == null))
            {
                this.onEndSavePageAngleDelegate = new EndOperationDelegate(this.OnEndSavePageAngle);
            }
            if ((this.onSavePageAngleCompletedDelegate == null))
            {
                this.onSavePageAngleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePageAngleCompleted);
            }
            base.InvokeAsync(this.onBeginSavePageAngleDelegate, new object[] {
                        project_no,
                        _mldocpage}, this.onEndSavePageAngleDelegate, this.onSavePageAngleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking lookup of a single markup info record by project number and id.
        /// </summary>
        public KCOMDataModel.DataModel.MARKUP_INFO GetMarkupInfo(string project_no, string _id) {
            return base.Channel.GetMarkupInfo(project_no, _id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarkupInfo(string project_no, string _id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMarkupInfo(project_no, _id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.MARKUP_INFO EndGetMarkupInfo(System.IAsyncResult result) {
            return base.Channel.EndGetMarkupInfo(result);
        }
        
        /// <summary>
        /// Reads project number from index 0 and id from index 1, as packed by GetMarkupInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarkupInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            string _id = ((string)(inValues[1]));
            return this.BeginGetMarkupInfo(project_no, _id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the markup info in a one-element array for the completion event.
        /// </summary>
        private object[] OnEndGetMarkupInfo(System.IAsyncResult result)
        {
            KCOMDataModel.DataModel.MARKUP_INFO retVal = this.EndGetMarkupInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMarkupInfoCompleted with the wrapped record, any error and the user state.
        /// </summary>
        private void OnGetMarkupInfoCompleted(object state)
        {
            if ((this.GetMarkupInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMarkupInfoCompleted(this, new GetMarkupInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMarkupInfoAsync(string project_no, string _id)
        {
            this.GetMarkupInfoAsync(project_no, _id, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use and starts the markup info lookup through
        /// InvokeAsync.
        /// </summary>
        public void GetMarkupInfoAsync(string project_no, string _id, object userState)
        {
            if ((this.onBeginGetMarkupInfoDelegate == null))
            {
                this.onBeginGetMarkupInfoDelegate = new BeginOperationDelegate(this.OnBeginGetMarkupInfo);
            }
            if ((this.onEndGetMarkupInfoDelegate == null))
            {
                this.onEndGetMarkupInfoDelegate = new EndOperationDelegate(this.OnEndGetMarkupInfo);
            }
            if ((this.onGetMarkupInfoCompletedDelegate == null))
            {
                this.onGetMarkupInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarkupInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetMarkupInfoDelegate, new object[] {
                        project_no,
                        _id}, this.onEndGetMarkupInfoDelegate, this.onGetMarkupInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query that returns the markup data strings for one page of a markup info
        /// record.
        /// </summary>
        public System.Collections.Generic.List<string> GetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo) {
            return base.Channel.GetMarkupDataListperPage(project_no, _markupinfoid, _pageNo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMarkupDataListperPage(project_no, _markupinfoid, _pageNo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndGetMarkupDataListperPage(System.IAsyncResult result) {
            return base.Channel.EndGetMarkupDataListperPage(result);
        }
        
        /// <summary>
        /// The page number travels boxed in the object array and is unboxed from index 2; unboxing
        /// demands exactly an int, so a boxed long or short there would throw. For
        /// GetMarkupDataListperPageAsync(p, id, 3) the array holds p, id and a boxed 3, and this
        /// method passes 3 to BeginGetMarkupDataListperPage.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarkupDataListperPage(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            string _markupinfoid = ((string)(inValues[1]));
            int _pageNo = ((int)(inValues[2]));
            return this.BeginGetMarkupDataListperPage(project_no, _markupinfoid, _pageNo, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the list of strings as the one element of the result array.
        /// </summary>
        private object[] OnEndGetMarkupDataListperPage(System.IAsyncResult result)
        {
            System.Collections.Generic.List<string> retVal = this.EndGetMarkupDataListperPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMarkupDataListperPageCompleted when a handler is attached.
        /// </summary>
        private void OnGetMarkupDataListperPageCompleted(object state)
        {
            if ((this.GetMarkupDataListperPageCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMarkupDataListperPageCompleted(this, new GetMarkupDataListperPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMarkupDataListperPageAsync(string project_no, string _markupinfoid, int _pageNo)
        {
            this.GetMarkupDataListperPageAsync(project_no, _markupinfoid, _pageNo, null);
        }
        
        /// <summary>
        /// The int parameter is boxed when it is placed in the array below, and
        /// OnBeginGetMarkupDataListperPage unboxes that value.
        /// </summary>
        public void GetMarkupDataListperPageAsync(string project_no, string _markupinfoid, int _pageNo, object userState)
        {
            if ((this.onBeginGetMarkupDataListperPageDelegate == null))
            {
                this.onBeginGetMarkupDataListperPageDelegate = new BeginOperationDelegate(this.OnBeginGetMarkupDataListperPage);
            }
            if ((this.onEndGetMarkupDataListperPageDelegate == null))
            {
                this.onEndGetMarkupDataListperPageDelegate = new EndOperationDelegate(this.OnEndGetMarkupDataListperPage);
            }
            if ((this.onGetMarkupDataListperPageCompletedDelegate == null))
            {
                this.onGetMarkupDataListperPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarkupDataListperPageCompleted);
            }
            base.InvokeAsync(this.onBeginGetMarkupDataListperPageDelegate, new object[] {
                        project_no,
                        _markupinfoid,
                        _pageNo}, this.onEndGetMarkupDataListperPageDelegate, this.onGetMarkupDataListperPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends one markup info record with the project number and returns the
        /// service's bool.
        /// </summary>
        public bool AddMarkupInfo(string project_no, KCOMDataModel.DataModel.MARKUP_INFO value) {
            return base.Channel.AddMarkupInfo(project_no, value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddMarkupInfo(string project_no, KCOMDataModel.DataModel.MARKUP_INFO value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMarkupInfo(project_no, value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddMarkupInfo(System.IAsyncResult result) {
            return base.Channel.EndAddMarkupInfo(result);
        }
        
        /// <summary>
        /// Index 0 is the project number and index 1 the markup info record, matching
        /// AddMarkupInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAddMarkupInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            KCOMDataModel.DataModel.MARKUP_INFO value = ((KCOMDataModel.DataModel.MARKUP_INFO)(inValues[1]));
            return this.BeginAddMarkupInfo(project_no, value, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool for the completion path; exceptions from EndAddMarkupInfo become the
        /// completion error.
        /// </summary>
        private object[] OnEndAddMarkupInfo(System.IAsyncResult result)
        {
            bool retVal = this.EndAddMarkupInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AddMarkupInfoCompleted on the caller's synchronization context when subscribed.
        /// </summary>
        private void OnAddMarkupInfoCompleted(object state)
        {
            if ((this.AddMarkupInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddMarkupInfoCompleted(this, new AddMarkupInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddMarkupInfoAsync(string project_no, KCOMDataModel.DataModel.MARKUP_INFO value)
        {
            this.AddMarkupInfoAsync(project_no, value, null);
        }
        
        /// <summary>
        /// Event-based add: delegates are built on first use, then the two-element argument array
        /// goes to InvokeAsync.
        /// </summary>
        public void AddMarkupInfoAsync(string project_no, KCOMDataModel.DataModel.MARKUP_INFO value, object userState)
        {
            if ((this.onBeginAddMarkupInfoDelegate == null))
            {
                this.onBeginAddMarkupInfoDelegate = new BeginOperationDelegate(this.OnBeginAddMarkupInfo);
            }
            if ((this.onEndAddMarkupInfoDelegate == null))
            {
                this.onEndAddMarkupInfoDelegate = new EndOperationDelegate(this.OnEndAddMarkupInfo);
            }
            if ((this.onAddMarkupInfoCompletedDelegate == null))
            {
                this.onAddMarkupInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddMarkupInfoCompleted);
            }
            base.InvokeAsync(this.onBeginAddMarkupInfoDelegate, new object[] {
                        project_no,
                        value}, this.onEndAddMarkupInfoDelegate, this.onAddMarkupInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a markup info version record and returns the service's bool.
        /// </summary>
        public bool AddMarkupInfoVersion(string project_no, KCOMDataModel.DataModel.MARKUP_INFO_VERSION value) {
            return base.Channel.AddMarkupInfoVersion(project_no, value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddMarkupInfoVersion(string project_no, KCOMDataModel.DataModel.MARKUP_INFO_VERSION value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMarkupInfoVersion(project_no, value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddMarkupInfoVersion(System.IAsyncResult result) {
            return base.Channel.EndAddMarkupInfoVersion(result);
        }
        
        /// <summary>
        /// Unpacks the project number and the version record; the cast at index 1 accepts only a
        /// MARKUP_INFO_VERSION or a subtype of it.
        /// </summary>
        private System.IAsyncResult OnBeginAddMarkupInfoVersion(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string project_no = ((string)(inValues[0]));
            KCOMDataModel.DataModel.MARKUP_INFO_VERSION value = ((KCOMDataModel.DataModel.MARKUP_INFO_VERSION)(inValues[1]));
            return this.BeginAddMarkupInfoVersion(project_no, value, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the version add: boxes the bool from EndAddMarkupInfoVersion into a
        /// one-element array. When InvokeAsync runs it, an exception from that call becomes the
        /// completion error instead of a result.
        /// </summary>
        private object[] OnEndAddMarkupInfoVersion(System.IAsyncResult result)
        {
            bool retVal = this.EndAddMarkupInfoVersion(result);
            return new object[] {
                    retVal};
        }
    }
}
