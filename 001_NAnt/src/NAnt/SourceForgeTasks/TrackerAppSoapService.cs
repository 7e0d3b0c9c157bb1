/*
 * Exposes a remote SOAP service's tracker operations as client calls. These cover adding select
 * and date fields to a tracker, reading and reordering its fields, removing layout separators, and
 * listing artifacts by filters, columns, sort keys and paging. Each operation comes in up to three
 * calling styles, and all of them go through the SoapHttpClientProtocol base: a blocking call
 * through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based pair
 * through InvokeAsync. Every style packs the arguments into an object array in parameter order and
 * sends it under the operation's name, and value-returning calls cast element 0 of the result
 * array. The event-based style shares state per operation: a lazily built SendOrPostCallback
 * field, and a completed event raised by the matching On…Completed handler.
 */
#pragma warning disable 1591

namespace NAnt.SourceForgeTasks {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void addMultiSelectField2Async(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText) {
            // Forwards with a null userState, so every completion started through this overload
            // carries a null UserState and overlapping calls cannot be told apart by it.
            this.addMultiSelectField2Async(sessionId, trackerId, fieldName, displayLines, isRequired, isDisabled, isHiddenOnCreate, fieldValues, defaultValues, helpText, null);
        }

        /// <remarks/>
        public void addMultiSelectField2Async(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText, object userState) {
            // The completion delegate is built once, on first use, and kept in the field so later
            // calls reuse it. The check has no lock, so concurrent first calls can each assign
            // one, but every such delegate is bound to the same handler.
            if ((this.addMultiSelectField2OperationCompleted == null)) {
                this.addMultiSelectField2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddMultiSelectField2OperationCompleted);
            }
            // Returns at once while the base class sends the request in the background. It
            // captures the synchronization context current at this call, so the handler later runs
            // there (for example on the UI thread that started it). The name string must match a
            // method of this class that carries the SOAP attribute, because the base class builds
            // the message from that method's parameters by position.
            this.InvokeAsync("addMultiSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText}, this.addMultiSelectField2OperationCompleted, userState);
        }
        
        private void OnaddMultiSelectField2OperationCompleted(object arg) {
            // The completion is raised only when addMultiSelectField2CompletedEvent is non-null. With nothing attached, the
            // outcome is dropped, including any Error, so a call started this way that fails goes
            // unnoticed.
            if ((this.addMultiSelectField2CompletedEvent != null)) {
                // The base class hands over the completion as a plain object. The cast assumes it
                // is an InvokeCompletedEventArgs and would throw InvalidCastException on anything
                // else.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so Results is left behind and only Error,
                // Cancelled and UserState are copied into a plain AsyncCompletedEventArgs. Nothing
                // is thrown on this path, so a handler must inspect Error itself.
                this.addMultiSelectField2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addUserSelectField2(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText) {
            // Blocks until the response arrives. An error response from the server surfaces as an
            // exception thrown out of Invoke, and the returned array is ignored because the
            // operation has no result. The string must equal this method's name so the base class
            // finds the SoapRpcMethodAttribute above and builds the request from it.
            this.Invoke("addUserSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUserSelectField2(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and hands back the IAsyncResult. The base
            // class calls callback when the response is in, with asyncState reachable through the
            // result. Success or failure is not known until EndaddUserSelectField2 runs.
            return this.BeginInvoke("addUserSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddUserSelectField2(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult returned by BeginaddUserSelectField2. It waits if the call is
            // still running, and any failure of the request is thrown here rather than inside the
            // callback.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addUserSelectField2Async(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText) {
            // Same null-userState forwarding as the other short Async overloads; such a call can
            // only be matched to its completion if it is the only one pending.
            this.addUserSelectField2Async(sessionId, trackerId, fieldName, displayLines, isRequired, isDisabled, isHiddenOnCreate, defaultValues, userFilter, helpText, null);
        }
        
        /// <remarks/>
        public void addUserSelectField2Async(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText, object userState) {
            // Each operation keeps its own completion field, so addUserSelectField2 results only
            // ever reach OnaddUserSelectField2OperationCompleted and never another operation's
            // handler.
            if ((this.addUserSelectField2OperationCompleted == null)) {
                this.addUserSelectField2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserSelectField2OperationCompleted);
            }
            // Sends the same ten values in the same order as the blocking and Begin forms. All
            // three arrays must stay in step, since a value placed out of order would go out under
            // another parameter's name.
            this.InvokeAsync("addUserSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText}, this.addUserSelectField2OperationCompleted, userState);
        }
        
        private void OnaddUserSelectField2OperationCompleted(object arg) {
            // As with the other completions, a null addUserSelectField2CompletedEvent means the outcome and any Error are
            // dropped.
            if ((this.addUserSelectField2CompletedEvent != null)) {
                // Same cast as in the other handlers; the object comes from the base class's
                // InvokeAsync machinery.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState is passed back so a handler shared by several calls can
                // tell which call each completion belongs to.
                this.addUserSelectField2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addDateField2(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText) {
            // Seven values in parameter order. Unlike the select-field calls there is no
            // displayLines and no list of values, only the three flags and helpText.
            this.Invoke("addDateField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddDateField2(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText, System.AsyncCallback callback, object asyncState) {
            // Same seven values as addDateField2, plus callback and asyncState, which the base
            // class keeps for the completion and does not send.
            return this.BeginInvoke("addDateField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddDateField2(System.IAsyncResult asyncResult) {
            // The only point where a failed addDateField2 started through BeginaddDateField2
            // becomes visible; skipping this call leaves any error unobserved.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addDateField2Async(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText) {
            // Delegates to the userState overload with null.
            this.addDateField2Async(sessionId, trackerId, fieldName, isRequired, isDisabled, isHiddenOnCreate, helpText, null);
        }
        
        /// <remarks/>
        public void addDateField2Async(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText, object userState) {
            // Lazily sets up the date-field completion delegate on the first event-based call.
            if ((this.addDateField2OperationCompleted == null)) {
                this.addDateField2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddDateField2OperationCompleted);
            }
            // Queues the request and returns immediately; the outcome arrives only through
            // OnaddDateField2OperationCompleted.
            this.InvokeAsync("addDateField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText}, this.addDateField2OperationCompleted, userState);
        }
        
        private void OnaddDateField2OperationCompleted(object arg) {
            // Without a subscriber to addDateField2CompletedEvent the completion is dropped, error
            // included.
            if ((this.addDateField2CompletedEvent != null)) {
                // Unpacks the base class's completion record to reach Error, Cancelled and
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the plain AsyncCompletedEventArgs is enough and Results is
                // not forwarded.
                this.addDateField2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFields3Return")]
        public TrackerField3SoapDO[] getFields3(string sessionId, string trackerId) {
            // Only element 0 of the response array is used. It holds the decoded value of the
            // return element named getFields3Return by the attribute on the return.
            object[] results = this.Invoke("getFields3", new object[] {
                        sessionId,
                        trackerId});
            // If element 0 is null the cast yields null rather than an empty array, so callers
            // iterating the result should check for that.
            return ((TrackerField3SoapDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFields3(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            // Begin form of getFields3; only sessionId and trackerId are sent, with callback and
            // asyncState kept locally.
            return this.BeginInvoke("getFields3", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TrackerField3SoapDO[] EndgetFields3(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any request failure before the cast below
            // is reached.
            object[] results = this.EndInvoke(asyncResult);
            // Same element-0 cast as the blocking getFields3, so both styles yield the same typed
            // array.
            return ((TrackerField3SoapDO[])(results[0]));
        }
        
        /// <remarks/>
        public void getFields3Async(string sessionId, string trackerId) {
            // Forwards with a null userState.
            this.getFields3Async(sessionId, trackerId, null);
        }
        
        /// <remarks/>
        public void getFields3Async(string sessionId, string trackerId, object userState) {
            // Creates the getFields3 completion delegate once and reuses it on every later call.
            if ((this.getFields3OperationCompleted == null)) {
                this.getFields3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFields3OperationCompleted);
            }
            // Two values go out in order; the array of fields comes back later through
            // getFields3CompletedEvent.
            this.InvokeAsync("getFields3", new object[] {
                        sessionId,
                        trackerId}, this.getFields3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when getFields3Async was called.
        /// </summary>
        private void OngetFields3OperationCompleted(object arg) {
            // A missing subscriber means the fetched fields, and any error, are discarded.
            if ((this.getFields3CompletedEvent != null)) {
                // Same cast of the completion object as elsewhere.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, Results is forwarded so getFields3CompletedEventArgs
                // can expose the returned array, with Error alongside it.
                this.getFields3CompletedEvent(this, new getFields3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void deleteSeparator(string sessionId, string trackerId, string layoutId) {
            // Three values in order, trackerId before layoutId. Swapping them would send each
            // under the other's parameter name, because the base class maps by position.
            this.Invoke("deleteSeparator", new object[] {
                        sessionId,
                        trackerId,
                        layoutId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteSeparator(string sessionId, string trackerId, string layoutId, System.AsyncCallback callback, object asyncState) {
            // Begin form of deleteSeparator; there is no result, so only completion or failure is
            // reported.
            return this.BeginInvoke("deleteSeparator", new object[] {
                        sessionId,
                        trackerId,
                        layoutId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteSeparator(System.IAsyncResult asyncResult) {
            // Throws here if the deletion failed; otherwise it returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteSeparatorAsync(string sessionId, string trackerId, string layoutId) {
            // Forwards with a null userState.
            this.deleteSeparatorAsync(sessionId, trackerId, layoutId, null);
        }
        
        /// <remarks/>
        public void deleteSeparatorAsync(string sessionId, string trackerId, string layoutId, object userState) {
            // Lazily creates the deleteSeparator completion delegate.
            if ((this.deleteSeparatorOperationCompleted == null)) {
                this.deleteSeparatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteSeparatorOperationCompleted);
            }
            // Queues the deletion; its outcome is reported only through
            // deleteSeparatorCompletedEvent.
            this.InvokeAsync("deleteSeparator", new object[] {
                        sessionId,
                        trackerId,
                        layoutId}, this.deleteSeparatorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for deleteSeparator completions, invoked through the delegate stored in
        /// deleteSeparatorOperationCompleted.
        /// </summary>
        private void OndeleteSeparatorOperationCompleted(object arg) {
            // A null deleteSeparatorCompletedEvent drops the completion, including any Error.
            if ((this.deleteSeparatorCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so a plain AsyncCompletedEventArgs carries only status and
                // userState.
                this.deleteSeparatorCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getOrderedTrackerFieldsReturn")]
        public OrderedTrackerFieldSoapList getOrderedTrackerFields(string sessionId, string trackerId) {
            // Sends sessionId and trackerId; the response's return element is named
            // getOrderedTrackerFieldsReturn.
            object[] results = this.Invoke("getOrderedTrackerFields", new object[] {
                        sessionId,
                        trackerId});
            // Cast of element 0; a null element gives a null list.
            return ((OrderedTrackerFieldSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetOrderedTrackerFields(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            // Begin form of getOrderedTrackerFields with the same two values.
            return this.BeginInvoke("getOrderedTrackerFields", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public OrderedTrackerFieldSoapList EndgetOrderedTrackerFields(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((OrderedTrackerFieldSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getOrderedTrackerFieldsAsync(string sessionId, string trackerId) {
            // Forwards with a null userState.
            this.getOrderedTrackerFieldsAsync(sessionId, trackerId, null);
        }
        
        /// <remarks/>
        public void getOrderedTrackerFieldsAsync(string sessionId, string trackerId, object userState) {
            // Lazily creates the getOrderedTrackerFields completion delegate.
            if ((this.getOrderedTrackerFieldsOperationCompleted == null)) {
                this.getOrderedTrackerFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderedTrackerFieldsOperationCompleted);
            }
            // Queues the request; the list comes back through the handler below.
            this.InvokeAsync("getOrderedTrackerFields", new object[] {
                        sessionId,
                        trackerId}, this.getOrderedTrackerFieldsOperationCompleted, userState);
        }
        
        private void OngetOrderedTrackerFieldsOperationCompleted(object arg) {
            // A null getOrderedTrackerFieldsCompletedEvent drops the returned list along with any Error.
            if ((this.getOrderedTrackerFieldsCompletedEvent != null)) {
                // Same cast of the completion object as elsewhere.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so getOrderedTrackerFieldsCompletedEventArgs can expose the
                // OrderedTrackerFieldSoapList.
                this.getOrderedTrackerFieldsCompletedEvent(this, new getOrderedTrackerFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void reorderTrackerFields(string sessionId, string trackerId, string[] layoutIds) {
            // layoutIds is placed in the third slot as a single array value, not spread into the
            // object array, so its elements go out in the caller's order as one parameter.
            this.Invoke("reorderTrackerFields", new object[] {
                        sessionId,
                        trackerId,
                        layoutIds});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreorderTrackerFields(string sessionId, string trackerId, string[] layoutIds, System.AsyncCallback callback, object asyncState) {
            // Begin form of reorderTrackerFields; layoutIds again travels as one element.
            return this.BeginInvoke("reorderTrackerFields", new object[] {
                        sessionId,
                        trackerId,
                        layoutIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndreorderTrackerFields(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the reorder; there is no result to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void reorderTrackerFieldsAsync(string sessionId, string trackerId, string[] layoutIds) {
            // Forwards with a null userState.
            this.reorderTrackerFieldsAsync(sessionId, trackerId, layoutIds, null);
        }
        
        /// <remarks/>
        public void reorderTrackerFieldsAsync(string sessionId, string trackerId, string[] layoutIds, object userState) {
            // Lazily creates the reorderTrackerFields completion delegate.
            if ((this.reorderTrackerFieldsOperationCompleted == null)) {
                this.reorderTrackerFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreorderTrackerFieldsOperationCompleted);
            }
            // Queues the reorder, with layoutIds in the same slot as the blocking form.
            this.InvokeAsync("reorderTrackerFields", new object[] {
                        sessionId,
                        trackerId,
                        layoutIds}, this.reorderTrackerFieldsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the reorder call finishes.
        /// </summary>
        private void OnreorderTrackerFieldsOperationCompleted(object arg) {
            // No subscriber means the completion and any Error are dropped.
            if ((this.reorderTrackerFieldsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only status and userState reach the subscriber.
                this.reorderTrackerFieldsCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactList3Return")]
        public Artifact3SoapList getArtifactList3(string sessionId, string containerId, SoapFilter[] filters) {
            // Takes a containerId rather than a trackerId, with the filters array sent as one
            // value in the third slot.
            object[] results = this.Invoke("getArtifactList3", new object[] {
                        sessionId,
                        containerId,
                        filters});
            // Cast of element 0 to Artifact3SoapList; a null element gives null.
            return ((Artifact3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactList3(string sessionId, string containerId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            // Begin form of getArtifactList3 with the same three values.
            return this.BeginInvoke("getArtifactList3", new object[] {
                        sessionId,
                        containerId,
                        filters}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact3SoapList EndgetArtifactList3(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((Artifact3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactList3Async(string sessionId, string containerId, SoapFilter[] filters) {
            // Forwards with a null userState.
            this.getArtifactList3Async(sessionId, containerId, filters, null);
        }
        
        /// <remarks/>
        public void getArtifactList3Async(string sessionId, string containerId, SoapFilter[] filters, object userState) {
            // Lazily creates the getArtifactList3 completion delegate.
            if ((this.getArtifactList3OperationCompleted == null)) {
                this.getArtifactList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactList3OperationCompleted);
            }
            // Queues the request; the list arrives through getArtifactList3CompletedEvent.
            this.InvokeAsync("getArtifactList3", new object[] {
                        sessionId,
                        containerId,
                        filters}, this.getArtifactList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler bound once to getArtifactList3OperationCompleted.
        /// </summary>
        private void OngetArtifactList3OperationCompleted(object arg) {
            // Checked before the cast, so with no subscriber the completion object is never
            // examined.
            if ((this.getArtifactList3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the Artifact3SoapList. A null getArtifactList3CompletedEvent discards it, and any failure
                // with it.
                this.getArtifactList3CompletedEvent(this, new getArtifactList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactList2Return")]
        public Artifact2SoapList getArtifactList2(string sessionId, string containerId, SoapFilter[] filters) {
            // Takes the same three inputs as getArtifactList3 but is a separate server operation
            // whose result is an Artifact2SoapList.
            object[] results = this.Invoke("getArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters});
            // The cast must match the operation; casting this result to Artifact3SoapList would
            // throw InvalidCastException.
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactList2(string sessionId, string containerId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            // Begin form of getArtifactList2.
            return this.BeginInvoke("getArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact2SoapList EndgetArtifactList2(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same Artifact2SoapList cast as the blocking form.
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactList2Async(string sessionId, string containerId, SoapFilter[] filters) {
            // Forwards with a null userState.
            this.getArtifactList2Async(sessionId, containerId, filters, null);
        }
        
        /// <remarks/>
        public void getArtifactList2Async(string sessionId, string containerId, SoapFilter[] filters, object userState) {
            // Lazily creates the getArtifactList2 completion delegate.
            if ((this.getArtifactList2OperationCompleted == null)) {
                this.getArtifactList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactList2OperationCompleted);
            }
            // Queues the request with the same value order as the blocking form.
            this.InvokeAsync("getArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters}, this.getArtifactList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getArtifactList2 completions.
        /// </summary>
        private void OngetArtifactList2OperationCompleted(object arg) {
            // A null getArtifactList2CompletedEvent discards the list and any failure.
            if ((this.getArtifactList2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so getArtifactList2CompletedEventArgs can expose the
                // Artifact2SoapList.
                this.getArtifactList2CompletedEvent(this, new getArtifactList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCrossTrackerArtifactList2Return")]
        public ArtifactDetail3SoapList getCrossTrackerArtifactList2(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns) {
            // Four values: selectedColumns follows filters, and both arrays are sent as single
            // elements in the caller's order.
            object[] results = this.Invoke("getCrossTrackerArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters,
                        selectedColumns});
            // Cast of element 0 to ArtifactDetail3SoapList, the same type returned by
            // getArtifactDetailList3.
            return ((ArtifactDetail3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCrossTrackerArtifactList2(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns, System.AsyncCallback callback, object asyncState) {
            // Begin form of getCrossTrackerArtifactList2.
            return this.BeginInvoke("getCrossTrackerArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters,
                        selectedColumns}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactDetail3SoapList EndgetCrossTrackerArtifactList2(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((ArtifactDetail3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getCrossTrackerArtifactList2Async(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns) {
            // Forwards with a null userState.
            this.getCrossTrackerArtifactList2Async(sessionId, containerId, filters, selectedColumns, null);
        }
        
        /// <remarks/>
        public void getCrossTrackerArtifactList2Async(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns, object userState) {
            // Lazily creates the getCrossTrackerArtifactList2 completion delegate.
            if ((this.getCrossTrackerArtifactList2OperationCompleted == null)) {
                this.getCrossTrackerArtifactList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCrossTrackerArtifactList2OperationCompleted);
            }
            // Queues the request with filters before selectedColumns, as in the blocking form.
            this.InvokeAsync("getCrossTrackerArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters,
                        selectedColumns}, this.getCrossTrackerArtifactList2OperationCompleted, userState);
        }
        
        private void OngetCrossTrackerArtifactList2OperationCompleted(object arg) {
            // A null getCrossTrackerArtifactList2CompletedEvent drops the outcome before the cast.
            if ((this.getCrossTrackerArtifactList2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed arguments can expose the returned list. A null
                // getCrossTrackerArtifactList2CompletedEvent discards the outcome.
                this.getCrossTrackerArtifactList2CompletedEvent(this, new getCrossTrackerArtifactList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCrossTrackerArtifactListReturn")]
        public ArtifactDetail2SoapList getCrossTrackerArtifactList(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns) {
            // Same four inputs as getCrossTrackerArtifactList2 but a separate operation returning
            // ArtifactDetail2SoapList.
            object[] results = this.Invoke("getCrossTrackerArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters,
                        selectedColumns});
            // The cast differs from the "2" variant; mixing the two result types would throw
            // InvalidCastException.
            return ((ArtifactDetail2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCrossTrackerArtifactList(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns, System.AsyncCallback callback, object asyncState) {
            // Begin form of getCrossTrackerArtifactList.
            return this.BeginInvoke("getCrossTrackerArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters,
                        selectedColumns}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactDetail2SoapList EndgetCrossTrackerArtifactList(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure of the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same ArtifactDetail2SoapList cast as the blocking form.
            return ((ArtifactDetail2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getCrossTrackerArtifactListAsync(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns) {
            // Forwards with a null userState.
            this.getCrossTrackerArtifactListAsync(sessionId, containerId, filters, selectedColumns, null);
        }
        
        /// <remarks/>
        public void getCrossTrackerArtifactListAsync(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns, object userState) {
            // Lazily creates the getCrossTrackerArtifactList completion delegate.
            if ((this.getCrossTrackerArtifactListOperationCompleted == null)) {
                this.getCrossTrackerArtifactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCrossTrackerArtifactListOperationCompleted);
            }
            // Queues the request; the list arrives through
            // getCrossTrackerArtifactListCompletedEvent.
            this.InvokeAsync("getCrossTrackerArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters,
                        selectedColumns}, this.getCrossTrackerArtifactListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for getCrossTrackerArtifactList completions.
        /// </summary>
        private void OngetCrossTrackerArtifactListOperationCompleted(object arg) {
            // No subscriber means the list and any Error are discarded.
            if ((this.getCrossTrackerArtifactListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results for the typed completion arguments.
                this.getCrossTrackerArtifactListCompletedEvent(this, new getCrossTrackerArtifactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactDetailList3Return")]
        public ArtifactDetail3SoapList getArtifactDetailList3(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
            // Nine values in parameter order. The client does no checking, so, for example, a
            // startIndex of -1 or a maxRows of 0 goes to the server unchanged along with the two
            // flags.
            object[] results = this.Invoke("getArtifactDetailList3", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery});
            // Cast of element 0 to ArtifactDetail3SoapList; a null element gives null.
            return ((ArtifactDetail3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactDetailList3(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same nine values in the same order; callback and asyncState are
            // not sent.
            return this.BeginInvoke("getArtifactDetailList3", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactDetail3SoapList EndgetArtifactDetailList3(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure, including any the server raises for the
            // cache and query flags.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((ArtifactDetail3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactDetailList3Async(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
            // Forwards all nine values with a null userState to the overload that takes one.
            this.getArtifactDetailList3Async(sessionId, trackerId, selectedColumns, filters, sortKeys, startIndex, maxRows, exceptionIfExpiredCache, forceNewQuery, null);
        }
    }
}

#pragma warning restore 1591
