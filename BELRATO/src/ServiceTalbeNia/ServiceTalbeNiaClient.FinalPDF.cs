/*
 * Exposes each FinalPDF service operation of the WCF client in three forms: a blocking call
 * forwarded to the channel, a Begin/End pair in the IAsyncResult pattern, and an event-based
 * XxxAsync method. The event-based path runs through ClientBase.InvokeAsync. An OnBegin helper
 * unpacks the argument array and calls the Begin method, an OnEnd helper calls the End method and
 * packs its return value into a one-element array, and an OnCompleted helper raises the matching
 * Completed event with those results. Each operation keeps its three helpers in delegate fields
 * that XxxAsync creates on first use and reuses afterwards. The argument array built in XxxAsync
 * and the indexes read back in OnBegin must stay in the same order.
 */
namespace BELRATO.ServiceTalbeNia {
    public partial class ServiceTalbeNiaClient : System.ServiceModel.ClientBase<ServiceTalbeNia>, ServiceTalbeNia {
        
        /// <summary>
        /// InvokeAsync calls this end step once the begin step signals completion. ClientBase
        /// catches any exception thrown by EndFinalPDF_GetDocinfo and passes it to the completion
        /// callback as the Error, instead of letting it escape on the I/O thread.
        /// </summary>
        private object[] OnEndFinalPDF_GetDocinfo(System.IAsyncResult result) {
            KCOMDataModel.DataModel.DOCINFO retVal = this.EndFinalPDF_GetDocinfo(result);
            // EndOperationDelegate must return object[], so the single DOCINFO is wrapped and
            // reaches OnFinalPDF_GetDocinfoCompleted as e.Results. A null DOCINFO still gives a
            // one-element array holding null.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this completion callback through the SendOrPostCallback. Handlers
        /// therefore run on the synchronization context captured when the call started, which is
        /// the UI thread in a typical desktop app.
        /// </summary>
        private void OnFinalPDF_GetDocinfoCompleted(object state) {
            // If nothing is subscribed, the result and any error are dropped silently, so a failed
            // call goes unnoticed.
            if ((this.FinalPDF_GetDocinfoCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase built for this
                // call. The cast throws if the method is reached any other way.
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the results, error, cancellation flag and caller's userState into the
                // typed event args and sends the client itself as the sender.
                this.FinalPDF_GetDocinfoCompleted(this, new FinalPDF_GetDocinfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Handlers of overlapping calls then cannot tell their results
        /// apart by e.UserState.
        /// </summary>
        public void FinalPDF_GetDocinfoAsync(string project_no, string docinfo_id) {
            this.FinalPDF_GetDocinfoAsync(project_no, docinfo_id, null);
        }
        
        public void FinalPDF_GetDocinfoAsync(string project_no, string docinfo_id, object userState) {
            // The three delegates are built on the first call for this client instance and reused
            // by every later call, so no new delegates are allocated per request.
            if ((this.onBeginFinalPDF_GetDocinfoDelegate == null)) {
                this.onBeginFinalPDF_GetDocinfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_GetDocinfo);
            }
            if ((this.onEndFinalPDF_GetDocinfoDelegate == null)) {
                this.onEndFinalPDF_GetDocinfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_GetDocinfo);
            }
            if ((this.onFinalPDF_GetDocinfoCompletedDelegate == null)) {
                this.onFinalPDF_GetDocinfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetDocinfoCompleted);
            }
            // InvokeAsync returns at once, and the outcome arrives only through the
            // FinalPDF_GetDocinfoCompleted event. The array order project_no then docinfo_id is
            // the order the begin step must read back.
            base.InvokeAsync(this.onBeginFinalPDF_GetDocinfoDelegate, new object[] {
                        project_no,
                        docinfo_id}, this.onEndFinalPDF_GetDocinfoDelegate, this.onFinalPDF_GetDocinfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocks the calling thread until the service replies. A fault, timeout or communication
        /// failure surfaces here as an exception, and on a UI thread the interface stays frozen for
        /// the whole round trip.
        /// </summary>
        public KCOMDataModel.DataModel.DOCUMENT_ITEM FinalPDF_GetDocumentItem(string project_no, string document_id) {
            return base.Channel.FinalPDF_GetDocumentItem(project_no, document_id);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this member from IntelliSense under default editor
        /// settings but leaves it callable. Every Begin call must be paired with
        /// EndFinalPDF_GetDocumentItem on the returned IAsyncResult to obtain the DOCUMENT_ITEM or
        /// the exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetDocumentItem(string project_no, string document_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetDocumentItem(project_no, document_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.DOCUMENT_ITEM EndFinalPDF_GetDocumentItem(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetDocumentItem(result);
        }
        
        /// <summary>
        /// Serves as the begin-step adapter for InvokeAsync and unpacks the array built in
        /// FinalPDF_GetDocumentItemAsync. Both elements are strings, so swapping the order on
        /// either side runs without error but sends document_id as project_no.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_GetDocumentItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, FinalPDF_GetDocumentItemAsync("P1", "D7") builds {"P1", "D7"}, so index
            // 0 yields "P1" here and index 1 yields "D7".
            string project_no = ((string)(inValues[0]));
            string document_id = ((string)(inValues[1]));
            // The callback and asyncState passed in belong to ClientBase and must be handed on
            // unchanged so it can find this call again on completion.
            return this.BeginFinalPDF_GetDocumentItem(project_no, document_id, callback, asyncState);
        }
        
        private object[] OnEndFinalPDF_GetDocumentItem(System.IAsyncResult result) {
            // An exception thrown here becomes e.Error in the completed event. In that case
            // e.Results carries no DOCUMENT_ITEM.
            KCOMDataModel.DataModel.DOCUMENT_ITEM retVal = this.EndFinalPDF_GetDocumentItem(result);
            // Wraps the DOCUMENT_ITEM in a one-element array. That array is exactly what
            // FinalPDF_GetDocumentItemCompletedEventArgs receives as its results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context. Handlers may touch UI objects there but
        /// should not block it.
        /// </summary>
        private void OnFinalPDF_GetDocumentItemCompleted(object state) {
            // Without a subscriber the completed call has no observable effect on the client side.
            if ((this.FinalPDF_GetDocumentItemCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args get the raw results array. Cancellation and userState pass
                // through exactly as ClientBase recorded them.
                this.FinalPDF_GetDocumentItemCompleted(this, new FinalPDF_GetDocumentItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState for callers that issue one call at a time.
        /// </summary>
        public void FinalPDF_GetDocumentItemAsync(string project_no, string document_id) {
            this.FinalPDF_GetDocumentItemAsync(project_no, document_id, null);
        }
        
        /// <summary>
        /// Each delegate field is checked separately, so a field set elsewhere is kept rather than
        /// replaced.
        /// </summary>
        public void FinalPDF_GetDocumentItemAsync(string project_no, string document_id, object userState) {
            if ((this.onBeginFinalPDF_GetDocumentItemDelegate == null)) {
                this.onBeginFinalPDF_GetDocumentItemDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_GetDocumentItem);
            }
            if ((this.onEndFinalPDF_GetDocumentItemDelegate == null)) {
                this.onEndFinalPDF_GetDocumentItemDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_GetDocumentItem);
            }
            if ((this.onFinalPDF_GetDocumentItemCompletedDelegate == null)) {
                this.onFinalPDF_GetDocumentItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetDocumentItemCompleted);
            }
            // The two strings are packed in parameter order, matching the indexes 0 and 1 read by
            // OnBeginFinalPDF_GetDocumentItem.
            base.InvokeAsync(this.onBeginFinalPDF_GetDocumentItemDelegate, new object[] {
                        project_no,
                        document_id}, this.onEndFinalPDF_GetDocumentItemDelegate, this.onFinalPDF_GetDocumentItemCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the list exactly as deserialized from the reply. Nothing here turns a null list
        /// into an empty one, so callers must check for both.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> FinalPDF_GetMarkupdata(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetMarkupdata(project_no, docinfo_id);
        }
        
        /// <summary>
        /// Hidden from default IntelliSense. Pair each call with EndFinalPDF_GetMarkupdata on the
        /// same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetMarkupdata(string project_no, string docinfo_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetMarkupdata(project_no, docinfo_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> EndFinalPDF_GetMarkupdata(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetMarkupdata(result);
        }
        
        /// <summary>
        /// Reads project_no from index 0 and docinfo_id from index 1, the order used in
        /// FinalPDF_GetMarkupdataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_GetMarkupdata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string docinfo_id = ((string)(inValues[1]));
            return this.BeginFinalPDF_GetMarkupdata(project_no, docinfo_id, callback, asyncState);
        }
        
        /// <summary>
        /// Sits on the same end-step path as the other operations, and exceptions from the channel
        /// become the completed event's Error.
        /// </summary>
        private object[] OnEndFinalPDF_GetMarkupdata(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.MARKUP_DATA> retVal = this.EndFinalPDF_GetMarkupdata(result);
            // The whole list becomes the first and only element, so e.Results[0] is the list
            // itself and not its first item.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the synchronization context of the caller that started
        /// FinalPDF_GetMarkupdataAsync.
        /// </summary>
        private void OnFinalPDF_GetMarkupdataCompleted(object state) {
            // The event is read once for the null test and again for the call. A handler removed
            // in between on another thread would make the second read null.
            if ((this.FinalPDF_GetMarkupdataCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_GetMarkupdataCompleted(this, new FinalPDF_GetMarkupdataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument overload with a null userState.
        /// </summary>
        public void FinalPDF_GetMarkupdataAsync(string project_no, string docinfo_id) {
            this.FinalPDF_GetMarkupdataAsync(project_no, docinfo_id, null);
        }
        
        public void FinalPDF_GetMarkupdataAsync(string project_no, string docinfo_id, object userState) {
            // The delegates are created once per client. Later calls reuse the same OnBegin, OnEnd
            // and OnCompleted targets.
            if ((this.onBeginFinalPDF_GetMarkupdataDelegate == null)) {
                this.onBeginFinalPDF_GetMarkupdataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_GetMarkupdata);
            }
            if ((this.onEndFinalPDF_GetMarkupdataDelegate == null)) {
                this.onEndFinalPDF_GetMarkupdataDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_GetMarkupdata);
            }
            if ((this.onFinalPDF_GetMarkupdataCompletedDelegate == null)) {
                this.onFinalPDF_GetMarkupdataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetMarkupdataCompleted);
            }
            // Returns before any network traffic completes. The MARKUP_DATA list comes back only
            // through FinalPDF_GetMarkupdataCompleted.
            base.InvokeAsync(this.onBeginFinalPDF_GetMarkupdataDelegate, new object[] {
                        project_no,
                        docinfo_id}, this.onEndFinalPDF_GetMarkupdataDelegate, this.onFinalPDF_GetMarkupdataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns a single MARKUP_INFO for the given project and docinfo. A
        /// null reply is passed through unchanged.
        /// </summary>
        public KCOMDataModel.DataModel.MARKUP_INFO FinalPDF_GetMarkupinfo(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetMarkupinfo(project_no, docinfo_id);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pair. The result is available only from
        /// EndFinalPDF_GetMarkupinfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetMarkupinfo(string project_no, string docinfo_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetMarkupinfo(project_no, docinfo_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public KCOMDataModel.DataModel.MARKUP_INFO EndFinalPDF_GetMarkupinfo(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetMarkupinfo(result);
        }
        
        /// <summary>
        /// Begin-step adapter that unpacks the two strings placed by FinalPDF_GetMarkupinfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_GetMarkupinfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string docinfo_id = ((string)(inValues[1]));
            return this.BeginFinalPDF_GetMarkupinfo(project_no, docinfo_id, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase calls this after the begin step completes and forwards the array it returns
        /// to the completion callback.
        /// </summary>
        private object[] OnEndFinalPDF_GetMarkupinfo(System.IAsyncResult result) {
            KCOMDataModel.DataModel.MARKUP_INFO retVal = this.EndFinalPDF_GetMarkupinfo(result);
            // The single MARKUP_INFO goes into a one-element results array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns ClientBase's generic completion args into FinalPDF_GetMarkupinfoCompletedEventArgs
        /// for subscribers.
        /// </summary>
        private void OnFinalPDF_GetMarkupinfoCompleted(object state) {
            // Results are discarded when no handler is attached.
            if ((this.FinalPDF_GetMarkupinfoCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_GetMarkupinfoCompleted(this, new FinalPDF_GetMarkupinfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FinalPDF_GetMarkupinfoAsync(string project_no, string docinfo_id) {
            this.FinalPDF_GetMarkupinfoAsync(project_no, docinfo_id, null);
        }
        
        public void FinalPDF_GetMarkupinfoAsync(string project_no, string docinfo_id, object userState) {
            // Lazy one-time setup, so repeated calls reuse the cached delegates.
            if ((this.onBeginFinalPDF_GetMarkupinfoDelegate == null)) {
                this.onBeginFinalPDF_GetMarkupinfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_GetMarkupinfo);
            }
            if ((this.onEndFinalPDF_GetMarkupinfoDelegate == null)) {
                this.onEndFinalPDF_GetMarkupinfoDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_GetMarkupinfo);
            }
            if ((this.onFinalPDF_GetMarkupinfoCompletedDelegate == null)) {
                this.onFinalPDF_GetMarkupinfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetMarkupinfoCompleted);
            }
            // project_no at index 0 and docinfo_id at index 1. The outcome is reported through
            // FinalPDF_GetMarkupinfoCompleted.
            base.InvokeAsync(this.onBeginFinalPDF_GetMarkupinfoDelegate, new object[] {
                        project_no,
                        docinfo_id}, this.onEndFinalPDF_GetMarkupinfoDelegate, this.onFinalPDF_GetMarkupinfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single final_id and returns the matching FINAL_PDF list as received. An unknown
        /// id yields whatever the service sends, null or empty.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.FINAL_PDF> FinalPDF_GetFinalPDFs(string final_id) {
            return base.Channel.FinalPDF_GetFinalPDFs(final_id);
        }
        
        /// <summary>
        /// Begin half for the single-argument lookup by final_id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetFinalPDFs(string final_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetFinalPDFs(final_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.FINAL_PDF> EndFinalPDF_GetFinalPDFs(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetFinalPDFs(result);
        }
        
        /// <summary>
        /// The array built by FinalPDF_GetFinalPDFsAsync has one element, so only index 0 exists
        /// here.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_GetFinalPDFs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A non-string element at index 0 would throw InvalidCastException inside ClientBase's
            // begin step.
            string final_id = ((string)(inValues[0]));
            return this.BeginFinalPDF_GetFinalPDFs(final_id, callback, asyncState);
        }
        
        /// <summary>
        /// End step that wraps the FINAL_PDF list for the completed event.
        /// </summary>
        private object[] OnEndFinalPDF_GetFinalPDFs(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.FINAL_PDF> retVal = this.EndFinalPDF_GetFinalPDFs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FinalPDF_GetFinalPDFsCompleted on the caller's captured context.
        /// </summary>
        private void OnFinalPDF_GetFinalPDFsCompleted(object state) {
            if ((this.FinalPDF_GetFinalPDFsCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                // The FINAL_PDF list travels inside e.Results along with any error and the
                // caller's state.
                this.FinalPDF_GetFinalPDFsCompleted(this, new FinalPDF_GetFinalPDFsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState, which is passed as null.
        /// </summary>
        public void FinalPDF_GetFinalPDFsAsync(string final_id) {
            this.FinalPDF_GetFinalPDFsAsync(final_id, null);
        }
        
        public void FinalPDF_GetFinalPDFsAsync(string final_id, object userState) {
            // Creates the delegates on first use only.
            if ((this.onBeginFinalPDF_GetFinalPDFsDelegate == null)) {
                this.onBeginFinalPDF_GetFinalPDFsDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_GetFinalPDFs);
            }
            if ((this.onEndFinalPDF_GetFinalPDFsDelegate == null)) {
                this.onEndFinalPDF_GetFinalPDFsDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_GetFinalPDFs);
            }
            if ((this.onFinalPDF_GetFinalPDFsCompletedDelegate == null)) {
                this.onFinalPDF_GetFinalPDFsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetFinalPDFsCompleted);
            }
            // Packs the single final_id into a one-element array that OnBeginFinalPDF_GetFinalPDFs
            // reads at index 0.
            base.InvokeAsync(this.onBeginFinalPDF_GetFinalPDFsDelegate, new object[] {
                        final_id}, this.onEndFinalPDF_GetFinalPDFsDelegate, this.onFinalPDF_GetFinalPDFsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the DOCPAGE list for a project and docinfo. The list is returned as
        /// deserialized.
        /// </summary>
        public System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> FinalPDF_GetDocpage(string project_no, string docinfo_id) {
            return base.Channel.FinalPDF_GetDocpage(project_no, docinfo_id);
        }
        
        /// <summary>
        /// Begin half of the DOCPAGE request. Call EndFinalPDF_GetDocpage with the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetDocpage(string project_no, string docinfo_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetDocpage(project_no, docinfo_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> EndFinalPDF_GetDocpage(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetDocpage(result);
        }
        
        /// <summary>
        /// Unpacks project_no at index 0 and docinfo_id at index 1, as placed by
        /// FinalPDF_GetDocpageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_GetDocpage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string project_no = ((string)(inValues[0]));
            string docinfo_id = ((string)(inValues[1]));
            return this.BeginFinalPDF_GetDocpage(project_no, docinfo_id, callback, asyncState);
        }
        
        /// <summary>
        /// Errors thrown here are captured by ClientBase and reported as e.Error.
        /// </summary>
        private object[] OnEndFinalPDF_GetDocpage(System.IAsyncResult result) {
            System.Collections.Generic.List<KCOMDataModel.DataModel.DOCPAGE> retVal = this.EndFinalPDF_GetDocpage(result);
            // The list is the single element of the results array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FinalPDF_GetDocpageCompleted when a handler is attached and otherwise drops the
        /// result.
        /// </summary>
        private void OnFinalPDF_GetDocpageCompleted(object state) {
            if ((this.FinalPDF_GetDocpageCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_GetDocpageCompleted(this, new FinalPDF_GetDocpageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FinalPDF_GetDocpageAsync(string project_no, string docinfo_id) {
            this.FinalPDF_GetDocpageAsync(project_no, docinfo_id, null);
        }
        
        public void FinalPDF_GetDocpageAsync(string project_no, string docinfo_id, object userState) {
            // Builds each delegate once per client instance.
            if ((this.onBeginFinalPDF_GetDocpageDelegate == null)) {
                this.onBeginFinalPDF_GetDocpageDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_GetDocpage);
            }
            if ((this.onEndFinalPDF_GetDocpageDelegate == null)) {
                this.onEndFinalPDF_GetDocpageDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_GetDocpage);
            }
            if ((this.onFinalPDF_GetDocpageCompletedDelegate == null)) {
                this.onFinalPDF_GetDocpageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetDocpageCompleted);
            }
            // Returns immediately. Pages arrive only via FinalPDF_GetDocpageCompleted.
            base.InvokeAsync(this.onBeginFinalPDF_GetDocpageDelegate, new object[] {
                        project_no,
                        docinfo_id}, this.onEndFinalPDF_GetDocpageDelegate, this.onFinalPDF_GetDocpageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the FinalStatus value with the final_id and returns the service's bool reply. This
        /// client code does no validation of the id or status.
        /// </summary>
        public bool FinalPDF_SetFinalPDFStatus(string final_id, FinalStatus status) {
            return base.Channel.FinalPDF_SetFinalPDFStatus(final_id, status);
        }
        
        /// <summary>
        /// Begin half of the status update. EndFinalPDF_SetFinalPDFStatus returns the bool reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_SetFinalPDFStatus(string final_id, FinalStatus status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_SetFinalPDFStatus(final_id, status, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndFinalPDF_SetFinalPDFStatus(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_SetFinalPDFStatus(result);
        }
        
        /// <summary>
        /// Begin-step adapter for the status update. Index 0 holds final_id and index 1 the boxed
        /// FinalStatus.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_SetFinalPDFStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string final_id = ((string)(inValues[0]));
            // Unboxes the enum. If index 1 held a value of another type, such as a string, this
            // cast would throw InvalidCastException.
            FinalStatus status = ((FinalStatus)(inValues[1]));
            return this.BeginFinalPDF_SetFinalPDFStatus(final_id, status, callback, asyncState);
        }
        
        private object[] OnEndFinalPDF_SetFinalPDFStatus(System.IAsyncResult result) {
            // The bool reply is boxed into the results array.
            bool retVal = this.EndFinalPDF_SetFinalPDFStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the bool reply through FinalPDF_SetFinalPDFStatusCompleted on the captured
        /// context.
        /// </summary>
        private void OnFinalPDF_SetFinalPDFStatusCompleted(object state) {
            if ((this.FinalPDF_SetFinalPDFStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_SetFinalPDFStatusCompleted(this, new FinalPDF_SetFinalPDFStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FinalPDF_SetFinalPDFStatusAsync(string final_id, FinalStatus status) {
            this.FinalPDF_SetFinalPDFStatusAsync(final_id, status, null);
        }
        
        public void FinalPDF_SetFinalPDFStatusAsync(string final_id, FinalStatus status, object userState) {
            // One-time creation of the cached delegates for the status update.
            if ((this.onBeginFinalPDF_SetFinalPDFStatusDelegate == null)) {
                this.onBeginFinalPDF_SetFinalPDFStatusDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_SetFinalPDFStatus);
            }
            if ((this.onEndFinalPDF_SetFinalPDFStatusDelegate == null)) {
                this.onEndFinalPDF_SetFinalPDFStatusDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_SetFinalPDFStatus);
            }
            if ((this.onFinalPDF_SetFinalPDFStatusCompletedDelegate == null)) {
                this.onFinalPDF_SetFinalPDFStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_SetFinalPDFStatusCompleted);
            }
            // status is boxed into the object array in second place, matching the unboxing at
            // index 1 in OnBeginFinalPDF_SetFinalPDFStatus.
            base.InvokeAsync(this.onBeginFinalPDF_SetFinalPDFStatusDelegate, new object[] {
                        final_id,
                        status}, this.onEndFinalPDF_SetFinalPDFStatusDelegate, this.onFinalPDF_SetFinalPDFStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends three string ids and returns the service's bool. The ids go out positionally, so
        /// their order matters more than their names.
        /// </summary>
        public bool FinalPDF_GetFinalPDFStatus(string DocInfoID, string MarkupInfoID, string CreateUserID) {
            return base.Channel.FinalPDF_GetFinalPDFStatus(DocInfoID, MarkupInfoID, CreateUserID);
        }
        
        /// <summary>
        /// Begin half of the three-id status query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_GetFinalPDFStatus(string DocInfoID, string MarkupInfoID, string CreateUserID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_GetFinalPDFStatus(DocInfoID, MarkupInfoID, CreateUserID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndFinalPDF_GetFinalPDFStatus(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_GetFinalPDFStatus(result);
        }
        
        /// <summary>
        /// Reads three strings by position. Because all three are strings, a reordered array would
        /// run without error and send, for example, MarkupInfoID as DocInfoID.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_GetFinalPDFStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string DocInfoID = ((string)(inValues[0]));
            string MarkupInfoID = ((string)(inValues[1]));
            string CreateUserID = ((string)(inValues[2]));
            return this.BeginFinalPDF_GetFinalPDFStatus(DocInfoID, MarkupInfoID, CreateUserID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply as the single result.
        /// </summary>
        private object[] OnEndFinalPDF_GetFinalPDFStatus(System.IAsyncResult result) {
            bool retVal = this.EndFinalPDF_GetFinalPDFStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FinalPDF_GetFinalPDFStatusCompleted for subscribers and does nothing otherwise.
        /// </summary>
        private void OnFinalPDF_GetFinalPDFStatusCompleted(object state) {
            if ((this.FinalPDF_GetFinalPDFStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_GetFinalPDFStatusCompleted(this, new FinalPDF_GetFinalPDFStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload of the three-id query.
        /// </summary>
        public void FinalPDF_GetFinalPDFStatusAsync(string DocInfoID, string MarkupInfoID, string CreateUserID) {
            this.FinalPDF_GetFinalPDFStatusAsync(DocInfoID, MarkupInfoID, CreateUserID, null);
        }
        
        public void FinalPDF_GetFinalPDFStatusAsync(string DocInfoID, string MarkupInfoID, string CreateUserID, object userState) {
            // Cached delegates are built on the first call only.
            if ((this.onBeginFinalPDF_GetFinalPDFStatusDelegate == null)) {
                this.onBeginFinalPDF_GetFinalPDFStatusDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_GetFinalPDFStatus);
            }
            if ((this.onEndFinalPDF_GetFinalPDFStatusDelegate == null)) {
                this.onEndFinalPDF_GetFinalPDFStatusDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_GetFinalPDFStatus);
            }
            if ((this.onFinalPDF_GetFinalPDFStatusCompletedDelegate == null)) {
                this.onFinalPDF_GetFinalPDFStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_GetFinalPDFStatusCompleted);
            }
            // Order DocInfoID, MarkupInfoID, CreateUserID must match indexes 0, 1 and 2 in
            // OnBeginFinalPDF_GetFinalPDFStatus.
            base.InvokeAsync(this.onBeginFinalPDF_GetFinalPDFStatusDelegate, new object[] {
                        DocInfoID,
                        MarkupInfoID,
                        CreateUserID}, this.onEndFinalPDF_GetFinalPDFStatusDelegate, this.onFinalPDF_GetFinalPDFStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends currentpage with no range check on this side, so 0, negative or very large values
        /// reach the service as given.
        /// </summary>
        public bool FinalPDF_SetCurrentPage(string final_id, int currentpage) {
            return base.Channel.FinalPDF_SetCurrentPage(final_id, currentpage);
        }
        
        /// <summary>
        /// Begin half of the page update. EndFinalPDF_SetCurrentPage yields the bool reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_SetCurrentPage(string final_id, int currentpage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_SetCurrentPage(final_id, currentpage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndFinalPDF_SetCurrentPage(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_SetCurrentPage(result);
        }
        
        /// <summary>
        /// Index 0 holds final_id and index 1 the page number boxed as an int.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_SetCurrentPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string final_id = ((string)(inValues[0]));
            // Unboxing needs a boxed int exactly. A boxed long or short placed at index 1 would
            // throw InvalidCastException.
            int currentpage = ((int)(inValues[1]));
            return this.BeginFinalPDF_SetCurrentPage(final_id, currentpage, callback, asyncState);
        }
        
        private object[] OnEndFinalPDF_SetCurrentPage(System.IAsyncResult result) {
            // The bool reply is wrapped for the completed event.
            bool retVal = this.EndFinalPDF_SetCurrentPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the page-update reply on the caller's context.
        /// </summary>
        private void OnFinalPDF_SetCurrentPageCompleted(object state) {
            if ((this.FinalPDF_SetCurrentPageCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_SetCurrentPageCompleted(this, new FinalPDF_SetCurrentPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FinalPDF_SetCurrentPageAsync(string final_id, int currentpage) {
            this.FinalPDF_SetCurrentPageAsync(final_id, currentpage, null);
        }
        
        public void FinalPDF_SetCurrentPageAsync(string final_id, int currentpage, object userState) {
            // Creates the delegates on first use.
            if ((this.onBeginFinalPDF_SetCurrentPageDelegate == null)) {
                this.onBeginFinalPDF_SetCurrentPageDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.BeginOperationDelegate(this.OnBeginFinalPDF_SetCurrentPage);
            }
            if ((this.onEndFinalPDF_SetCurrentPageDelegate == null)) {
                this.onEndFinalPDF_SetCurrentPageDelegate = new System.ServiceModel.ClientBase<ServiceTalbeNia>.EndOperationDelegate(this.OnEndFinalPDF_SetCurrentPage);
            }
            if ((this.onFinalPDF_SetCurrentPageCompletedDelegate == null)) {
                this.onFinalPDF_SetCurrentPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinalPDF_SetCurrentPageCompleted);
            }
            // currentpage is boxed here and unboxed as an int in OnBeginFinalPDF_SetCurrentPage.
            base.InvokeAsync(this.onBeginFinalPDF_SetCurrentPageDelegate, new object[] {
                        final_id,
                        currentpage}, this.onEndFinalPDF_SetCurrentPageDelegate, this.onFinalPDF_SetCurrentPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends final_id and msg unchanged, with no null or length checks here, and returns the
        /// service's bool.
        /// </summary>
        public bool FinalPDF_SetError(string final_id, string msg) {
            return base.Channel.FinalPDF_SetError(final_id, msg);
        }
        
        /// <summary>
        /// Begin half of the error report.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinalPDF_SetError(string final_id, string msg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinalPDF_SetError(final_id, msg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndFinalPDF_SetError(System.IAsyncResult result) {
            return base.Channel.EndFinalPDF_SetError(result);
        }
        
        /// <summary>
        /// Both elements are strings, so a swapped order would send the message as the id without
        /// any error.
        /// </summary>
        private System.IAsyncResult OnBeginFinalPDF_SetError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string final_id = ((string)(inValues[0]));
            string msg = ((string)(inValues[1]));
            return this.BeginFinalPDF_SetError(final_id, msg, callback, asyncState);
        }
        
        /// <summary>
        /// End step that boxes the bool reply.
        /// </summary>
        private object[] OnEndFinalPDF_SetError(System.IAsyncResult result) {
            bool retVal = this.EndFinalPDF_SetError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FinalPDF_SetErrorCompleted when subscribed and otherwise discards the outcome.
        /// </summary>
        private void OnFinalPDF_SetErrorCompleted(object state) {
            if ((this.FinalPDF_SetErrorCompleted != null)) {
                System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ServiceTalbeNia>.InvokeAsyncCompletedEventArgs)(state));
                this.FinalPDF_SetErrorCompleted(this, new FinalPDF_SetErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null.
        /// </summary>
        public void FinalPDF_SetErrorAsync(string final_id, string msg) {
            this.FinalPDF_SetErrorAsync(final_id, msg, null);
        }
    }
}
