/*
 * Gives typed, blocking and asynchronous client calls for remote tracker operations sent as SOAP
 * RPC requests. Every operation takes a session id first and comes in three forms: a blocking
 * call, a Begin/End pair, and event-based Async overloads. All forms put their arguments into an
 * object array in declared order and name the operation by string; when there is a result, it is
 * the response's first part, cast to the typed result. The Async forms keep a SendOrPostCallback
 * field per operation, created on first use, which sends completion to that operation's handler
 * and then to its event. CancelAsync forwards a userState to the base.
 */
namespace NAnt.SfeeTasks.SfeeService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class TrackerAppSoapService {
        
        /// <remarks/>
        public void getArtifactDetailList3Async(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, object userState) {
            // The delegate is created on the first async call for this client instance and then
            // reused, so later calls do not allocate a new one; it always points at
            // OngetArtifactDetailList3OperationCompleted.
            if ((this.getArtifactDetailList3OperationCompleted == null)) {
                this.getArtifactDetailList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactDetailList3OperationCompleted);
            }
            // The nine values must stay in the operation's parameter order, because the RPC
            // request is built from this array by position. startIndex and maxRows go out without
            // any range check, so zero or negative values reach the server as given. The call
            // returns at once, and the outcome comes back through the callback together with
            // userState.
            this.InvokeAsync("getArtifactDetailList3", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery}, this.getArtifactDetailList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback after the call finishes, on the synchronization
        /// context that was current when getArtifactDetailList3Async was called. Where no context
        /// is set, as in a console build, it runs on a thread-pool thread. When getArtifactDetailList3CompletedEvent is null, nothing
        /// is raised, so the result and any error are dropped.
        /// </summary>
        private void OngetArtifactDetailList3OperationCompleted(object arg) {
            if ((this.getArtifactDetailList3CompletedEvent != null)) {
                // The async machinery passes an InvokeCompletedEventArgs as arg. It carries the
                // Results array, the Error, the Cancelled flag and the caller's UserState from the
                // getArtifactDetailList3Async call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failure shows up in Error rather than being thrown to the caller of
                // getArtifactDetailList3Async, so a handler must check Error and Cancelled before
                // it uses any result.
                this.getArtifactDetailList3CompletedEvent(this, new getArtifactDetailList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findArtifacts3Return")]
        public Artifact3SoapList findArtifacts3(string sessionId, string queryString, string projectId, bool searchAttachments) {
            // Blocks until the response arrives. queryString and projectId are both strings, so
            // swapping them here would still compile and would send each value in the other's
            // place; only the order of this array ties a value to its parameter.
            object[] results = this.Invoke("findArtifacts3", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments});
            // The first response part is the deserialized findArtifacts3Return element. The cast
            // throws InvalidCastException if that part has another type, and it returns null if
            // the part is null.
            return ((Artifact3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindArtifacts3(string sessionId, string queryString, string projectId, bool searchAttachments, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the handle that
            // EndfindArtifacts3 needs. callback runs once the response is in, and asyncState is
            // handed back on the IAsyncResult.
            return this.BeginInvoke("findArtifacts3", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact3SoapList EndfindArtifacts3(System.IAsyncResult asyncResult) {
            // Waits if the call is still running, then rethrows any failure of the request here
            // rather than in BeginfindArtifacts3. The handle should come from BeginfindArtifacts3,
            // because the result is read as an Artifact3SoapList.
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void findArtifacts3Async(string sessionId, string queryString, string projectId, bool searchAttachments) {
            // A shorthand that passes null as userState, so the completed event reports a null
            // UserState for calls started this way.
            this.findArtifacts3Async(sessionId, queryString, projectId, searchAttachments, null);
        }
        
        /// <remarks/>
        public void findArtifacts3Async(string sessionId, string queryString, string projectId, bool searchAttachments, object userState) {
            // Each operation has its own callback field, so a completion for findArtifacts3 is
            // never routed to another operation's handler.
            if ((this.findArtifacts3OperationCompleted == null)) {
                this.findArtifacts3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindArtifacts3OperationCompleted);
            }
            // Same four values, in the same order, as the blocking findArtifacts3. Completion is
            // posted to OnfindArtifacts3OperationCompleted through the field set just above.
            this.InvokeAsync("findArtifacts3", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments}, this.findArtifacts3OperationCompleted, userState);
        }
        
        private void OnfindArtifacts3OperationCompleted(object arg) {
            // findArtifacts3CompletedEvent is a separate field from getArtifactDetailList3CompletedEvent, so each operation's completion reaches only the
            // target held for that operation. If findArtifacts3CompletedEvent is null, the result is dropped.
            if ((this.findArtifacts3CompletedEvent != null)) {
                // Results is passed on whole, so the typed result, the error, the cancel flag and
                // userState all reach the handler in one object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findArtifacts3CompletedEvent(this, new findArtifacts3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findArtifacts2Return")]
        public Artifact2SoapList findArtifacts2(string sessionId, string queryString, string projectId, bool searchAttachments) {
            // Sends the same four arguments in the same order as findArtifacts3. Only the
            // operation name differs, so the server returns findArtifacts2Return and the cast
            // below expects Artifact2SoapList.
            object[] results = this.Invoke("findArtifacts2", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments});
            // results[0] holds the deserialized return part; a null part comes back as null, and a
            // part of another type makes the cast throw.
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindArtifacts2(string sessionId, string queryString, string projectId, bool searchAttachments, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name as the blocking findArtifacts2, so the response is read
            // with the same return mapping when EndfindArtifacts2 is called.
            return this.BeginInvoke("findArtifacts2", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact2SoapList EndfindArtifacts2(System.IAsyncResult asyncResult) {
            // Any error from the request is thrown here. Pass only a handle that
            // BeginfindArtifacts2 returned, because the result is cast to Artifact2SoapList.
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void findArtifacts2Async(string sessionId, string queryString, string projectId, bool searchAttachments) {
            // Passes null as userState, which then shows up as UserState in the completed event.
            this.findArtifacts2Async(sessionId, queryString, projectId, searchAttachments, null);
        }
        
        /// <remarks/>
        public void findArtifacts2Async(string sessionId, string queryString, string projectId, bool searchAttachments, object userState) {
            // Created once and reused; this field belongs to findArtifacts2 alone.
            if ((this.findArtifacts2OperationCompleted == null)) {
                this.findArtifacts2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindArtifacts2OperationCompleted);
            }
            // The arguments keep the order used by the blocking form, and userState comes back
            // unchanged in the completed event.
            this.InvokeAsync("findArtifacts2", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments}, this.findArtifacts2OperationCompleted, userState);
        }
        
        private void OnfindArtifacts2OperationCompleted(object arg) {
            // If nothing is subscribed to findArtifacts2CompletedEvent, the response, including
            // any error, is dropped without notice.
            if ((this.findArtifacts2CompletedEvent != null)) {
                // The cast holds because this handler is only passed as the completion callback to
                // InvokeAsync, and that callback receives InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes into findArtifacts2CompletedEventArgs, so the
                // handler reads the Artifact2SoapList from there, after checking Error and
                // Cancelled.
                this.findArtifacts2CompletedEvent(this, new findArtifacts2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactData3Return")]
        public Artifact3SoapDO getArtifactData3(string sessionId, string artifactId) {
            // Sends two values, the session first and then artifactId, matching the operation's
            // parameter order.
            object[] results = this.Invoke("getArtifactData3", new object[] {
                        sessionId,
                        artifactId});
            // Returns an Artifact3SoapDO, the same type that setArtifactData3 accepts, so the
            // object read here can be passed back to it.
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactData3(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of getArtifactData3; keep the returned handle for
            // EndgetArtifactData3.
            return this.BeginInvoke("getArtifactData3", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact3SoapDO EndgetArtifactData3(System.IAsyncResult asyncResult) {
            // Rethrows any request failure and casts the first part of the response to
            // Artifact3SoapDO.
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactData3Async(string sessionId, string artifactId) {
            // Passes null as userState to the full overload.
            this.getArtifactData3Async(sessionId, artifactId, null);
        }
        
        /// <remarks/>
        public void getArtifactData3Async(string sessionId, string artifactId, object userState) {
            // The callback for getArtifactData3 is created once per client and then reused.
            if ((this.getArtifactData3OperationCompleted == null)) {
                this.getArtifactData3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactData3OperationCompleted);
            }
            // Two positional arguments, with userState carried through to the completed event.
            this.InvokeAsync("getArtifactData3", new object[] {
                        sessionId,
                        artifactId}, this.getArtifactData3OperationCompleted, userState);
        }
        
        private void OngetArtifactData3OperationCompleted(object arg) {
            // Without a subscriber, the completed call and any error it carries are dropped.
            if ((this.getArtifactData3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over whole to getArtifactData3CompletedEventArgs together with
                // the error, cancel flag and userState.
                this.getArtifactData3CompletedEvent(this, new getArtifactData3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setArtifactData3(string sessionId, Artifact3SoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
            // The operation returns nothing, so the response parts are not read. Success shows
            // only as Invoke returning without an exception. The three attachment strings are
            // separate positional values, so swapping any two of them would compile without
            // complaint.
            this.Invoke("setArtifactData3", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetArtifactData3(string sessionId, Artifact3SoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of setArtifactData3 with the same six values in the same order.
            return this.BeginInvoke("setArtifactData3", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetArtifactData3(System.IAsyncResult asyncResult) {
            // There is no result to read, but EndInvoke must still be called: it ends the pair and
            // rethrows any failure of the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setArtifactData3Async(string sessionId, Artifact3SoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
            // Passes null as userState, so the completion event cannot be told apart by state from
            // other calls started the same way.
            this.setArtifactData3Async(sessionId, artifactData, comment, attachmentFileName, attachmentMimeType, attachmentFileId, null);
        }
        
        /// <remarks/>
        public void setArtifactData3Async(string sessionId, Artifact3SoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId, object userState) {
            // The callback field for setArtifactData3 is created on first use and kept for later
            // calls.
            if ((this.setArtifactData3OperationCompleted == null)) {
                this.setArtifactData3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactData3OperationCompleted);
            }
            // The same six values as the blocking setArtifactData3, sent in that order.
            this.InvokeAsync("setArtifactData3", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId}, this.setArtifactData3OperationCompleted, userState);
        }
        
        private void OnsetArtifactData3OperationCompleted(object arg) {
            // If the event has no subscriber, an error from this update is dropped and no one
            // learns of it.
            if ((this.setArtifactData3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because the operation has no return value;
                // invokeArgs.Results is not read here.
                this.setArtifactData3CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createArtifact3Return")]
        public Artifact3SoapDO createArtifact3(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
            // Sends twenty values in declared order. priority, estimatedEffort, remainingEffort
            // and points are int and autosumming is bool; these five are boxed into the array.
            // Because four of them share the int type, swapping two, such as putting points 8
            // where priority 1 belongs, compiles and is sent without any error.
            object[] results = this.Invoke("createArtifact3", new object[] {
                        sessionId,
                        trackerId,
                        title,
                        description,
                        group,
                        category,
                        status,
                        customer,
                        priority,
                        estimatedEffort,
                        remainingEffort,
                        autosumming,
                        points,
                        assignedUsername,
                        releaseId,
                        planningFolderId,
                        flexFields,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId});
            // The server's reply is cast to Artifact3SoapDO, the same type that getArtifactData3
            // returns.
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateArtifact3(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId, System.AsyncCallback callback, object asyncState) {
            // Same twenty values, in the same order, as the blocking createArtifact3, followed by
            // callback and asyncState.
            return this.BeginInvoke("createArtifact3", new object[] {
                        sessionId,
                        trackerId,
                        title,
                        description,
                        group,
                        category,
                        status,
                        customer,
                        priority,
                        estimatedEffort,
                        remainingEffort,
                        autosumming,
                        points,
                        assignedUsername,
                        releaseId,
                        planningFolderId,
                        flexFields,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact3SoapDO EndcreateArtifact3(System.IAsyncResult asyncResult) {
            // Rethrows any request failure, then casts the first response part to Artifact3SoapDO.
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createArtifact3Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
            // Forwards all twenty values and passes null as userState.
            this.createArtifact3Async(sessionId, trackerId, title, description, group, category, status, customer, priority, estimatedEffort, remainingEffort, autosumming, points, assignedUsername, releaseId, planningFolderId, flexFields, attachmentFileName, attachmentMimeType, attachmentFileId, null);
        }
        
        /// <remarks/>
        public void createArtifact3Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId, object userState) {
            // Created once per client instance; this field belongs to createArtifact3 alone.
            if ((this.createArtifact3OperationCompleted == null)) {
                this.createArtifact3OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifact3OperationCompleted);
            }
            // Keeps the same order as the blocking form, so the boxed int values keep their
            // positions.
            this.InvokeAsync("createArtifact3", new object[] {
                        sessionId,
                        trackerId,
                        title,
                        description,
                        group,
                        category,
                        status,
                        customer,
                        priority,
                        estimatedEffort,
                        remainingEffort,
                        autosumming,
                        points,
                        assignedUsername,
                        releaseId,
                        planningFolderId,
                        flexFields,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId}, this.createArtifact3OperationCompleted, userState);
        }
        
        private void OncreateArtifact3OperationCompleted(object arg) {
            // With no subscriber, the created artifact and any error are dropped, even though the
            // request itself may have succeeded on the server.
            if ((this.createArtifact3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whole, so the handler reads the new Artifact3SoapDO from
                // createArtifact3CompletedEventArgs after checking Error and Cancelled.
                this.createArtifact3CompletedEvent(this, new createArtifact3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveArtifact3Return")]
        public Artifact3SoapDO moveArtifact3(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            // artifactId, targetFolderId and newAssignee are all strings, sent in that order; the
            // compiler cannot catch a swap between them.
            object[] results = this.Invoke("moveArtifact3", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee});
            // The first response part, moveArtifact3Return, is returned as Artifact3SoapDO.
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmoveArtifact3(string sessionId, string artifactId, string targetFolderId, string newAssignee, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the returned handle goes to EndmoveArtifact3.
            return this.BeginInvoke("moveArtifact3", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact3SoapDO EndmoveArtifact3(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request, then casts the result.
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void moveArtifact3Async(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            // Passes null as userState to the full overload.
            this.moveArtifact3Async(sessionId, artifactId, targetFolderId, newAssignee, null);
        }
        
        /// <remarks/>
        public void moveArtifact3Async(string sessionId, string artifactId, string targetFolderId, string newAssignee, object userState) {
            // This operation's own callback field, created once and then reused.
            if ((this.moveArtifact3OperationCompleted == null)) {
                this.moveArtifact3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveArtifact3OperationCompleted);
            }
            // The four values keep the blocking form's order, and userState is passed through.
            this.InvokeAsync("moveArtifact3", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, this.moveArtifact3OperationCompleted, userState);
        }
        
        private void OnmoveArtifact3OperationCompleted(object arg) {
            // Without a subscriber, the result of the move and any error are dropped.
            if ((this.moveArtifact3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over whole to moveArtifact3CompletedEventArgs.
                this.moveArtifact3CompletedEvent(this, new moveArtifact3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void copyWorkflowTransitions2(string sessionId, string srcTrackerId, string dstTrackerId) {
            // srcTrackerId comes before dstTrackerId. Both are strings, so a swap would compile
            // and send the two ids reversed. There is no return value, so success shows only as
            // the absence of an exception.
            this.Invoke("copyWorkflowTransitions2", new object[] {
                        sessionId,
                        srcTrackerId,
                        dstTrackerId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincopyWorkflowTransitions2(string sessionId, string srcTrackerId, string dstTrackerId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same three values in the same order.
            return this.BeginInvoke("copyWorkflowTransitions2", new object[] {
                        sessionId,
                        srcTrackerId,
                        dstTrackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcopyWorkflowTransitions2(System.IAsyncResult asyncResult) {
            // Called even though there is no result, so that any failure is rethrown and the pair
            // completes.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void copyWorkflowTransitions2Async(string sessionId, string srcTrackerId, string dstTrackerId) {
            // Passes null as userState to the full overload.
            this.copyWorkflowTransitions2Async(sessionId, srcTrackerId, dstTrackerId, null);
        }
        
        /// <remarks/>
        public void copyWorkflowTransitions2Async(string sessionId, string srcTrackerId, string dstTrackerId, object userState) {
            // The callback for copyWorkflowTransitions2 is created on first use and then reused.
            if ((this.copyWorkflowTransitions2OperationCompleted == null)) {
                this.copyWorkflowTransitions2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyWorkflowTransitions2OperationCompleted);
            }
            // The two tracker ids keep their source-then-destination order here as well.
            this.InvokeAsync("copyWorkflowTransitions2", new object[] {
                        sessionId,
                        srcTrackerId,
                        dstTrackerId}, this.copyWorkflowTransitions2OperationCompleted, userState);
        }
        
        private void OncopyWorkflowTransitions2OperationCompleted(object arg) {
            // If nothing is subscribed, an error from the copy is dropped without notice.
            if ((this.copyWorkflowTransitions2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries only the error, cancel flag and state, because
                // the operation returns nothing.
                this.copyWorkflowTransitions2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getChildDependency2ListReturn")]
        public ArtifactDependency2SoapList getChildDependency2List(string sessionId, string artifactId) {
            // Sends the session id and the artifact id whose child dependencies are requested, in
            // that order.
            object[] results = this.Invoke("getChildDependency2List", new object[] {
                        sessionId,
                        artifactId});
            // The result is cast to ArtifactDependency2SoapList, the same type that
            // getParentDependency2List returns.
            return ((ArtifactDependency2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetChildDependency2List(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of getChildDependency2List.
            return this.BeginInvoke("getChildDependency2List", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactDependency2SoapList EndgetChildDependency2List(System.IAsyncResult asyncResult) {
            // Rethrows any failure, then casts the first response part.
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDependency2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getChildDependency2ListAsync(string sessionId, string artifactId) {
            // Passes null as userState to the full overload.
            this.getChildDependency2ListAsync(sessionId, artifactId, null);
        }
        
        /// <remarks/>
        public void getChildDependency2ListAsync(string sessionId, string artifactId, object userState) {
            // Created once per client; this field belongs to getChildDependency2List alone.
            if ((this.getChildDependency2ListOperationCompleted == null)) {
                this.getChildDependency2ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChildDependency2ListOperationCompleted);
            }
            // The arguments and order match the blocking form, and userState is passed through.
            this.InvokeAsync("getChildDependency2List", new object[] {
                        sessionId,
                        artifactId}, this.getChildDependency2ListOperationCompleted, userState);
        }
        
        private void OngetChildDependency2ListOperationCompleted(object arg) {
            // With no subscriber, the list and any error are dropped.
            if ((this.getChildDependency2ListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whole to getChildDependency2ListCompletedEventArgs.
                this.getChildDependency2ListCompletedEvent(this, new getChildDependency2ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getParentDependency2ListReturn")]
        public ArtifactDependency2SoapList getParentDependency2List(string sessionId, string artifactId) {
            // Takes the same arguments and returns the same type as getChildDependency2List. Only
            // this operation name decides whether parent or child links are asked for, so the two
            // strings must not be exchanged.
            object[] results = this.Invoke("getParentDependency2List", new object[] {
                        sessionId,
                        artifactId});
            // A null response part comes back as null; a part of another type makes the cast
            // throw.
            return ((ArtifactDependency2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetParentDependency2List(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the returned handle goes to EndgetParentDependency2List.
            return this.BeginInvoke("getParentDependency2List", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactDependency2SoapList EndgetParentDependency2List(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request, then casts the result.
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDependency2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getParentDependency2ListAsync(string sessionId, string artifactId) {
            // Passes null as userState to the full overload.
            this.getParentDependency2ListAsync(sessionId, artifactId, null);
        }
        
        /// <remarks/>
        public void getParentDependency2ListAsync(string sessionId, string artifactId, object userState) {
            // The callback for getParentDependency2List is created once and then reused.
            if ((this.getParentDependency2ListOperationCompleted == null)) {
                this.getParentDependency2ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentDependency2ListOperationCompleted);
            }
            // Two positional values, with userState carried through to the completed event.
            this.InvokeAsync("getParentDependency2List", new object[] {
                        sessionId,
                        artifactId}, this.getParentDependency2ListOperationCompleted, userState);
        }
        
        private void OngetParentDependency2ListOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are dropped.
            if ((this.getParentDependency2ListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over whole to getParentDependency2ListCompletedEventArgs.
                this.getParentDependency2ListCompletedEvent(this, new getParentDependency2ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void reorderTrackers(string sessionId, string[] trackerIds) {
            // trackerIds is sent as a single array argument in the order given; an empty or null
            // array is passed on as it is, with no check here. No result is returned.
            this.Invoke("reorderTrackers", new object[] {
                        sessionId,
                        trackerIds});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreorderTrackers(string sessionId, string[] trackerIds, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same two values.
            return this.BeginInvoke("reorderTrackers", new object[] {
                        sessionId,
                        trackerIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndreorderTrackers(System.IAsyncResult asyncResult) {
            // Ends the pair and rethrows any failure, even though there is no result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void reorderTrackersAsync(string sessionId, string[] trackerIds) {
            // Passes null as userState to the full overload.
            this.reorderTrackersAsync(sessionId, trackerIds, null);
        }
        
        /// <remarks/>
        public void reorderTrackersAsync(string sessionId, string[] trackerIds, object userState) {
            // The callback field for reorderTrackers is created on first use and kept for later
            // calls.
            if ((this.reorderTrackersOperationCompleted == null)) {
                this.reorderTrackersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreorderTrackersOperationCompleted);
            }
            // The array is passed as the second positional value, as in the blocking form.
            this.InvokeAsync("reorderTrackers", new object[] {
                        sessionId,
                        trackerIds}, this.reorderTrackersOperationCompleted, userState);
        }
        
        private void OnreorderTrackersOperationCompleted(object arg) {
            // If nothing is subscribed, an error from the reorder is dropped.
            if ((this.reorderTrackersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and state are reported, because the operation
                // returns no value.
                this.reorderTrackersCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // new hides the base method and simply forwards to it. The userState identifies which
            // pending Async call to cancel, so it should be the value that was given to that
            // call's Async overload.
            base.CancelAsync(userState);
        }
    }
}
