#pragma warning disable 1591

namespace BELRATO.ServiceTalbeNia {
    
    
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia {
        
        public void FinalPDF_SetErrorAsync(string final_id, string msg, object userState) {
            if ((this.onBeginFinalPDF_SetErrorDelegate == null)) {
                this.onBeginFinalPDF_SetErrorDelegate = new BeginOperationDelegate(this.OnBeginFinalPDF_SetError);
            }
            if ((this.onEndFinalPDF_SetErrorDelegate == null)) {
                this.onEndFinalPDF_SetErrorDelegate = new EndOperationDelegate(this.OnEndFinalPDF_SetError);
            }
            if ((this.onFinalPDF_SetErrorCompletedDelegate == null)) {
                this.onFinalPDF_SetErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_SetErrorCompleted);
            }
            base.InvokeAsync(this.onBeginFinalPDF_SetErrorDelegate, new object[] {
                        final_id,
                        msg}, this.onEndFinalPDF_SetErrorDelegate, this.onFinalPDF_SetErrorCompletedDelegate, userState);
        }
        
        public bool FinalPDF_SetFinalResultPath(string project_no, string document_id, string url) {
            return base.Channel.FinalPDF_SetFinalResultPath(project_no, document_id, url);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_SetFinalResultPath(string project_no, string document_id, string url, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_SetFinalResultPath(project_no, document_id, url, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndFinalPDF_SetFinalResultPath(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_SetFinalResultPath(result);
        }
        
        private System.IAsyncResult OnBeginFinalPDF_SetFinalResultPath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string document_id = ((string)(inValues[1]));
            string url = ((string)(inValues[2]));
            return this.BeginFinalPDF_SetFinalResultPath(project_no, document_id, url, callback, asyncState);
        }
        
        private object[] OnEndFinalPDF_SetFinalResultPath(System.IAsyncResult result) {
            bool retVal = this.EndFinalPDF_SetFinalResultPath(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFinalPDF_SetFinalResultPathCompleted(object state) {
            if ((this.FinalPDF_SetFinalResultPathCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_SetFinalResultPathCompleted(this, new FinalPDF_SetFinalResultPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FinalPDF_SetFinalResultPathAsync(string project_no, string document_id, string url) {
            this.FinalPDF_SetFinalResultPathAsync(project_no, document_id, url, null);
        }
        
        public void FinalPDF_SetFinalResultPathAsync(string project_no, string document_id, string url, object userState) {
            if ((this.onBeginFinalPDF_SetFinalResultPathDelegate == null)) {
                this.onBeginFinalPDF_SetFinalResultPathDelegate = new BeginOperationDelegate(this.OnBeginFinalPDF_SetFinalResultPath);
            }
            if ((this.onEndFinalPDF_SetFinalResultPathDelegate == null)) {
                this.onEndFinalPDF_SetFinalResultPathDelegate = new EndOperationDelegate(this.OnEndFinalPDF_SetFinalResultPath);
            }
            if ((this.onFinalPDF_SetFinalResultPathCompletedDelegate == null)) {
                this.onFinalPDF_SetFinalResultPathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_SetFinalResultPathCompleted);
            }
            base.InvokeAsync(this.onBeginFinalPDF_SetFinalResultPathDelegate, new object[] {
                        project_no,
                        document_id,
                        url}, this.onEndFinalPDF_SetFinalResultPathDelegate, this.onFinalPDF_SetFinalResultPathCompletedDelegate, userState);
        }
        
        public KCOMDataModel.DataModel.MEMBER FinalPDF_GetCommentMember(string project_no, string markupdata_id) {
            return base.Channel.FinalPDF_GetCommentMember(project_no, markupdata_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetCommentMember(string project_no, string markupdata_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetCommentMember(project_no, markupdata_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.MEMBER EndFinalPDF_GetCommentMember(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetCommentMember(result);
        }
        
        private System.IAsyncResult OnBeginFinalPDF_GetCommentMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string markupdata_id = ((string)(inValues[1]));
            return this.BeginFinalPDF_GetCommentMember(project_no, markupdata_id, callback, asyncState);
        }
        
        private object[] OnEndFinalPDF_GetCommentMember(System.IAsyncResult result) {
            KCOMDataModel.DataModel.MEMBER retVal = this.EndFinalPDF_GetCommentMember(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFinalPDF_GetCommentMemberCompleted(object state) {
            if ((this.FinalPDF_GetCommentMemberCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_GetCommentMemberCompleted(this, new FinalPDF_GetCommentMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FinalPDF_GetCommentMemberAsync(string project_no, string markupdata_id) {
            this.FinalPDF_GetCommentMemberAsync(project_no, markupdata_id, null);
        }
        
        public void FinalPDF_GetCommentMemberAsync(string project_no, string markupdata_id, object userState) {
            if ((this.onBeginFinalPDF_GetCommentMemberDelegate == null)) {
                this.onBeginFinalPDF_GetCommentMemberDelegate = new BeginOperationDelegate(this.OnBeginFinalPDF_GetCommentMember);
            }
            if ((this.onEndFinalPDF_GetCommentMemberDelegate == null)) {
                this.onEndFinalPDF_GetCommentMemberDelegate = new EndOperationDelegate(this.OnEndFinalPDF_GetCommentMember);
            }
            if ((this.onFinalPDF_GetCommentMemberCompletedDelegate == null)) {
                this.onFinalPDF_GetCommentMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetCommentMemberCompleted);
            }
            base.InvokeAsync(this.onBeginFinalPDF_GetCommentMemberDelegate, new object[] {
                        project_no,
                        markupdata_id}, this.onEndFinalPDF_GetCommentMemberDelegate, this.onFinalPDF_GetCommentMemberCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<KCOMDataModel.DataModel.PROPERTIES> FinalPDF_GetProperties(string project_no) {
            return base.Channel.FinalPDF_GetProperties(project_no);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetProperties(string project_no, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetProperties(project_no, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.PROPERTIES> EndFinalPDF_GetProperties(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetProperties(result);
        }
        
        private System.IAsyncResult OnBeginFinalPDF_GetProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            return this.BeginFinalPDF_GetProperties(project_no, callback, asyncState);
        }
        
        private object[] OnEndFinalPDF_GetProperties(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.PROPERTIES> retVal = this.EndFinalPDF_GetProperties(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFinalPDF_GetPropertiesCompleted(object state) {
            if ((this.FinalPDF_GetPropertiesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_GetPropertiesCompleted(this, new FinalPDF_GetPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FinalPDF_GetPropertiesAsync(string project_no) {
            this.FinalPDF_GetPropertiesAsync(project_no, null);
        }
        
        public void FinalPDF_GetPropertiesAsync(string project_no, object userState) {
            if ((this.onBeginFinalPDF_GetPropertiesDelegate == null)) {
                this.onBeginFinalPDF_GetPropertiesDelegate = new BeginOperationDelegate(this.OnBeginFinalPDF_GetProperties);
            }
            if ((this.onEndFinalPDF_GetPropertiesDelegate == null)) {
                this.onEndFinalPDF_GetPropertiesDelegate = new EndOperationDelegate(this.OnEndFinalPDF_GetProperties);
            }
            if ((this.onFinalPDF_GetPropertiesCompletedDelegate == null)) {
                this.onFinalPDF_GetPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetPropertiesCompleted);
            }
            base.InvokeAsync(this.onBeginFinalPDF_GetPropertiesDelegate, new object[] {
                        project_no}, this.onEndFinalPDF_GetPropertiesDelegate, this.onFinalPDF_GetPropertiesCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
