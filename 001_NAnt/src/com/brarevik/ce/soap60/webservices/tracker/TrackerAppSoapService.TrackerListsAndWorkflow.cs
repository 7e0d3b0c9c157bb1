/*
 * Wraps a set of SOAP tracker operations behind client calls: adding a single-select child field,
 * setting a field, creating artifacts with two signatures, listing trackers in three shapes,
 * reading one tracker's data, and reading or copying workflow transitions. Each operation is
 * exposed up to four ways: a blocking method that calls Invoke, a Begin/End pair on the
 * IAsyncResult pattern, and two Async overloads that use InvokeAsync and report back through a
 * Completed event. Every variant passes the same operation name string and packs its arguments
 * into an object array in the same order. That name and order must stay in step with the
 * synchronous method carrying the SoapRpcMethod attribute, because the base protocol looks up the
 * SOAP metadata by that name. The Async paths share per-operation callback fields that are created
 * on first use and then reused.
 */
namespace com.brarevik.ce.soap60.webservices.tracker {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginaddSingleSelectChildField(string sessionId, string trackerId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking and returns the IAsyncResult at once. The seven
            // values must sit in the same order as the parameters of the synchronous method of the
            // same name, since the base protocol serializes them by position against that method's
            // metadata. The callback, if given, runs when the response arrives, and the caller
            // must then pass the IAsyncResult to EndaddSingleSelectChildField.
            return this.BeginInvoke("addSingleSelectChildField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        fieldValues,
                        parentFieldId,
                        parentChildFieldValueMap,
                        helpText}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddSingleSelectChildField(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply is in and rethrows any SOAP fault or transport
            // error raised during the call. The operation returns nothing, so the result array is
            // discarded, but calling this is still the only way a Begin caller learns whether the
            // call failed.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addSingleSelectChildFieldAsync(string sessionId, string trackerId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText) {
            // Forwards with a null userState, so the Completed event for this call reports a null
            // UserState and it cannot be told apart from other pending calls made the same way.
            this.addSingleSelectChildFieldAsync(sessionId, trackerId, fieldName, fieldValues, parentFieldId, parentChildFieldValueMap, helpText, null);
        }
        
        /// <remarks/>
        public void addSingleSelectChildFieldAsync(string sessionId, string trackerId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText, object userState) {
            // The SendOrPostCallback is built only on the first Async call and kept in a field, so
            // later calls reuse the same delegate instead of allocating a new one each time.
            if ((this.addSingleSelectChildFieldOperationCompleted == null)) {
                this.addSingleSelectChildFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSingleSelectChildFieldOperationCompleted);
            }
            // InvokeAsync returns at once; when the call ends, the base protocol posts the stored
            // callback through the synchronization context captured here, so the Completed event
            // is raised on the caller's context (for example a UI thread) rather than a worker
            // thread. The userState is also the key the caller can pass to CancelAsync.
            this.InvokeAsync("addSingleSelectChildField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        fieldValues,
                        parentFieldId,
                        parentChildFieldValueMap,
                        helpText}, this.addSingleSelectChildFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted result of an addSingleSelectChildField call made through InvokeAsync
        /// and turns it into the public Completed event.
        /// </summary>
        private void OnaddSingleSelectChildFieldOperationCompleted(object arg) {
            // With no handler attached the result, including any error, is dropped silently, so
            // Async callers must subscribe before calling to see failures.
            if ((this.addSingleSelectChildFieldCompleted != null)) {
                // The posted argument is always the InvokeCompletedEventArgs built by the base
                // protocol, so this cast holds for every callback routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so only the error, the cancel flag and the
                // userState are passed on; a failed call surfaces here as a non-null Error instead
                // of an exception.
                this.addSingleSelectChildFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setField2(string sessionId, string objectId, TrackerField2SoapDO fieldData) {
            // Blocks until the server answers; a SOAP fault comes back as an exception thrown from
            // Invoke. The three values map by position to sessionId, objectId and fieldData, and
            // the result array is ignored because the operation returns nothing.
            this.Invoke("setField2", new object[] {
                        sessionId,
                        objectId,
                        fieldData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetField2(string sessionId, string objectId, TrackerField2SoapDO fieldData, System.AsyncCallback callback, object asyncState) {
            // Same three values in the same order as setField2; the returned IAsyncResult must
            // later be handed to EndsetField2 to finish the call.
            return this.BeginInvoke("setField2", new object[] {
                        sessionId,
                        objectId,
                        fieldData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetField2(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the setField2 request; nothing is returned because the
            // reply carries no value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setField2Async(string sessionId, string objectId, TrackerField2SoapDO fieldData) {
            // Delegates to the four-argument overload with a null userState.
            this.setField2Async(sessionId, objectId, fieldData, null);
        }
        
        /// <remarks/>
        public void setField2Async(string sessionId, string objectId, TrackerField2SoapDO fieldData, object userState) {
            // The callback delegate for setField2 is created lazily and shared by every later
            // setField2Async call on this instance.
            if ((this.setField2OperationCompleted == null)) {
                this.setField2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetField2OperationCompleted);
            }
            // Queues the request and returns; completion comes back through
            // OnsetField2OperationCompleted on the context captured at this point.
            this.InvokeAsync("setField2", new object[] {
                        sessionId,
                        objectId,
                        fieldData}, this.setField2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes a finished setField2Async call to the setField2Completed event.
        /// </summary>
        private void OnsetField2OperationCompleted(object arg) {
            // No subscribers means the outcome is discarded without any trace.
            if ((this.setField2Completed != null)) {
                // The base protocol always posts an InvokeCompletedEventArgs, which carries the
                // error, the cancel flag and the userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs suffice because setField2 returns nothing;
                // handlers must check Error, since a fault is not thrown on this path.
                this.setField2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createArtifact4Return")]
        public Artifact3SoapDO createArtifact4(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, bool autoSummingPoints, string assignedUsername, string releaseId, string planningFolderId, string teamId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments, string[] tagNames) {
            // Sends all 21 values in one RPC call; their positions must match the parameter list
            // exactly, so priority is the ninth entry and tagNames the twenty-first. Unlike
            // createArtifact, this form also carries autoSummingPoints, teamId, an attachment
            // array and tag names, while the single attachment file name, MIME type and file id
            // are absent.
            object[] results = this.Invoke("createArtifact4", new object[] {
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
                        autoSummingPoints,
                        assignedUsername,
                        releaseId,
                        planningFolderId,
                        teamId,
                        flexFields,
                        attachments,
                        tagNames});
            // Invoke returns the return value first, followed by any out parameters; there are
            // none here, so the array holds one element and index 0 is the created artifact. A
            // null reply stays null, and a reply of another type makes the cast throw.
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateArtifact4(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, bool autoSummingPoints, string assignedUsername, string releaseId, string planningFolderId, string teamId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments, string[] tagNames, System.AsyncCallback callback, object asyncState) {
            // Starts createArtifact4 without blocking, passing the same 21 values in the same
            // order as the blocking form.
            return this.BeginInvoke("createArtifact4", new object[] {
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
                        autoSummingPoints,
                        assignedUsername,
                        releaseId,
                        planningFolderId,
                        teamId,
                        flexFields,
                        attachments,
                        tagNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact3SoapDO EndcreateArtifact4(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply and rethrows any fault before the result array is
            // read.
            object[] results = this.EndInvoke(asyncResult);
            // As in the blocking call, element 0 is the return value, cast to the artifact type.
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createArtifact4Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, bool autoSummingPoints, string assignedUsername, string releaseId, string planningFolderId, string teamId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments, string[] tagNames) {
            // Forwards every argument unchanged and adds a null userState as the final argument.
            this.createArtifact4Async(sessionId, trackerId, title, description, group, category, status, customer, priority, estimatedEffort, remainingEffort, autosumming, points, autoSummingPoints, assignedUsername, releaseId, planningFolderId, teamId, flexFields, attachments, tagNames, null);
        }
        
        /// <remarks/>
        public void createArtifact4Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, bool autoSummingPoints, string assignedUsername, string releaseId, string planningFolderId, string teamId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments, string[] tagNames, object userState) {
            // Lazily creates the createArtifact4 completion delegate once and keeps it for later
            // calls.
            if ((this.createArtifact4OperationCompleted == null)) {
                this.createArtifact4OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifact4OperationCompleted);
            }
            // The argument array here must keep the same 21-entry order as in the blocking and
            // Begin forms, since all three serialize against the same method metadata.
            this.InvokeAsync("createArtifact4", new object[] {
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
                        autoSummingPoints,
                        assignedUsername,
                        releaseId,
                        planningFolderId,
                        teamId,
                        flexFields,
                        attachments,
                        tagNames}, this.createArtifact4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts a finished createArtifact4Async call into the createArtifact4Completed event.
        /// </summary>
        private void OncreateArtifact4OperationCompleted(object arg) {
            // Skipped entirely when nobody is subscribed, so the created artifact and any error
            // are lost.
            if ((this.createArtifact4Completed != null)) {
                // The posted object is the base protocol's InvokeCompletedEventArgs holding the
                // raw result array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the raw Results array is handed on so the event
                // arguments can expose the returned artifact; if Error is set, the results should
                // not be relied on.
                this.createArtifact4Completed(this, new createArtifact4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllowedWorkflowTransitionListReturn")]
        public WorkflowTransitionSoapList getAllowedWorkflowTransitionList(string sessionId, string trackerId) {
            // Sends only the session and tracker ids; the reply is a single list object.
            object[] results = this.Invoke("getAllowedWorkflowTransitionList", new object[] {
                        sessionId,
                        trackerId});
            // Element 0 of the result array is the returned list; the cast throws if the server
            // sends back a different type.
            return ((WorkflowTransitionSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllowedWorkflowTransitionList(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            // Begin form of getAllowedWorkflowTransitionList; the same two values in the same
            // order.
            return this.BeginInvoke("getAllowedWorkflowTransitionList", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowTransitionSoapList EndgetAllowedWorkflowTransitionList(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any SOAP fault raised by the call.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the list from element 0, exactly as the blocking method does.
            return ((WorkflowTransitionSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getAllowedWorkflowTransitionListAsync(string sessionId, string trackerId) {
            // Passes a null userState to the full overload.
            this.getAllowedWorkflowTransitionListAsync(sessionId, trackerId, null);
        }
        
        /// <remarks/>
        public void getAllowedWorkflowTransitionListAsync(string sessionId, string trackerId, object userState) {
            // Creates the completion delegate only once per instance.
            if ((this.getAllowedWorkflowTransitionListOperationCompleted == null)) {
                this.getAllowedWorkflowTransitionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllowedWorkflowTransitionListOperationCompleted);
            }
            // Starts the request and returns; the result arrives through
            // OngetAllowedWorkflowTransitionListOperationCompleted.
            this.InvokeAsync("getAllowedWorkflowTransitionList", new object[] {
                        sessionId,
                        trackerId}, this.getAllowedWorkflowTransitionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posts the outcome of getAllowedWorkflowTransitionListAsync to its public event.
        /// </summary>
        private void OngetAllowedWorkflowTransitionListOperationCompleted(object arg) {
            // Without a handler the returned list is discarded.
            if ((this.getAllowedWorkflowTransitionListCompleted != null)) {
                // Casts the posted object to the base protocol's completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is kept so the event arguments can hand the transition list
                // back to the handler.
                this.getAllowedWorkflowTransitionListCompleted(this, new getAllowedWorkflowTransitionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTracker2ListReturn")]
        public Tracker2SoapList getTracker2List(string sessionId, string projectId) {
            // Requests the tracker list for one project; this call takes a projectId, whereas
            // getTracker2Data takes a trackerId.
            object[] results = this.Invoke("getTracker2List", new object[] {
                        sessionId,
                        projectId});
            // Element 0 is the single return value; no out parameters follow it.
            return ((Tracker2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTracker2List(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Begin form; the callback and asyncState come after the two call values.
            return this.BeginInvoke("getTracker2List", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker2SoapList EndgetTracker2List(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives, then rethrows any fault from the call.
            object[] results = this.EndInvoke(asyncResult);
            // Reads and casts element 0 to the list type.
            return ((Tracker2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getTracker2ListAsync(string sessionId, string projectId) {
            // Forwards with a null userState.
            this.getTracker2ListAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getTracker2ListAsync(string sessionId, string projectId, object userState) {
            // The getTracker2List completion delegate is created on first use and reused after
            // that.
            if ((this.getTracker2ListOperationCompleted == null)) {
                this.getTracker2ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTracker2ListOperationCompleted);
            }
            // Queues the request; the handler runs later on the context captured here.
            this.InvokeAsync("getTracker2List", new object[] {
                        sessionId,
                        projectId}, this.getTracker2ListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTracker2ListCompleted for a finished Async call.
        /// </summary>
        private void OngetTracker2ListOperationCompleted(object arg) {
            // Nothing happens if no handler is attached.
            if ((this.getTracker2ListCompleted != null)) {
                // The posted object is always the base protocol's completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries the raw result array into the event so the list can be read from it.
                this.getTracker2ListCompleted(this, new getTracker2ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTracker3ListReturn")]
        public Tracker3SoapList getTracker3List(string sessionId, string projectId) {
            // Requests the project's tracker list in the shape that getTracker3List returns; the
            // request is the same as getTracker2List, and only the operation name and result type
            // differ.
            object[] results = this.Invoke("getTracker3List", new object[] {
                        sessionId,
                        projectId});
            // Element 0 of the result array is the returned list.
            return ((Tracker3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTracker3List(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Begin form of getTracker3List with the same two values.
            return this.BeginInvoke("getTracker3List", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker3SoapList EndgetTracker3List(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts element 0 just as the blocking method does.
            return ((Tracker3SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getTracker3ListAsync(string sessionId, string projectId) {
            // Forwards with a null userState.
            this.getTracker3ListAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getTracker3ListAsync(string sessionId, string projectId, object userState) {
            // The getTracker3List completion delegate is built once and cached.
            if ((this.getTracker3ListOperationCompleted == null)) {
                this.getTracker3ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTracker3ListOperationCompleted);
            }
            // Starts the request and returns without waiting.
            this.InvokeAsync("getTracker3List", new object[] {
                        sessionId,
                        projectId}, this.getTracker3ListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTracker3ListCompleted when an Async call finishes.
        /// </summary>
        private void OngetTracker3ListOperationCompleted(object arg) {
            // Results are dropped when no handler is attached.
            if ((this.getTracker3ListCompleted != null)) {
                // Casts the posted completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the result array on so the handler can read the returned list.
                this.getTracker3ListCompleted(this, new getTracker3ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTracker2DataReturn")]
        public Tracker2SoapDO getTracker2Data(string sessionId, string trackerId) {
            // Fetches the data for one tracker by its id rather than a project's list.
            object[] results = this.Invoke("getTracker2Data", new object[] {
                        sessionId,
                        trackerId});
            // Element 0 holds the tracker object; a null reply stays null.
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTracker2Data(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            // Begin form; the same two values in the same order.
            return this.BeginInvoke("getTracker2Data", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker2SoapDO EndgetTracker2Data(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the tracker object from element 0.
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getTracker2DataAsync(string sessionId, string trackerId) {
            // Forwards with a null userState.
            this.getTracker2DataAsync(sessionId, trackerId, null);
        }
        
        /// <remarks/>
        public void getTracker2DataAsync(string sessionId, string trackerId, object userState) {
            // The getTracker2Data completion delegate is created once per instance.
            if ((this.getTracker2DataOperationCompleted == null)) {
                this.getTracker2DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTracker2DataOperationCompleted);
            }
            // Queues the request; completion is posted to the context captured here.
            this.InvokeAsync("getTracker2Data", new object[] {
                        sessionId,
                        trackerId}, this.getTracker2DataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns a finished getTracker2DataAsync call into its event.
        /// </summary>
        private void OngetTracker2DataOperationCompleted(object arg) {
            // A missing handler means the outcome is not reported anywhere.
            if ((this.getTracker2DataCompleted != null)) {
                // The posted argument is the base protocol's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Keeps the raw Results so the tracker object reaches the handler.
                this.getTracker2DataCompleted(this, new getTracker2DataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTrackerListReturn")]
        public TrackerSoapList getTrackerList(string sessionId, string projectId) {
            // Requests a project's tracker list in the TrackerSoapList form; the request matches
            // getTracker2List and getTracker3List.
            object[] results = this.Invoke("getTrackerList", new object[] {
                        sessionId,
                        projectId});
            // Element 0 of the result array is the returned list.
            return ((TrackerSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTrackerList(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same two values.
            return this.BeginInvoke("getTrackerList", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TrackerSoapList EndgetTrackerList(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts element 0 to the list type.
            return ((TrackerSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getTrackerListAsync(string sessionId, string projectId) {
            // Forwards with a null userState.
            this.getTrackerListAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getTrackerListAsync(string sessionId, string projectId, object userState) {
            // Builds the getTrackerList completion delegate on first use only.
            if ((this.getTrackerListOperationCompleted == null)) {
                this.getTrackerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTrackerListOperationCompleted);
            }
            // Starts the request and returns immediately.
            this.InvokeAsync("getTrackerList", new object[] {
                        sessionId,
                        projectId}, this.getTrackerListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers a finished getTrackerListAsync call to its event.
        /// </summary>
        private void OngetTrackerListOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.getTrackerListCompleted != null)) {
                // Casts the posted completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result array is passed along so the list can be read by the handler.
                this.getTrackerListCompleted(this, new getTrackerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void copyWorkflowTransitions(string sessionId, string srcTrackerId, string dstTrackerId) {
            // The two tracker ids are positional: the source comes before the destination, so
            // swapping them in this array would send the copy the other way. The call returns
            // nothing, and a fault is thrown from Invoke.
            this.Invoke("copyWorkflowTransitions", new object[] {
                        sessionId,
                        srcTrackerId,
                        dstTrackerId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincopyWorkflowTransitions(string sessionId, string srcTrackerId, string dstTrackerId, System.AsyncCallback callback, object asyncState) {
            // Begin form; the source and destination ids keep the same order as in the blocking
            // call.
            return this.BeginInvoke("copyWorkflowTransitions", new object[] {
                        sessionId,
                        srcTrackerId,
                        dstTrackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcopyWorkflowTransitions(System.IAsyncResult asyncResult) {
            // The only result is success or an exception rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void copyWorkflowTransitionsAsync(string sessionId, string srcTrackerId, string dstTrackerId) {
            // Forwards with a null userState.
            this.copyWorkflowTransitionsAsync(sessionId, srcTrackerId, dstTrackerId, null);
        }
        
        /// <remarks/>
        public void copyWorkflowTransitionsAsync(string sessionId, string srcTrackerId, string dstTrackerId, object userState) {
            // The copyWorkflowTransitions completion delegate is created once and reused.
            if ((this.copyWorkflowTransitionsOperationCompleted == null)) {
                this.copyWorkflowTransitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyWorkflowTransitionsOperationCompleted);
            }
            // Queues the copy request with the source id before the destination id.
            this.InvokeAsync("copyWorkflowTransitions", new object[] {
                        sessionId,
                        srcTrackerId,
                        dstTrackerId}, this.copyWorkflowTransitionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports a finished copyWorkflowTransitionsAsync call through its event.
        /// </summary>
        private void OncopyWorkflowTransitionsOperationCompleted(object arg) {
            // No handler means a failed copy goes unnoticed.
            if ((this.copyWorkflowTransitionsCompleted != null)) {
                // Casts the posted completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs suffice since the copy returns nothing; handlers
                // must check Error.
                this.copyWorkflowTransitionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createArtifactReturn")]
        public ArtifactSoapDO createArtifact(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
            // Sends 20 values by position; the attachment here is a single file name, MIME type
            // and file id, placed after flexFields, and there is no team id or tag list. The reply
            // type also differs from createArtifact4.
            object[] results = this.Invoke("createArtifact", new object[] {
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
            // Element 0 of the single-entry result array is the created artifact.
            return ((ArtifactSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateArtifact(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId, System.AsyncCallback callback, object asyncState) {
            // Begin form of createArtifact, with the same 20 values in the same order.
            return this.BeginInvoke("createArtifact", new object[] {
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
        public ArtifactSoapDO EndcreateArtifact(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any fault before the results are read.
            object[] results = this.EndInvoke(asyncResult);
            // Casts element 0 to the artifact type, as the blocking method does.
            return ((ArtifactSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createArtifactAsync(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
            // Forwards all 20 values and appends a null userState.
            this.createArtifactAsync(sessionId, trackerId, title, description, group, category, status, customer, priority, estimatedEffort, remainingEffort, autosumming, points, assignedUsername, releaseId, planningFolderId, flexFields, attachmentFileName, attachmentMimeType, attachmentFileId, null);
        }
        
        /// <remarks/>
        public void createArtifactAsync(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId, object userState) {
            // The createArtifact completion delegate is built once per instance; it is separate
            // from the one used by createArtifact4.
            if ((this.createArtifactOperationCompleted == null)) {
                this.createArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifactOperationCompleted);
            }
            // The 20-entry order must match the blocking and Begin forms, since all three
            // serialize against the createArtifact metadata.
            this.InvokeAsync("createArtifact", new object[] {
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
                        attachmentFileId}, this.createArtifactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises createArtifactCompleted for a finished createArtifactAsync call.
        /// </summary>
        private void OncreateArtifactOperationCompleted(object arg) {
            // Without a handler the created artifact and any error are dropped.
            if ((this.createArtifactCompleted != null)) {
                // Casts the posted completion data from the base protocol.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results to the event arguments so the handler can read the
                // returned artifact when Error is null.
                this.createArtifactCompleted(this, new createArtifactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
