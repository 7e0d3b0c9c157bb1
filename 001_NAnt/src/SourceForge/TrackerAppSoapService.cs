/*
 * Sends RPC-style SOAP calls over HTTP to a remote tracker service, with one remote operation per
 * group of methods. Each operation comes in up to three shapes, and all of them go through the
 * base SoapHttpClientProtocol: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, and event-based overloads through InvokeAsync. In the event-based
 * shape, a private On...OperationCompleted handler receives the result and raises the matching
 * completed event. The operation name string given to the base class must match the name of the
 * attributed blocking method, and the object array must list the arguments in that method's
 * parameter order. Each SendOrPostCallback field is built on first asynchronous use and then
 * reused by later calls on the same instance.
 */
namespace SourceForge {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
                
        /// <summary>
        /// Runs when an event-based createArtifact2 call finishes. The base class passes the
        /// InvokeCompletedEventArgs it built as the untyped arg, which is why the cast below holds
        /// for callbacks registered through InvokeAsync.
        /// </summary>
        private void OncreateArtifact2OperationCompleted(object arg) {
            // With no subscriber attached, the finished call, including any error it carries, is
            // dropped and nothing else reports that it ended.
            if ((this.createArtifact2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the decoded response values. Error, Cancelled and UserState are
                // copied across so a subscriber can tell which call finished and whether it
                // failed. A server fault arrives here in Error rather than as a thrown exception.
                this.createArtifact2CompletedEvent(this, new createArtifact2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// RPC style with an empty SOAPAction; request and response elements are qualified by the
        /// service namespace, which must match what the service expects. The return attribute names
        /// the response element that is read back as the first result value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveArtifact2Return")]
        public Artifact2SoapDO moveArtifact2(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            // Invoke blocks until the reply arrives and throws when the server answers with a SOAP
            // fault or the transport fails. The four strings become request elements named after
            // the parameters, in this order.
            object[] results = this.Invoke("moveArtifact2", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee});
            // There are no out parameters, so the returned array holds only the return value, at
            // index 0.
            return ((Artifact2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmoveArtifact2(string sessionId, string artifactId, string targetFolderId, string newAssignee, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns at once. The callback may run
            // on another thread when the reply arrives, and asyncState comes back through the
            // IAsyncResult.
            return this.BeginInvoke("moveArtifact2", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact2SoapDO EndmoveArtifact2(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult returned by BeginmoveArtifact2. It waits if the call
            // is still running, and any transport error or SOAP fault is thrown here, not in the
            // callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void moveArtifact2Async(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            // Forwards with a null userState, so the completed event sees no state to tell apart
            // overlapping calls made through this overload.
            this.moveArtifact2Async(sessionId, artifactId, targetFolderId, newAssignee, null);
        }
        
        /// <remarks/>
        public void moveArtifact2Async(string sessionId, string artifactId, string targetFolderId, string newAssignee, object userState) {
            // The delegate is created on the first event-based call and reused afterwards, so
            // every moveArtifact2Async call on this instance reports through the same handler.
            if ((this.moveArtifact2OperationCompleted == null)) {
                this.moveArtifact2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveArtifact2OperationCompleted);
            }
            // InvokeAsync returns immediately and captures the caller's synchronization context,
            // so the completion handler runs on that context, such as a forms UI thread. The
            // userState comes back unchanged in the completed event and can be passed to
            // CancelAsync to cancel this call.
            this.InvokeAsync("moveArtifact2", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, this.moveArtifact2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data into moveArtifact2CompletedEventArgs. The raw Results
        /// array is passed whole, so the return value stays at index 0 of what that class receives.
        /// </summary>
        private void OnmoveArtifact2OperationCompleted(object arg) {
            if ((this.moveArtifact2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveArtifact2CompletedEvent(this, new moveArtifact2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Only the blocking method carries the SOAP attributes. The Begin, End and Async variants
        /// below pass this method's name to the base class, which uses it to find this method's
        /// serialization settings, so renaming this method means changing all of those name strings
        /// as well.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllowedWorkflowTransitionListReturn")]
        public WorkflowTransitionSoapList getAllowedWorkflowTransitionList(string sessionId, string trackerId) {
            // Sends two elements, sessionId and trackerId, taken from this method's parameter
            // names and array order.
            object[] results = this.Invoke("getAllowedWorkflowTransitionList", new object[] {
                        sessionId,
                        trackerId});
            // The cast reads the element named getAllowedWorkflowTransitionListReturn, the only
            // value in the array.
            return ((WorkflowTransitionSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllowedWorkflowTransitionList(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            // Packs the same two arguments as the blocking call. The callback and asyncState stay
            // local and are not sent to the server.
            return this.BeginInvoke("getAllowedWorkflowTransitionList", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkflowTransitionSoapList EndgetAllowedWorkflowTransitionList(System.IAsyncResult asyncResult) {
            // EndInvoke yields the same array shape as Invoke, so index 0 is the return value here
            // too.
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowTransitionSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getAllowedWorkflowTransitionListAsync(string sessionId, string trackerId) {
            this.getAllowedWorkflowTransitionListAsync(sessionId, trackerId, null);
        }
        
        /// <remarks/>
        public void getAllowedWorkflowTransitionListAsync(string sessionId, string trackerId, object userState) {
            if ((this.getAllowedWorkflowTransitionListOperationCompleted == null)) {
                this.getAllowedWorkflowTransitionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllowedWorkflowTransitionListOperationCompleted);
            }
            // Returns without a value. The result is reported only through the completion handler
            // below.
            this.InvokeAsync("getAllowedWorkflowTransitionList", new object[] {
                        sessionId,
                        trackerId}, this.getAllowedWorkflowTransitionListOperationCompleted, userState);
        }
        
        private void OngetAllowedWorkflowTransitionListOperationCompleted(object arg) {
            if ((this.getAllowedWorkflowTransitionListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call still raises the event, with Error set, so subscribers need to
                // check Error before using the result.
                this.getAllowedWorkflowTransitionListCompletedEvent(this, new getAllowedWorkflowTransitionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation: the reply has no return element, so there is no return attribute and
        /// nothing is read from a results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void removeArtifactDependency(string sessionId, string originId, string targetId) {
            // Nothing is returned, so the only sign of failure is an exception thrown by Invoke.
            this.Invoke("removeArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveArtifactDependency(string sessionId, string originId, string targetId, System.AsyncCallback callback, object asyncState) {
            // Three string arguments in the order sessionId, originId, targetId. Because all three
            // are strings, a swapped originId and targetId still compiles.
            return this.BeginInvoke("removeArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveArtifactDependency(System.IAsyncResult asyncResult) {
            // Called to finish the call and surface any error. It returns nothing because the
            // operation has no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeArtifactDependencyAsync(string sessionId, string originId, string targetId) {
            this.removeArtifactDependencyAsync(sessionId, originId, targetId, null);
        }
        
        /// <remarks/>
        public void removeArtifactDependencyAsync(string sessionId, string originId, string targetId, object userState) {
            if ((this.removeArtifactDependencyOperationCompleted == null)) {
                // Like the other handlers, this delegate is stored in a field once and reused for
                // later calls.
                this.removeArtifactDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveArtifactDependencyOperationCompleted);
            }
            this.InvokeAsync("removeArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId}, this.removeArtifactDependencyOperationCompleted, userState);
        }
        
        private void OnremoveArtifactDependencyOperationCompleted(object arg) {
            if ((this.removeArtifactDependencyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations use plain AsyncCompletedEventArgs, which carries no result, so
                // Results is not passed on.
                this.removeArtifactDependencyCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The second argument here is projectId, not trackerId. Both are strings, so mixing up
        /// identifiers at a call site compiles without complaint.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTracker2ListReturn")]
        public Tracker2SoapList getTracker2List(string sessionId, string projectId) {
            object[] results = this.Invoke("getTracker2List", new object[] {
                        sessionId,
                        projectId});
            // Casts the single return value named getTracker2ListReturn.
            return ((Tracker2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTracker2List(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTracker2List", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker2SoapList EndgetTracker2List(System.IAsyncResult asyncResult) {
            // Takes the IAsyncResult from BegingetTracker2List. Passing one from a different Begin
            // call cannot produce this operation's result.
            object[] results = this.EndInvoke(asyncResult);
            return ((Tracker2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getTracker2ListAsync(string sessionId, string projectId) {
            // Null userState: the completed event cannot tell this call apart from other calls
            // made the same way.
            this.getTracker2ListAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getTracker2ListAsync(string sessionId, string projectId, object userState) {
            if ((this.getTracker2ListOperationCompleted == null)) {
                this.getTracker2ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTracker2ListOperationCompleted);
            }
            // A second call made before the first completes shares the same callback delegate.
            // Only the userState values tell the two completions apart.
            this.InvokeAsync("getTracker2List", new object[] {
                        sessionId,
                        projectId}, this.getTracker2ListOperationCompleted, userState);
        }
        
        private void OngetTracker2ListOperationCompleted(object arg) {
            if ((this.getTracker2ListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full Results array on to getTracker2ListCompletedEventArgs, together
                // with error, cancellation and state.
                this.getTracker2ListCompletedEvent(this, new getTracker2ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same request shape as getAllowedWorkflowTransitionList, sessionId then trackerId, but it
        /// reads a Tracker2SoapDO from the getTracker2DataReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTracker2DataReturn")]
        public Tracker2SoapDO getTracker2Data(string sessionId, string trackerId) {
            // Blocks the calling thread for the whole HTTP round trip.
            object[] results = this.Invoke("getTracker2Data", new object[] {
                        sessionId,
                        trackerId});
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTracker2Data(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTracker2Data", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker2SoapDO EndgetTracker2Data(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 of the EndInvoke result holds the returned tracker object.
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getTracker2DataAsync(string sessionId, string trackerId) {
            this.getTracker2DataAsync(sessionId, trackerId, null);
        }
        
        /// <remarks/>
        public void getTracker2DataAsync(string sessionId, string trackerId, object userState) {
            if ((this.getTracker2DataOperationCompleted == null)) {
                this.getTracker2DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTracker2DataOperationCompleted);
            }
            // Sends the same two arguments as the blocking call. The completion handler receives
            // the outcome.
            this.InvokeAsync("getTracker2Data", new object[] {
                        sessionId,
                        trackerId}, this.getTracker2DataOperationCompleted, userState);
        }
        
        private void OngetTracker2DataOperationCompleted(object arg) {
            if ((this.getTracker2DataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the completed event with Results, Error, Cancelled and UserState copied
                // from the base class's event args.
                this.getTracker2DataCompletedEvent(this, new getTracker2DataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Void operation that sends a whole Tracker2SoapDO as its second argument. The object is
        /// SOAP-encoded from its serializable members, and the reply carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setTracker2Data(string sessionId, Tracker2SoapDO trackerData) {
            // The array order, sessionId then trackerData, must follow the parameter order above.
            this.Invoke("setTracker2Data", new object[] {
                        sessionId,
                        trackerData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTracker2Data(string sessionId, Tracker2SoapDO trackerData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTracker2Data", new object[] {
                        sessionId,
                        trackerData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTracker2Data(System.IAsyncResult asyncResult) {
            // Nothing comes back, but a fault raised by the server is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTracker2DataAsync(string sessionId, Tracker2SoapDO trackerData) {
            this.setTracker2DataAsync(sessionId, trackerData, null);
        }
        
        /// <remarks/>
        public void setTracker2DataAsync(string sessionId, Tracker2SoapDO trackerData, object userState) {
            if ((this.setTracker2DataOperationCompleted == null)) {
                this.setTracker2DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTracker2DataOperationCompleted);
            }
            // userState is not sent to the server. It only tags the completion for the caller.
            this.InvokeAsync("setTracker2Data", new object[] {
                        sessionId,
                        trackerData}, this.setTracker2DataOperationCompleted, userState);
        }
        
        private void OnsetTracker2DataOperationCompleted(object arg) {
            if ((this.setTracker2DataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs is enough here because setTracker2Data returns nothing.
                this.setTracker2DataCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Six string arguments. The reply's createTracker2Return element is read back as a
        /// Tracker2SoapDO.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createTracker2Return")]
        public Tracker2SoapDO createTracker2(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon) {
            // All six values are strings, so swapping, for example, trackerName and trackerTitle
            // here or at a call site compiles and sends the wrong data to the server.
            object[] results = this.Invoke("createTracker2", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon});
            // The single return value sits at index 0.
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTracker2(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, System.AsyncCallback callback, object asyncState) {
            // The same six strings in the same order as the blocking call, followed by the local
            // callback and asyncState.
            return this.BeginInvoke("createTracker2", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker2SoapDO EndcreateTracker2(System.IAsyncResult asyncResult) {
            // Finishes the call begun by BegincreateTracker2 and yields the Tracker2SoapDO read
            // from the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createTracker2Async(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon) {
            // Forwards all six arguments unchanged and adds a null userState.
            this.createTracker2Async(sessionId, projectId, trackerName, trackerTitle, trackerDescription, icon, null);
        }
        
        /// <remarks/>
        public void createTracker2Async(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, object userState) {
            if ((this.createTracker2OperationCompleted == null)) {
                this.createTracker2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTracker2OperationCompleted);
            }
            // The argument list must stay identical in order to the blocking method's parameters,
            // because the serializer matches array positions to that signature.
            this.InvokeAsync("createTracker2", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon}, this.createTracker2OperationCompleted, userState);
        }
        
        private void OncreateTracker2OperationCompleted(object arg) {
            if ((this.createTracker2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // createTracker2CompletedEventArgs receives the raw results together with error,
                // cancellation and state.
                this.createTracker2CompletedEvent(this, new createTracker2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Void operation that takes an object id and a TrackerField3SoapDO. fieldData is
        /// SOAP-encoded as the third request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setField3(string sessionId, string objectId, TrackerField3SoapDO fieldData) {
            // No return value. Failures appear only as exceptions thrown from Invoke.
            this.Invoke("setField3", new object[] {
                        sessionId,
                        objectId,
                        fieldData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetField3(string sessionId, string objectId, TrackerField3SoapDO fieldData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setField3", new object[] {
                        sessionId,
                        objectId,
                        fieldData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetField3(System.IAsyncResult asyncResult) {
            // Surfaces any fault from the matching BeginsetField3 call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setField3Async(string sessionId, string objectId, TrackerField3SoapDO fieldData) {
            this.setField3Async(sessionId, objectId, fieldData, null);
        }
        
        /// <remarks/>
        public void setField3Async(string sessionId, string objectId, TrackerField3SoapDO fieldData, object userState) {
            if ((this.setField3OperationCompleted == null)) {
                this.setField3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetField3OperationCompleted);
            }
            // The three operation arguments are followed by the shared callback and the caller's
            // userState.
            this.InvokeAsync("setField3", new object[] {
                        sessionId,
                        objectId,
                        fieldData}, this.setField3OperationCompleted, userState);
        }
        
        private void OnsetField3OperationCompleted(object arg) {
            if ((this.setField3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to report, so only Error, Cancelled and UserState reach subscribers.
                this.setField3CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Eleven arguments mixing strings, two ints and three bools. The int and bool values are
        /// boxed into the object array and encoded as SOAP integer and boolean values.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addTextField2(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern) {
            // Array positions must match the signature exactly. Swapping displayColumns and
            // displayLines, both ints, compiles but changes what the server receives, and the same
            // holds for the three bool flags.
            this.Invoke("addTextField2", new object[] {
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
        
        /// <remarks/>
        public System.IAsyncResult BeginaddTextField2(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern, System.AsyncCallback callback, object asyncState) {
            // The eleven operation arguments are sent. The callback and asyncState after them are
            // only used locally.
            return this.BeginInvoke("addTextField2", new object[] {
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
        
        /// <remarks/>
        public void EndaddTextField2(System.IAsyncResult asyncResult) {
            // Returns nothing but rethrows any SOAP fault or transport error from the call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addTextField2Async(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern) {
            // Forwards all eleven arguments with a null userState.
            this.addTextField2Async(sessionId, trackerId, fieldName, displayColumns, displayLines, isRequired, isDisabled, isHiddenOnCreate, defaultValue, helpText, pattern, null);
        }
        
        /// <remarks/>
        public void addTextField2Async(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, string helpText, string pattern, object userState) {
            if ((this.addTextField2OperationCompleted == null)) {
                this.addTextField2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddTextField2OperationCompleted);
            }
            // Starts the request without blocking. Its outcome reaches subscribers through
            // OnaddTextField2OperationCompleted.
            this.InvokeAsync("addTextField2", new object[] {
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
                        pattern}, this.addTextField2OperationCompleted, userState);
        }
        
        private void OnaddTextField2OperationCompleted(object arg) {
            if ((this.addTextField2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised even when the call failed, with the failure in Error.
                this.addTextField2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends fieldValues as a SOAP-encoded string array and parentChildFieldValueMap as a
        /// structured SoapNamedValues value, alongside the parent field id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addSingleSelectChildField(string sessionId, string trackerId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText) {
            // Seven arguments in signature order. The two arrays-or-objects sit between plain
            // strings, so their positions must not shift.
            this.Invoke("addSingleSelectChildField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        fieldValues,
                        parentFieldId,
                        parentChildFieldValueMap,
                        helpText});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddSingleSelectChildField(string sessionId, string trackerId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText, System.AsyncCallback callback, object asyncState) {
            // Same seven arguments as the blocking call, then the local callback and state.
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
            // Completes BeginaddSingleSelectChildField and surfaces any error. No value is
            // produced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addSingleSelectChildFieldAsync(string sessionId, string trackerId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText) {
            this.addSingleSelectChildFieldAsync(sessionId, trackerId, fieldName, fieldValues, parentFieldId, parentChildFieldValueMap, helpText, null);
        }
        
        /// <remarks/>
        public void addSingleSelectChildFieldAsync(string sessionId, string trackerId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText, object userState) {
            if ((this.addSingleSelectChildFieldOperationCompleted == null)) {
                this.addSingleSelectChildFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSingleSelectChildFieldOperationCompleted);
            }
            // The cached delegate is reused, so overlapping calls are distinguished only by their
            // userState.
            this.InvokeAsync("addSingleSelectChildField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        fieldValues,
                        parentFieldId,
                        parentChildFieldValueMap,
                        helpText}, this.addSingleSelectChildFieldOperationCompleted, userState);
        }
        
        private void OnaddSingleSelectChildFieldOperationCompleted(object arg) {
            if ((this.addSingleSelectChildFieldCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion through plain AsyncCompletedEventArgs, since the operation
                // returns nothing.
                this.addSingleSelectChildFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the three bool flags before the fieldValues array and a single defaultValue
        /// string. Unlike addTextField2, it has no display size arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addSingleSelectField2(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText) {
            // Nine arguments. The bools are boxed, and fieldValues goes out as a string array.
            this.Invoke("addSingleSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText});
        }

        /// <remarks/>
        public System.IAsyncResult BeginaddSingleSelectField2(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText, System.AsyncCallback callback, object asyncState) {
            // Nine operation arguments followed by callback and asyncState, which are not sent.
            return this.BeginInvoke("addSingleSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddSingleSelectField2(System.IAsyncResult asyncResult) {
            // Any server fault from addSingleSelectField2 is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addSingleSelectField2Async(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText) {
            this.addSingleSelectField2Async(sessionId, trackerId, fieldName, isRequired, isDisabled, isHiddenOnCreate, fieldValues, defaultValue, helpText, null);
        }
        
        /// <remarks/>
        public void addSingleSelectField2Async(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText, object userState) {
            if ((this.addSingleSelectField2OperationCompleted == null)) {
                this.addSingleSelectField2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSingleSelectField2OperationCompleted);
            }
            // Uses the same nine-argument order as the blocking method, then the shared callback
            // and userState.
            this.InvokeAsync("addSingleSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText}, this.addSingleSelectField2OperationCompleted, userState);
        }
        
        private void OnaddSingleSelectField2OperationCompleted(object arg) {
            if ((this.addSingleSelectField2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get only Error, Cancelled and UserState, since no value is returned.
                this.addSingleSelectField2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like addSingleSelectField2, but with an int displayLines before the flags and a
        /// defaultValues string array in place of a single default string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addMultiSelectField2(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText) {
            // Ten arguments in signature order. displayLines is boxed as an int, and both arrays
            // are SOAP-encoded.
            this.Invoke("addMultiSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddMultiSelectField2(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText, System.AsyncCallback callback, object asyncState) {
            // Ten operation arguments followed by the local callback and asyncState.
            return this.BeginInvoke("addMultiSelectField2", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddMultiSelectField2(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginaddMultiSelectField2. Nothing is returned, but a
            // server fault or transport error is thrown here.
            this.EndInvoke(asyncResult);
        }
    }
}
