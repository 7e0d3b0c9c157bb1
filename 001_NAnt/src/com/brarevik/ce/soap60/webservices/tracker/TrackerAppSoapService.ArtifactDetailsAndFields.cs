/*
 * Sends tracker operations to a SOAP service over HTTP through the base client protocol, each
 * operation offered in up to four calling styles. The styles are a blocking call through Invoke, a
 * Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async method over InvokeAsync.
 * Every style packs the arguments into an object array in parameter order and names the operation
 * by a string, which the base class matches to the attributed synchronous method to get its SOAP
 * metadata. The event-based path keeps one callback field per operation, created on first use, and
 * a completion handler that unpacks InvokeCompletedEventArgs and raises that operation's completed
 * event. Operations with a return value read it from element zero of the results array.
 */
namespace com.brarevik.ce.soap60.webservices.tracker {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the call and returns at once. The completion callback is posted through the
        /// synchronization context captured when this method runs, so a caller on a UI thread
        /// receives the completed event on that same thread. userState tags this call for
        /// CancelAsync and is handed back in the event args. Passing a non-null value that still
        /// tags an outstanding call makes InvokeAsync throw.
        /// </summary>
        public void getArtifactDetailList2Async(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, object userState) {
            // The delegate is built only when the field is still null and is then kept, so later
            // calls reuse one instance instead of allocating a new one each time.
            if ((this.getArtifactDetailList2OperationCompleted == null)) {
                this.getArtifactDetailList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactDetailList2OperationCompleted);
            }
            // The operation string must equal the synchronous method name exactly, because the
            // base class finds the SOAP metadata by it. The nine values must follow the parameter
            // order, since serialization is positional. startIndex, maxRows and the two flags are
            // boxed into the array.
            this.InvokeAsync("getArtifactDetailList2", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery}, this.getArtifactDetailList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that the base class built when the call finished,
        /// and turns it into the operation-specific event. With no handler attached, the result and
        /// any error are dropped, because nothing else reads them.
        /// </summary>
        private void OngetArtifactDetailList2OperationCompleted(object arg) {
            if ((this.getArtifactDetailList2CompletedEvent != null)) {
                // The cast recovers Results, Error, Cancelled and UserState, which the callback
                // delivers typed only as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on together with the error, the cancellation
                // flag and the caller's state, so a handler can tell which of several calls
                // finished.
                this.getArtifactDetailList2CompletedEvent(this, new getArtifactDetailList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The empty action string sends an empty SOAPAction header. RPC style wraps the parameters
        /// in an element named after the operation, in the request namespace, and reads the reply
        /// from the response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void reorderTrackers(string sessionId, string[] trackerIds) {
            // Blocks until the server answers, and a SOAP fault surfaces here as a SoapException.
            // The operation returns nothing, so the results array from Invoke is ignored.
            this.Invoke("reorderTrackers", new object[] {
                        sessionId,
                        trackerIds});
        }

        /// <summary>
        /// The call is under way when this returns. callback runs when the response arrives, and
        /// asyncState can be read back from the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginreorderTrackers(string sessionId, string[] trackerIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reorderTrackers", new object[] {
                        sessionId,
                        trackerIds}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginreorderTrackers to complete the call. A fault
        /// from the server is rethrown here, not in the callback.
        /// </summary>
        public void EndreorderTrackers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState, so the call carries no token by which CancelAsync could single
        /// it out.
        /// </summary>
        public void reorderTrackersAsync(string sessionId, string[] trackerIds) {
            this.reorderTrackersAsync(sessionId, trackerIds, null);
        }
        
        public void reorderTrackersAsync(string sessionId, string[] trackerIds, object userState) {
            // The same lazy creation as the other Async methods. The completed-callback field is
            // the only per-operation state the event path keeps between calls.
            if ((this.reorderTrackersOperationCompleted == null)) {
                this.reorderTrackersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreorderTrackersOperationCompleted);
            }
            // Both values go out in the same order as the synchronous reorderTrackers sends them,
            // so the server sees identical requests from every calling style.
            this.InvokeAsync("reorderTrackers", new object[] {
                        sessionId,
                        trackerIds}, this.reorderTrackersOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation has no result to expose, so plain AsyncCompletedEventArgs with the
        /// error, cancellation flag and state are enough.
        /// </summary>
        private void OnreorderTrackersOperationCompleted(object arg) {
            if ((this.reorderTrackersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reorderTrackersCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response element from which the deserializer reads the
        /// TrackerUnitSoapList.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUnitsByProjectReturn")]
        public TrackerUnitSoapList getUnitsByProject(string sessionId, string projectId) {
            // Invoke returns one array entry for the return value plus one for each out parameter.
            // With no out parameters here, the array holds just the return value.
            object[] results = this.Invoke("getUnitsByProject", new object[] {
                        sessionId,
                        projectId});
            // If the response element is nil, results[0] is null and the cast passes null through
            // rather than throwing, so a null list can reach the caller.
            return ((TrackerUnitSoapList)(results[0]));
        }

        /// <summary>
        /// Takes the same two strings as getUnitsByProject. The typed list is only available after
        /// EndgetUnitsByProject is called.
        /// </summary>
        public System.IAsyncResult BegingetUnitsByProject(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUnitsByProject", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        public TrackerUnitSoapList EndgetUnitsByProject(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any error from the asynchronous call, so the cast below runs only
            // when a response arrived.
            object[] results = this.EndInvoke(asyncResult);
            return ((TrackerUnitSoapList)(results[0]));
        }
        
        public void getUnitsByProjectAsync(string sessionId, string projectId) {
            // Forwards a null userState, so this call cannot later be cancelled on its own.
            this.getUnitsByProjectAsync(sessionId, projectId, null);
        }
        
        public void getUnitsByProjectAsync(string sessionId, string projectId, object userState) {
            // Reuses the stored delegate after the first call; the handler it wraps raises
            // getUnitsByProjectCompletedEvent.
            if ((this.getUnitsByProjectOperationCompleted == null)) {
                this.getUnitsByProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUnitsByProjectOperationCompleted);
            }
            this.InvokeAsync("getUnitsByProject", new object[] {
                        sessionId,
                        projectId}, this.getUnitsByProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the typed completed args can carry the returned TrackerUnitSoapList
        /// to the handler.
        /// </summary>
        private void OngetUnitsByProjectOperationCompleted(object arg) {
            if ((this.getUnitsByProjectCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUnitsByProjectCompletedEvent(this, new getUnitsByProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style binding in the same namespaces as the other operations. The return attribute
        /// names the element that carries the moved artifact.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveArtifact2Return")]
        public Artifact2SoapDO moveArtifact2(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            // All four parameters are strings, so swapping targetFolderId and newAssignee would
            // still compile but send the wrong values. The array order must mirror the signature.
            object[] results = this.Invoke("moveArtifact2", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee});
            // The service's reply is deserialized as an Artifact2SoapDO and handed back through
            // results[0].
            return ((Artifact2SoapDO)(results[0]));
        }

        /// <summary>
        /// Same positional array as moveArtifact2, with the caller's callback and state added after
        /// it.
        /// </summary>
        public System.IAsyncResult BeginmoveArtifact2(string sessionId, string artifactId, string targetFolderId, string newAssignee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveArtifact2", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginmoveArtifact2 call. An exception stored during the call is thrown here
        /// before the cast runs.
        /// </summary>
        public Artifact2SoapDO EndmoveArtifact2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapDO)(results[0]));
        }
        
        public void moveArtifact2Async(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            // Convenience overload that sends a null userState.
            this.moveArtifact2Async(sessionId, artifactId, targetFolderId, newAssignee, null);
        }
        
        /// <summary>
        /// Event-based move. The handler receives moveArtifact2CompletedEventArgs built from the
        /// same Results array that Invoke would return.
        /// </summary>
        public void moveArtifact2Async(string sessionId, string artifactId, string targetFolderId, string newAssignee, object userState) {
            if ((this.moveArtifact2OperationCompleted == null)) {
                this.moveArtifact2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveArtifact2OperationCompleted);
            }
            this.InvokeAsync("moveArtifact2", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, this.moveArtifact2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in moveArtifact2CompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OnmoveArtifact2OperationCompleted(object arg) {
            if ((this.moveArtifact2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveArtifact2CompletedEvent(this, new moveArtifact2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns nothing, so the method has no return attribute and only the
        /// request and response namespaces matter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setArtifactRank(string sessionId, string planningFolderId, string artfToRankId, string artfBeforeId, string artfAfterId) {
            // Five string arguments in fixed order: planningFolderId, artfToRankId, artfBeforeId
            // and artfAfterId. Swapping artfBeforeId and artfAfterId type-checks but sends them in
            // each other's place.
            this.Invoke("setArtifactRank", new object[] {
                        sessionId,
                        planningFolderId,
                        artfToRankId,
                        artfBeforeId,
                        artfAfterId});
        }

        /// <summary>
        /// Adds the callback and state after the five strings. The array itself is identical to the
        /// synchronous call.
        /// </summary>
        public System.IAsyncResult BeginsetArtifactRank(string sessionId, string planningFolderId, string artfToRankId, string artfBeforeId, string artfAfterId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setArtifactRank", new object[] {
                        sessionId,
                        planningFolderId,
                        artfToRankId,
                        artfBeforeId,
                        artfAfterId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the rank call and surfaces any fault. There is no value to return.
        /// </summary>
        public void EndsetArtifactRank(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setArtifactRankAsync(string sessionId, string planningFolderId, string artfToRankId, string artfBeforeId, string artfAfterId) {
            // Calls the full overload with a null userState.
            this.setArtifactRankAsync(sessionId, planningFolderId, artfToRankId, artfBeforeId, artfAfterId, null);
        }
        
        public void setArtifactRankAsync(string sessionId, string planningFolderId, string artfToRankId, string artfBeforeId, string artfAfterId, object userState) {
            // Creates the ranking completion delegate once per client instance.
            if ((this.setArtifactRankOperationCompleted == null)) {
                this.setArtifactRankOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactRankOperationCompleted);
            }
            this.InvokeAsync("setArtifactRank", new object[] {
                        sessionId,
                        planningFolderId,
                        artfToRankId,
                        artfBeforeId,
                        artfAfterId}, this.setArtifactRankOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setArtifactRankCompletedEvent with plain AsyncCompletedEventArgs, because the
        /// operation returns nothing.
        /// </summary>
        private void OnsetArtifactRankOperationCompleted(object arg) {
            if ((this.setArtifactRankCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setArtifactRankCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends seven values. The three flags are adjacent bools, so their order is easy to get
        /// wrong without any compile error.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addDateField(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText) {
            // Positional layout: index 0 sessionId, 1 trackerId, 2 fieldName, 3 isRequired, 4
            // isDisabled, 5 isHiddenOnCreate, 6 helpText. For example, passing true, false, true
            // puts true at indices 3 and 5.
            this.Invoke("addDateField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText});
        }

        /// <summary>
        /// Same seven-value array as addDateField, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginaddDateField(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addDateField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous field creation and rethrows any fault from the server.
        /// </summary>
        public void EndaddDateField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addDateFieldAsync(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText) {
            // Passes null as userState to the full overload.
            this.addDateFieldAsync(sessionId, trackerId, fieldName, isRequired, isDisabled, isHiddenOnCreate, helpText, null);
        }
        
        public void addDateFieldAsync(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string helpText, object userState) {
            // Lazy creation of the completion delegate shared by every addDateFieldAsync call on
            // this instance.
            if ((this.addDateFieldOperationCompleted == null)) {
                this.addDateFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddDateFieldOperationCompleted);
            }
            this.InvokeAsync("addDateField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        helpText}, this.addDateFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the date-field completed event with error, cancellation and state only, since the
        /// service returns nothing.
        /// </summary>
        private void OnaddDateFieldOperationCompleted(object arg) {
            if ((this.addDateFieldCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addDateFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// objectId and fieldId are both strings, so their order in the array is the only thing
        /// that tells the server which is which.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteField(string sessionId, string objectId, string fieldId) {
            // Blocks until the server confirms the deletion or throws a SoapException on a fault.
            this.Invoke("deleteField", new object[] {
                        sessionId,
                        objectId,
                        fieldId});
        }

        /// <summary>
        /// Starts the deletion with the same three positional strings as the synchronous call.
        /// </summary>
        public System.IAsyncResult BegindeleteField(string sessionId, string objectId, string fieldId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteField", new object[] {
                        sessionId,
                        objectId,
                        fieldId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the deletion started by BegindeleteField.
        /// </summary>
        public void EnddeleteField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload without a state object; forwards null.
        /// </summary>
        public void deleteFieldAsync(string sessionId, string objectId, string fieldId) {
            this.deleteFieldAsync(sessionId, objectId, fieldId, null);
        }
        
        public void deleteFieldAsync(string sessionId, string objectId, string fieldId, object userState) {
            // Builds the deletion completion delegate on the first call only.
            if ((this.deleteFieldOperationCompleted == null)) {
                this.deleteFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFieldOperationCompleted);
            }
            this.InvokeAsync("deleteField", new object[] {
                        sessionId,
                        objectId,
                        fieldId}, this.deleteFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result to pass on, so only the error, the cancellation flag and the state reach the
        /// handler.
        /// </summary>
        private void OndeleteFieldOperationCompleted(object arg) {
            if ((this.deleteFieldCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response element from which the ArtifactDetailSoapList is
        /// read.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactDetailListReturn")]
        public ArtifactDetailSoapList getArtifactDetailList(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
            // Nine positional values. startIndex and maxRows are boxed ints at indices 5 and 6,
            // and the two bool flags sit at indices 7 and 8, so reordering parameters here breaks
            // the request without a compile error.
            object[] results = this.Invoke("getArtifactDetailList", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery});
            // Index zero holds the deserialized list, or null if the response element is nil.
            return ((ArtifactDetailSoapList)(results[0]));
        }

        /// <summary>
        /// Same nine-value array as the synchronous call, with the callback and state after it.
        /// </summary>
        public System.IAsyncResult BegingetArtifactDetailList(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactDetailList", new object[] {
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
        
        /// <summary>
        /// EndInvoke throws any stored error before the list is cast and returned.
        /// </summary>
        public ArtifactDetailSoapList EndgetArtifactDetailList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDetailSoapList)(results[0]));
        }
        
        public void getArtifactDetailListAsync(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
            // Passes a null userState to the full overload.
            this.getArtifactDetailListAsync(sessionId, trackerId, selectedColumns, filters, sortKeys, startIndex, maxRows, exceptionIfExpiredCache, forceNewQuery, null);
        }
        
        /// <summary>
        /// Event-based form of the same query. The typed list reaches the handler through
        /// getArtifactDetailListCompletedEventArgs.
        /// </summary>
        public void getArtifactDetailListAsync(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, object userState) {
            if ((this.getArtifactDetailListOperationCompleted == null)) {
                this.getArtifactDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactDetailListOperationCompleted);
            }
            this.InvokeAsync("getArtifactDetailList", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery}, this.getArtifactDetailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed completed args from the raw Results array when a handler is attached.
        /// </summary>
        private void OngetArtifactDetailListOperationCompleted(object arg) {
            if ((this.getArtifactDetailListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactDetailListCompletedEvent(this, new getArtifactDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response element that holds the ArtifactSoapDO.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactDataReturn")]
        public ArtifactSoapDO getArtifactData(string sessionId, string artifactId) {
            // Sends sessionId and artifactId in that order and blocks for the reply.
            object[] results = this.Invoke("getArtifactData", new object[] {
                        sessionId,
                        artifactId});
            // A nil response element yields null here without an exception.
            return ((ArtifactSoapDO)(results[0]));
        }

        /// <summary>
        /// Same two strings as getArtifactData, plus the callback and state.
        /// </summary>
        public System.IAsyncResult BegingetArtifactData(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactData", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by BegingetArtifactData and casts element zero.
        /// </summary>
        public ArtifactSoapDO EndgetArtifactData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactSoapDO)(results[0]));
        }
        
        public void getArtifactDataAsync(string sessionId, string artifactId) {
            // Forwards a null userState.
            this.getArtifactDataAsync(sessionId, artifactId, null);
        }
        
        public void getArtifactDataAsync(string sessionId, string artifactId, object userState) {
            // Creates the completion delegate on first use.
            if ((this.getArtifactDataOperationCompleted == null)) {
                this.getArtifactDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactDataOperationCompleted);
            }
            this.InvokeAsync("getArtifactData", new object[] {
                        sessionId,
                        artifactId}, this.getArtifactDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the handler can read the artifact through
        /// getArtifactDataCompletedEventArgs.
        /// </summary>
        private void OngetArtifactDataOperationCompleted(object arg) {
            if ((this.getArtifactDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactDataCompletedEvent(this, new getArtifactDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven values of mixed types. The two ints and the three bools are boxed, and
        /// defaultValue, helpText and pattern are strings that can trade places unnoticed.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addTextField(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern) {
            // Positional layout: 0 sessionId, 1 trackerId, 2 fieldName, 3 displayColumns, 4
            // displayLines, 5 to 7 the bool flags, 8 defaultValue, 9 helpText, 10 pattern. For
            // example, displayColumns 40 and displayLines 3 are sent at indices 3 and 4.
            this.Invoke("addTextField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayColumns,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValue,
                        helpText,
                        pattern});
        }

        /// <summary>
        /// Same eleven-value array as addTextField, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginaddTextField(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addTextField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayColumns,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValue,
                        helpText,
                        pattern}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the text-field creation and rethrows any fault from the server.
        /// </summary>
        public void EndaddTextField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addTextFieldAsync(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern) {
            // Forwards every argument plus a null userState.
            this.addTextFieldAsync(sessionId, trackerId, fieldName, displayColumns, displayLines, isRequired, isDisabled, isHiddenOnCreate, defaultValue, helpText, pattern, null);
        }
        
        public void addTextFieldAsync(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern, object userState) {
            // The delegate is created once and reused by later addTextFieldAsync calls on this
            // instance.
            if ((this.addTextFieldOperationCompleted == null)) {
                this.addTextFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddTextFieldOperationCompleted);
            }
            this.InvokeAsync("addTextField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayColumns,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValue,
                        helpText,
                        pattern}, this.addTextFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so the event gets plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnaddTextFieldOperationCompleted(object arg) {
            if ((this.addTextFieldCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addTextFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return attribute names the element that holds the WorkflowTransition2SoapList.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllowedWorkflowTransitionList2Return")]
        public WorkflowTransition2SoapList getAllowedWorkflowTransitionList2(string sessionId, string trackerId) {
            // Sends sessionId and trackerId and blocks for the transition list.
            object[] results = this.Invoke("getAllowedWorkflowTransitionList2", new object[] {
                        sessionId,
                        trackerId});
            // The cast yields null if the server returned a nil element.
            return ((WorkflowTransition2SoapList)(results[0]));
        }

        /// <summary>
        /// Starts the same request without blocking; read the list through
        /// EndgetAllowedWorkflowTransitionList2.
        /// </summary>
        public System.IAsyncResult BegingetAllowedWorkflowTransitionList2(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllowedWorkflowTransitionList2", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any stored error, then casts element zero to the list type.
        /// </summary>
        public WorkflowTransition2SoapList EndgetAllowedWorkflowTransitionList2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowTransition2SoapList)(results[0]));
        }
        
        public void getAllowedWorkflowTransitionList2Async(string sessionId, string trackerId) {
            // Passes a null userState to the full overload.
            this.getAllowedWorkflowTransitionList2Async(sessionId, trackerId, null);
        }
        
        public void getAllowedWorkflowTransitionList2Async(string sessionId, string trackerId, object userState) {
            // Creates the completion delegate once.
            if ((this.getAllowedWorkflowTransitionList2OperationCompleted == null)) {
                this.getAllowedWorkflowTransitionList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllowedWorkflowTransitionList2OperationCompleted);
            }
            this.InvokeAsync("getAllowedWorkflowTransitionList2", new object[] {
                        sessionId,
                        trackerId}, this.getAllowedWorkflowTransitionList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results so the typed args can expose the transition list.
        /// </summary>
        private void OngetAllowedWorkflowTransitionList2OperationCompleted(object arg) {
            if ((this.getAllowedWorkflowTransitionList2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllowedWorkflowTransitionList2CompletedEvent(this, new getAllowedWorkflowTransitionList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the list operations, this one returns a bare array; the return attribute names
        /// the element that holds it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFieldsReturn")]
        public TrackerFieldSoapDO[] getFields(string sessionId, string trackerId) {
            // Blocks for the reply. The two strings are sent in parameter order.
            object[] results = this.Invoke("getFields", new object[] {
                        sessionId,
                        trackerId});
            // The deserializer builds a TrackerFieldSoapDO array, so the cast is to the array
            // type. A nil element gives a null array rather than an empty one.
            return ((TrackerFieldSoapDO[])(results[0]));
        }

        /// <summary>
        /// Starts the field query. The array is available only after EndgetFields is called.
        /// </summary>
        public System.IAsyncResult BegingetFields(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFields", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BegingetFields. Errors are rethrown by EndInvoke before the cast, and a nil
        /// reply yields null.
        /// </summary>
        public TrackerFieldSoapDO[] EndgetFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TrackerFieldSoapDO[])(results[0]));
        }
    }
}
