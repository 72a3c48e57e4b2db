namespace BELRATO.ServiceTalbeNia
{
    
    
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia
    {
        /// <summary>
        /// This runs from the SendOrPostCallback handed to InvokeAsync, so ClientBase raises it on
        /// the synchronization context captured when the call began. In a UI app that is the UI
        /// thread. With no subscriber, both the result and any e.Error are dropped, so a failed
        /// call goes unnoticed. state is always the InvokeAsyncCompletedEventArgs that ClientBase
        /// builds; any other object would throw InvalidCastException on the cast.
        /// </summary>
        private void OnAddMarkupInfoVersionCompleted(object state) {
            if ((this.AddMarkupInfoVersionCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.AddMarkupInfoVersionCompleted(this, new AddMarkupInfoVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This forwards a null userState, so overlapping AddMarkupInfoVersion calls cannot be told
        /// apart in the completed handler.
        /// </summary>
        public void AddMarkupInfoVersionAsync(string project_no, KCOMDataModel.DataModel.MARKUP_INFO_VERSION value) {
            this.AddMarkupInfoVersionAsync(project_no, value, null);
        }

        public void AddMarkupInfoVersionAsync(string project_no, KCOMDataModel.DataModel.MARKUP_INFO_VERSION value, object userState) {
            if ((this.onBeginAddMarkupInfoVersionDelegate == null)) {
                this.onBeginAddMarkupInfoVersionDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginAddMarkupInfoVersion);
            }
            if ((this.onEndAddMarkupInfoVersionDelegate == null)) {
                this.onEndAddMarkupInfoVersionDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndAddMarkupInfoVersion);
            }
            if ((this.onAddMarkupInfoVersionCompletedDelegate == null)) {
                this.onAddMarkupInfoVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddMarkupInfoVersionCompleted);
            }
            // The begin handler reads this array by index, so project_no must come first and value
            // second.
            base.InvokeAsync(this.onBeginAddMarkupInfoVersionDelegate, new object[] {
                        project_no,
                        value}, this.onEndAddMarkupInfoVersionDelegate, this.onAddMarkupInfoVersionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This blocks the calling thread until the service replies or the binding's send timeout
        /// passes. Errors arrive as exceptions. Once the channel is faulted, later calls through
        /// base.Channel fail as well.
        /// </summary>
        public bool AddMarkupData(string project_no, KCOMDataModel.DataModel.MARKUP_DATA value) {
            return base.Channel.AddMarkupData(project_no, value);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this from IntelliSense unless advanced members are shown.
        /// Callers normally use AddMarkupDataAsync or the blocking AddMarkupData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddMarkupData(string project_no, KCOMDataModel.DataModel.MARKUP_DATA value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddMarkupData(project_no, value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddMarkupData(System.IAsyncResult result) {
            return base.Channel.EndAddMarkupData(result);
        }
        
        /// <summary>
        /// Slot 0 is project_no and slot 1 is the MARKUP_DATA, as built in AddMarkupDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAddMarkupData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            KCOMDataModel.DataModel.MARKUP_DATA value = ((KCOMDataModel.DataModel.MARKUP_DATA)(inValues[1]));
            return this.BeginAddMarkupData(project_no, value, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase keeps this array and hands it to the completed handler as e.Results, from
        /// which AddMarkupDataCompletedEventArgs is built. Adding or reordering elements changes
        /// what that event args object receives.
        /// </summary>
        private object[] OnEndAddMarkupData(System.IAsyncResult result) {
            bool retVal = this.EndAddMarkupData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the AddMarkupData result and any error are discarded.
        /// </summary>
        private void OnAddMarkupDataCompleted(object state) {
            if ((this.AddMarkupDataCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.AddMarkupDataCompleted(this, new AddMarkupDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState. The completed handler then sees null in e.UserState and
        /// cannot tell overlapping calls apart by it.
        /// </summary>
        public void AddMarkupDataAsync(string project_no, KCOMDataModel.DataModel.MARKUP_DATA value) {
            this.AddMarkupDataAsync(project_no, value, null);
        }

        /// <summary>
        /// The three delegates are created once and cached in fields, so repeated calls reuse them.
        /// The null checks take no lock. Two threads racing here would each build an equivalent
        /// delegate, and either instance works.
        /// </summary>
        public void AddMarkupDataAsync(string project_no, KCOMDataModel.DataModel.MARKUP_DATA value, object userState) {
            if ((this.onBeginAddMarkupDataDelegate == null)) {
                this.onBeginAddMarkupDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginAddMarkupData);
            }
            if ((this.onEndAddMarkupDataDelegate == null)) {
                this.onEndAddMarkupDataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndAddMarkupData);
            }
            if ((this.onAddMarkupDataCompletedDelegate == null)) {
                this.onAddMarkupDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddMarkupDataCompleted);
            }
            // The argument array is read back by index in OnBeginAddMarkupData, so project_no must
            // come first and value second.
            base.InvokeAsync(this.onBeginAddMarkupDataDelegate, new object[] {
                        project_no,
                        value}, this.onEndAddMarkupDataDelegate, this.onAddMarkupDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This blocks until the reply arrives. The returned bool comes straight from the service,
        /// and this method adds no meaning to it.
        /// </summary>
        public bool AvoidMarkupInfo(string project_no, string _doc_id) {
            return base.Channel.AvoidMarkupInfo(project_no, _doc_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAvoidMarkupInfo(string project_no, string _doc_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAvoidMarkupInfo(project_no, _doc_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAvoidMarkupInfo(System.IAsyncResult result) {
            return base.Channel.EndAvoidMarkupInfo(result);
        }
        
        /// <summary>
        /// Both slots are strings, so a swap of project_no and _doc_id in AvoidMarkupInfoAsync
        /// would pass every cast and go unnoticed here.
        /// </summary>
        private System.IAsyncResult OnBeginAvoidMarkupInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string _doc_id = ((string)(inValues[1]));
            return this.BeginAvoidMarkupInfo(project_no, _doc_id, callback, asyncState);
        }
        
        private object[] OnEndAvoidMarkupInfo(System.IAsyncResult result) {
            bool retVal = this.EndAvoidMarkupInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the AvoidMarkupInfo result and any error are discarded.
        /// </summary>
        private void OnAvoidMarkupInfoCompleted(object state) {
            if ((this.AvoidMarkupInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.AvoidMarkupInfoCompleted(this, new AvoidMarkupInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AvoidMarkupInfoAsync(string project_no, string _doc_id) {
            this.AvoidMarkupInfoAsync(project_no, _doc_id, null);
        }

        public void AvoidMarkupInfoAsync(string project_no, string _doc_id, object userState) {
            if ((this.onBeginAvoidMarkupInfoDelegate == null)) {
                this.onBeginAvoidMarkupInfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginAvoidMarkupInfo);
            }
            if ((this.onEndAvoidMarkupInfoDelegate == null)) {
                this.onEndAvoidMarkupInfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndAvoidMarkupInfo);
            }
            if ((this.onAvoidMarkupInfoCompletedDelegate == null)) {
                this.onAvoidMarkupInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAvoidMarkupInfoCompleted);
            }
            base.InvokeAsync(this.onBeginAvoidMarkupInfoDelegate, new object[] {
                        project_no,
                        _doc_id}, this.onEndAvoidMarkupInfoDelegate, this.onAvoidMarkupInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// _id and project_no are both plain strings, so the compiler will not catch them passed in
        /// swapped order.
        /// </summary>
        public bool SaveMarkupInfo(string project_no, string _id, KCOMDataModel.DataModel.MARKUP_INFO value) {
            return base.Channel.SaveMarkupInfo(project_no, _id, value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveMarkupInfo(string project_no, string _id, KCOMDataModel.DataModel.MARKUP_INFO value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMarkupInfo(project_no, _id, value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSaveMarkupInfo(System.IAsyncResult result) {
            return base.Channel.EndSaveMarkupInfo(result);
        }
        
        /// <summary>
        /// Slot 2 holds the MARKUP_INFO and slots 0 and 1 hold the strings. Swapping _id and
        /// project_no in SaveMarkupInfoAsync would still cast cleanly and send the values to the
        /// wrong parameters.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMarkupInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string _id = ((string)(inValues[1]));
            KCOMDataModel.DataModel.MARKUP_INFO value = ((KCOMDataModel.DataModel.MARKUP_INFO)(inValues[2]));
            return this.BeginSaveMarkupInfo(project_no, _id, value, callback, asyncState);
        }
        
        private object[] OnEndSaveMarkupInfo(System.IAsyncResult result) {
            bool retVal = this.EndSaveMarkupInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the SaveMarkupInfo result and any error are discarded.
        /// </summary>
        private void OnSaveMarkupInfoCompleted(object state) {
            if ((this.SaveMarkupInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMarkupInfoCompleted(this, new SaveMarkupInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMarkupInfoAsync(string project_no, string _id, KCOMDataModel.DataModel.MARKUP_INFO value) {
            this.SaveMarkupInfoAsync(project_no, _id, value, null);
        }

        public void SaveMarkupInfoAsync(string project_no, string _id, KCOMDataModel.DataModel.MARKUP_INFO value, object userState) {
            if ((this.onBeginSaveMarkupInfoDelegate == null)) {
                this.onBeginSaveMarkupInfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginSaveMarkupInfo);
            }
            if ((this.onEndSaveMarkupInfoDelegate == null)) {
                this.onEndSaveMarkupInfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndSaveMarkupInfo);
            }
            if ((this.onSaveMarkupInfoCompletedDelegate == null)) {
                this.onSaveMarkupInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMarkupInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMarkupInfoDelegate, new object[] {
                        project_no,
                        _id,
                        value}, this.onEndSaveMarkupInfoDelegate, this.onSaveMarkupInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This blocks until the whole list has been received, so a large result holds the calling
        /// thread for the full transfer.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> GetMarkupDataList(string project_no, string _versionid) {
            return base.Channel.GetMarkupDataList(project_no, _versionid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarkupDataList(string project_no, string _versionid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMarkupDataList(project_no, _versionid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> EndGetMarkupDataList(System.IAsyncResult result) {
            return base.Channel.EndGetMarkupDataList(result);
        }
        
        /// <summary>
        /// Both slots are strings. Order is the only thing that ties project_no to slot 0 and
        /// _versionid to slot 1, matching GetMarkupDataListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarkupDataList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string _versionid = ((string)(inValues[1]));
            return this.BeginGetMarkupDataList(project_no, _versionid, callback, asyncState);
        }
        
        /// <summary>
        /// A null list returned by the service is stored as is. The completed handler has to cope
        /// with a null result as well as an empty one.
        /// </summary>
        private object[] OnEndGetMarkupDataList(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> retVal = this.EndGetMarkupDataList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the returned list and any error are discarded.
        /// </summary>
        private void OnGetMarkupDataListCompleted(object state) {
            if ((this.GetMarkupDataListCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMarkupDataListCompleted(this, new GetMarkupDataListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMarkupDataListAsync(string project_no, string _versionid) {
            this.GetMarkupDataListAsync(project_no, _versionid, null);
        }

        public void GetMarkupDataListAsync(string project_no, string _versionid, object userState) {
            if ((this.onBeginGetMarkupDataListDelegate == null)) {
                this.onBeginGetMarkupDataListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetMarkupDataList);
            }
            if ((this.onEndGetMarkupDataListDelegate == null)) {
                this.onEndGetMarkupDataListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetMarkupDataList);
            }
            if ((this.onGetMarkupDataListCompletedDelegate == null)) {
                this.onGetMarkupDataListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarkupDataListCompleted);
            }
            base.InvokeAsync(this.onBeginGetMarkupDataListDelegate, new object[] {
                        project_no,
                        _versionid}, this.onEndGetMarkupDataListDelegate, this.onGetMarkupDataListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This method makes no copy of markupInfoItems, and the channel receives the caller's list
        /// itself.
        /// </summary>
        public bool Consolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems) {
            return base.Channel.Consolidate(project_no, _user_id, _doc_id, markupInfoItems);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginConsolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConsolidate(project_no, _user_id, _doc_id, markupInfoItems, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndConsolidate(System.IAsyncResult result) {
            return base.Channel.EndConsolidate(result);
        }
        
        /// <summary>
        /// The indices must match the array in ConsolidateAsync: 0 project_no, 1 _user_id, 2
        /// _doc_id, 3 markupInfoItems. The list is cast back as the same object the caller passed,
        /// not a copy.
        /// </summary>
        private System.IAsyncResult OnBeginConsolidate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string _user_id = ((string)(inValues[1]));
            string _doc_id = ((string)(inValues[2]));
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems = ((System.Collections.Generic.List<IKCOM.MarkupInfoItem>)(inValues[3]));
            return this.BeginConsolidate(project_no, _user_id, _doc_id, markupInfoItems, callback, asyncState);
        }
        
        private object[] OnEndConsolidate(System.IAsyncResult result) {
            bool retVal = this.EndConsolidate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the Consolidate result and any error are discarded. A caller that
        /// needs to know about failure must attach a handler before calling ConsolidateAsync.
        /// </summary>
        private void OnConsolidateCompleted(object state) {
            if ((this.ConsolidateCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.ConsolidateCompleted(this, new ConsolidateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConsolidateAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems) {
            this.ConsolidateAsync(project_no, _user_id, _doc_id, markupInfoItems, null);
        }

        /// <summary>
        /// The three delegates are cached on first use, like the other Async methods. The argument
        /// order below is the one OnBeginConsolidate casts from.
        /// </summary>
        public void ConsolidateAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, object userState) {
            if ((this.onBeginConsolidateDelegate == null)) {
                this.onBeginConsolidateDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginConsolidate);
            }
            if ((this.onEndConsolidateDelegate == null)) {
                this.onEndConsolidateDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndConsolidate);
            }
            if ((this.onConsolidateCompletedDelegate == null)) {
                this.onConsolidateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConsolidateCompleted);
            }
            base.InvokeAsync(this.onBeginConsolidateDelegate, new object[] {
                        project_no,
                        _user_id,
                        _doc_id,
                        markupInfoItems}, this.onEndConsolidateDelegate, this.onConsolidateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// project_no and ProjectNo, _doc_id and DocInfoID, and _user_id and CreateUserID are
        /// separate operation parameters. This client forwards each of the seven unchanged and
        /// never compares the pairs, so the caller sets every one itself.
        /// </summary>
        public FinalPDFResult ConsolidateMergedPDF(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID) {
            return base.Channel.ConsolidateMergedPDF(project_no, _user_id, _doc_id, markupInfoItems, ProjectNo, DocInfoID, CreateUserID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginConsolidateMergedPDF(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConsolidateMergedPDF(project_no, _user_id, _doc_id, markupInfoItems, ProjectNo, DocInfoID, CreateUserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FinalPDFResult EndConsolidateMergedPDF(System.IAsyncResult result) {
            return base.Channel.EndConsolidateMergedPDF(result);
        }
        
        /// <summary>
        /// These casts mirror the array built in ConsolidateMergedPDFAsync: 0 project_no, 1
        /// _user_id, 2 _doc_id, 3 markupInfoItems, 4 ProjectNo, 5 DocInfoID, 6 CreateUserID. A null
        /// element casts to string or List without error, so an omitted value reaches the service
        /// as null instead of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginConsolidateMergedPDF(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string _user_id = ((string)(inValues[1]));
            string _doc_id = ((string)(inValues[2]));
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems = ((System.Collections.Generic.List<IKCOM.MarkupInfoItem>)(inValues[3]));
            string ProjectNo = ((string)(inValues[4]));
            string DocInfoID = ((string)(inValues[5]));
            string CreateUserID = ((string)(inValues[6]));
            return this.BeginConsolidateMergedPDF(project_no, _user_id, _doc_id, markupInfoItems, ProjectNo, DocInfoID, CreateUserID, callback, asyncState);
        }
        
        private object[] OnEndConsolidateMergedPDF(System.IAsyncResult result) {
            FinalPDFResult retVal = this.EndConsolidateMergedPDF(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the FinalPDFResult and any error are discarded.
        /// </summary>
        private void OnConsolidateMergedPDFCompleted(object state) {
            if ((this.ConsolidateMergedPDFCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.ConsolidateMergedPDFCompleted(this, new ConsolidateMergedPDFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConsolidateMergedPDFAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID) {
            this.ConsolidateMergedPDFAsync(project_no, _user_id, _doc_id, markupInfoItems, ProjectNo, DocInfoID, CreateUserID, null);
        }

        /// <summary>
        /// The eight-argument overload is the only one that reaches InvokeAsync. The shorter one
        /// forwards here with a null userState.
        /// </summary>
        public void ConsolidateMergedPDFAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID, object userState) {
            if ((this.onBeginConsolidateMergedPDFDelegate == null)) {
                this.onBeginConsolidateMergedPDFDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginConsolidateMergedPDF);
            }
            if ((this.onEndConsolidateMergedPDFDelegate == null)) {
                this.onEndConsolidateMergedPDFDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndConsolidateMergedPDF);
            }
            if ((this.onConsolidateMergedPDFCompletedDelegate == null)) {
                this.onConsolidateMergedPDFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConsolidateMergedPDFCompleted);
            }
            // The seven values are read back by position in OnBeginConsolidateMergedPDF, at
            // indices 0 through 6. If you insert, drop or reorder one here without changing the
            // casts there, every later argument shifts. If a list then lands where a string is
            // expected, the call fails with InvalidCastException at run time, not at compile time.
            base.InvokeAsync(this.onBeginConsolidateMergedPDFDelegate, new object[] {
                        project_no,
                        _user_id,
                        _doc_id,
                        markupInfoItems,
                        ProjectNo,
                        DocInfoID,
                        CreateUserID}, this.onEndConsolidateMergedPDFDelegate, this.onConsolidateMergedPDFCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The signature matches Consolidate, but it calls a separate operation. The client does
        /// not route between the two.
        /// </summary>
        public bool TeamConsolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems) {
            return base.Channel.TeamConsolidate(project_no, _user_id, _doc_id, markupInfoItems);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTeamConsolidate(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTeamConsolidate(project_no, _user_id, _doc_id, markupInfoItems, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndTeamConsolidate(System.IAsyncResult result) {
            return base.Channel.EndTeamConsolidate(result);
        }
        
        /// <summary>
        /// This uses the same layout as Consolidate: 0 project_no, 1 _user_id, 2 _doc_id, 3
        /// markupInfoItems. Keep it in step with the array in TeamConsolidateAsync, or the casts
        /// read the wrong slots.
        /// </summary>
        private System.IAsyncResult OnBeginTeamConsolidate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string _user_id = ((string)(inValues[1]));
            string _doc_id = ((string)(inValues[2]));
            System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems = ((System.Collections.Generic.List<IKCOM.MarkupInfoItem>)(inValues[3]));
            return this.BeginTeamConsolidate(project_no, _user_id, _doc_id, markupInfoItems, callback, asyncState);
        }
        
        private object[] OnEndTeamConsolidate(System.IAsyncResult result) {
            bool retVal = this.EndTeamConsolidate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the TeamConsolidate result and any error are discarded.
        /// </summary>
        private void OnTeamConsolidateCompleted(object state) {
            if ((this.TeamConsolidateCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.TeamConsolidateCompleted(this, new TeamConsolidateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TeamConsolidateAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems) {
            this.TeamConsolidateAsync(project_no, _user_id, _doc_id, markupInfoItems, null);
        }

        /// <summary>
        /// The argument layout is identical to ConsolidateAsync, but the delegates and the
        /// completed event are separate. A TeamConsolidate result never raises
        /// ConsolidateCompleted.
        /// </summary>
        public void TeamConsolidateAsync(string project_no, string _user_id, string _doc_id, System.Collections.Generic.List<IKCOM.MarkupInfoItem> markupInfoItems, object userState) {
            if ((this.onBeginTeamConsolidateDelegate == null)) {
                this.onBeginTeamConsolidateDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginTeamConsolidate);
            }
            if ((this.onEndTeamConsolidateDelegate == null)) {
                this.onEndTeamConsolidateDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndTeamConsolidate);
            }
            if ((this.onTeamConsolidateCompletedDelegate == null)) {
                this.onTeamConsolidateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTeamConsolidateCompleted);
            }
            base.InvokeAsync(this.onBeginTeamConsolidateDelegate, new object[] {
                        project_no,
                        _user_id,
                        _doc_id,
                        markupInfoItems}, this.onEndTeamConsolidateDelegate, this.onTeamConsolidateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This blocks until the reply arrives, and the MEMBER returned comes straight from the
        /// service.
        /// </summary>
        public KCOMDataModel.DataModel.MEMBER GetMember(string project_no, string user_id) {
            return base.Channel.GetMember(project_no, user_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMember(string project_no, string user_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMember(project_no, user_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.MEMBER EndGetMember(System.IAsyncResult result) {
            return base.Channel.EndGetMember(result);
        }
        
        /// <summary>
        /// Both slots are strings. project_no must stay at 0 and user_id at 1, matching
        /// GetMemberAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string user_id = ((string)(inValues[1]));
            return this.BeginGetMember(project_no, user_id, callback, asyncState);
        }
        
        private object[] OnEndGetMember(System.IAsyncResult result) {
            KCOMDataModel.DataModel.MEMBER retVal = this.EndGetMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the MEMBER and any error are discarded.
        /// </summary>
        private void OnGetMemberCompleted(object state) {
            if ((this.GetMemberCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMemberCompleted(this, new GetMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMemberAsync(string project_no, string user_id) {
            this.GetMemberAsync(project_no, user_id, null);
        }

        public void GetMemberAsync(string project_no, string user_id, object userState) {
            if ((this.onBeginGetMemberDelegate == null)) {
                this.onBeginGetMemberDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetMember);
            }
            if ((this.onEndGetMemberDelegate == null)) {
                this.onEndGetMemberDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetMember);
            }
            if ((this.onGetMemberCompletedDelegate == null)) {
                this.onGetMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMemberCompleted);
            }
            base.InvokeAsync(this.onBeginGetMemberDelegate, new object[] {
                        project_no,
                        user_id}, this.onEndGetMemberDelegate, this.onGetMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations here, this one is keyed on user_id alone with no project_no.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PRIVATE> GetSymbolList(string user_id) {
            return base.Channel.GetSymbolList(user_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSymbolList(string user_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSymbolList(user_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PRIVATE> EndGetSymbolList(System.IAsyncResult result) {
            return base.Channel.EndGetSymbolList(result);
        }
        
        /// <summary>
        /// Only index 0 is read, because GetSymbolListAsync builds a one-element array holding
        /// user_id.
        /// </summary>
        private System.IAsyncResult OnBeginGetSymbolList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user_id = ((string)(inValues[0]));
            return this.BeginGetSymbolList(user_id, callback, asyncState);
        }
        
        private object[] OnEndGetSymbolList(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.SYMBOL_PRIVATE> retVal = this.EndGetSymbolList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the symbol list and any error are discarded.
        /// </summary>
        private void OnGetSymbolListCompleted(object state) {
            if ((this.GetSymbolListCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSymbolListCompleted(this, new GetSymbolListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSymbolListAsync(string user_id) {
            this.GetSymbolListAsync(user_id, null);
        }

        /// <summary>
        /// The array holds only user_id, matching the single cast in OnBeginGetSymbolList.
        /// </summary>
        public void GetSymbolListAsync(string user_id, object userState) {
            if ((this.onBeginGetSymbolListDelegate == null)) {
                this.onBeginGetSymbolListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginGetSymbolList);
            }
            if ((this.onEndGetSymbolListDelegate == null)) {
                this.onEndGetSymbolListDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndGetSymbolList);
            }
            if ((this.onGetSymbolListCompletedDelegate == null)) {
                this.onGetSymbolListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSymbolListCompleted);
            }
            base.InvokeAsync(this.onBeginGetSymbolListDelegate, new object[] {
                        user_id}, this.onEndGetSymbolListDelegate, this.onGetSymbolListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This takes no arguments, and its Begin wrapper ignores the argument array.
        /// </summary>
        public System.Collections.Generic.List<string> GetPublicSymbolDeptList() {
            return base.Channel.GetPublicSymbolDeptList();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPublicSymbolDeptList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPublicSymbolDeptList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndGetPublicSymbolDeptList(System.IAsyncResult result) {
            return base.Channel.EndGetPublicSymbolDeptList(result);
        }
        
        /// <summary>
        /// The operation takes no parameters, so inValues is never read and any array passed in is
        /// ignored.
        /// </summary>
        private System.IAsyncResult OnBeginGetPublicSymbolDeptList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetPublicSymbolDeptList(callback, asyncState);
        }
        
        private object[] OnEndGetPublicSymbolDeptList(System.IAsyncResult result) {
            System.Collections.Generic.List<string> retVal = this.EndGetPublicSymbolDeptList(result);
            return new object[] {
                    retVal};
        }
    }
}
