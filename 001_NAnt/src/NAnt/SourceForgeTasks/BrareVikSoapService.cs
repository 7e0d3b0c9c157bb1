/*
 * Calls a remote SOAP service for project, group, configuration and password operations, built on
 * SoapHttpClientProtocol. Each operation is offered in three styles. A blocking method packs its
 * arguments into an object array in parameter order, sends them with Invoke under the operation's
 * name, and casts the first result element to the return type. Begin/End methods split that call
 * into the IAsyncResult pattern, and End must receive the object returned by the matching Begin.
 * The Async overloads use the event-based pattern: a per-operation SendOrPostCallback field is
 * created on first use, InvokeAsync queues the call, and a private handler turns the base
 * InvokeCompletedEventArgs into an operation-specific args object and raises that operation's
 * completed event.
 */
namespace NAnt.SourceForgeTasks {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Web.Services;



    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Uses RPC style with an empty SOAPAction. The request and response elements are qualified
        /// with this namespace, and the return value is read from the element named on the next
        /// attribute, so these strings must match what the server sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectGroupListReturn")]
        public GroupSoapList getProjectGroupList(string sessionId, string projectOrProjectGroupId) {
            // Invoke finds this method's SOAP metadata by the string name, so the string has to
            // stay equal to the method name. The array order is the parameter order in the
            // message. A SOAP fault from the server surfaces here as an exception rather than as a
            // return value.
            object[] results = this.Invoke("getProjectGroupList", new object[] {
                        sessionId,
                        projectOrProjectGroupId});
            // With no out parameters, index 0 holds the only returned value. For
            // getProjectGroupList("s1", "p1"), the deserialized return element in results[0] is
            // cast to GroupSoapList.
            return ((GroupSoapList)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetProjectGroupList(string sessionId, string projectOrProjectGroupId, System.AsyncCallback callback, object asyncState) {
            // Sends the same request as getProjectGroupList without blocking. The IAsyncResult
            // returned here must later be passed to EndgetProjectGroupList, and callback, if not
            // null, runs when the response is ready.
            return this.BeginInvoke("getProjectGroupList", new object[] {
                        sessionId,
                        projectOrProjectGroupId}, callback, asyncState);
        }

        /// <remarks/>
        public GroupSoapList EndgetProjectGroupList(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by BegingetProjectGroupList to finish. Any
            // failure from the request is thrown here, not from the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((GroupSoapList)(results[0]));
        }

        /// <remarks/>
        public void getProjectGroupListAsync(string sessionId, string projectOrProjectGroupId) {
            // Passes null as userState, so the completed event's UserState is null. Callers that
            // start several of these calls at once cannot tell their completions apart by that
            // value.
            this.getProjectGroupListAsync(sessionId, projectOrProjectGroupId, null);
        }

        /// <remarks/>
        public void getProjectGroupListAsync(string sessionId, string projectOrProjectGroupId, object userState) {
            // The completion delegate is created on the first async call and kept in the field.
            // Every later getProjectGroupListAsync call on this instance reuses it.
            if ((this.getProjectGroupListOperationCompleted == null)) {
                this.getProjectGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupListOperationCompleted);
            }
            // InvokeAsync returns at once. The handler bound above is called later with the
            // outcome, posted through the synchronization context that was current when the call
            // started.
            this.InvokeAsync("getProjectGroupList", new object[] {
                        sessionId,
                        projectOrProjectGroupId}, this.getProjectGroupListOperationCompleted, userState);
        }

        /// <summary>
        /// Builds event arguments only when getProjectGroupListCompletedEvent is non-null. Otherwise the completion, including any
        /// error or cancellation, is dropped without notice.
        /// </summary>
        private void OngetProjectGroupListOperationCompleted(object arg) {
            if ((this.getProjectGroupListCompletedEvent != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which carries the
                // deserialized results together with any error and the cancellation flag.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState across in that order, with this
                // proxy as sender, so a subscriber sees the same user state that was passed to
                // getProjectGroupListAsync.
                this.getProjectGroupListCompletedEvent(this, new getProjectGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same RPC namespaces as the other operations here. Only the operation name and
        /// the getGroupList2Return element differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getGroupList2Return")]
        public Group2SoapList getGroupList2(string sessionId, SoapFilter filter) {
            // The SoapFilter object is serialized as the second RPC parameter after the session
            // id. How its fields are encoded is decided by the XML serializer from the SoapFilter
            // type.
            object[] results = this.Invoke("getGroupList2", new object[] {
                        sessionId,
                        filter});
            // Casts to Group2SoapList, a different list type from the GroupSoapList returned by
            // getProjectGroupList and getUserGroupList. Swapping those casts would fail at run
            // time, not at compile time.
            return ((Group2SoapList)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetGroupList2(string sessionId, SoapFilter filter, System.AsyncCallback callback, object asyncState) {
            // The argument order here has to match getGroupList2 and getGroupList2Async. A change
            // to one parameter list must be repeated in all three arrays.
            return this.BeginInvoke("getGroupList2", new object[] {
                        sessionId,
                        filter}, callback, asyncState);
        }

        /// <remarks/>
        public Group2SoapList EndgetGroupList2(System.IAsyncResult asyncResult) {
            // Accepts only an IAsyncResult from BegingetGroupList2. Errors raised during the
            // request are rethrown by EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the Group2SoapList from index 0, exactly as the blocking getGroupList2 does.
            return ((Group2SoapList)(results[0]));
        }

        /// <remarks/>
        public void getGroupList2Async(string sessionId, SoapFilter filter) {
            // Forwards to the overload below with null user state.
            this.getGroupList2Async(sessionId, filter, null);
        }

        /// <remarks/>
        public void getGroupList2Async(string sessionId, SoapFilter filter, object userState) {
            // Created once per instance and then shared by every getGroupList2Async call, so the
            // handler is never bound more than once.
            if ((this.getGroupList2OperationCompleted == null)) {
                this.getGroupList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGroupList2OperationCompleted);
            }
            // Queues the request. OngetGroupList2OperationCompleted receives the outcome after the
            // response or the failure.
            this.InvokeAsync("getGroupList2", new object[] {
                        sessionId,
                        filter}, this.getGroupList2OperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when getGroupList2CompletedEvent is non-null. When getGroupList2CompletedEvent is null, the result and any error are
        /// discarded.
        /// </summary>
        private void OngetGroupList2OperationCompleted(object arg) {
            if ((this.getGroupList2CompletedEvent != null)) {
                // Unwraps the base completion args that InvokeAsync delivers for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array. The Group2SoapList stays at index 0 inside it, and
                // Error and Cancelled pass through unchanged.
                this.getGroupList2CompletedEvent(this, new getGroupList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return value is read from getUserGroupListReturn under the shared response
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserGroupListReturn")]
        public GroupSoapList getUserGroupList(string sessionId, string username) {
            // Sends a user name rather than a project or group id as the second argument, after
            // the session id.
            object[] results = this.Invoke("getUserGroupList", new object[] {
                        sessionId,
                        username});
            // Uses the same GroupSoapList type as getProjectGroupList. Only the operation name
            // sent with Invoke picks which list the server builds.
            return ((GroupSoapList)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetUserGroupList(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of getUserGroupList. It pairs with EndgetUserGroupList.
            return this.BeginInvoke("getUserGroupList", new object[] {
                        sessionId,
                        username}, callback, asyncState);
        }

        /// <remarks/>
        public GroupSoapList EndgetUserGroupList(System.IAsyncResult asyncResult) {
            // Blocks until the call finishes if it has not already.
            object[] results = this.EndInvoke(asyncResult);
            // The cast keeps the same rule as the blocking method: index 0 is the sole return
            // value.
            return ((GroupSoapList)(results[0]));
        }

        /// <remarks/>
        public void getUserGroupListAsync(string sessionId, string username) {
            // Supplies null user state to the four-argument overload.
            this.getUserGroupListAsync(sessionId, username, null);
        }

        /// <remarks/>
        public void getUserGroupListAsync(string sessionId, string username, object userState) {
            // Lazy setup of the per-operation completion delegate. Without it, InvokeAsync would
            // have no callback to report through.
            if ((this.getUserGroupListOperationCompleted == null)) {
                this.getUserGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserGroupListOperationCompleted);
            }
            // Starts the request. Completion arrives later through
            // OngetUserGroupListOperationCompleted.
            this.InvokeAsync("getUserGroupList", new object[] {
                        sessionId,
                        username}, this.getUserGroupListOperationCompleted, userState);
        }

        /// <summary>
        /// Nothing is raised when getUserGroupListCompletedEvent is null, so the completion is lost.
        /// </summary>
        private void OngetUserGroupListOperationCompleted(object arg) {
            if ((this.getUserGroupListCompletedEvent != null)) {
                // Casts the callback argument to the args type InvokeAsync produces.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the user-group completion with the original user state, so a caller can
                // match it to the call it started.
                this.getUserGroupListCompletedEvent(this, new getUserGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same RPC setup as the other operations. The string answer comes from
        /// getConfigurationValueReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getConfigurationValueReturn")]
        public string getConfigurationValue(string sessionId, string keyValue) {
            // Sends the session id and the key to look up as two string parameters, in that order.
            object[] results = this.Invoke("getConfigurationValue", new object[] {
                        sessionId,
                        keyValue});
            // Unlike the list operations, the result is a plain string. A null element in
            // results[0] comes back as null, because a cast of null to string succeeds.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetConfigurationValue(string sessionId, string keyValue, System.AsyncCallback callback, object asyncState) {
            // Starts getConfigurationValue asynchronously. Pass the result to
            // EndgetConfigurationValue.
            return this.BeginInvoke("getConfigurationValue", new object[] {
                        sessionId,
                        keyValue}, callback, asyncState);
        }

        /// <remarks/>
        public string EndgetConfigurationValue(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the configuration request here.
            object[] results = this.EndInvoke(asyncResult);
            // Casts index 0 to string, matching the blocking form.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getConfigurationValueAsync(string sessionId, string keyValue) {
            // Overload that uses null as the user state.
            this.getConfigurationValueAsync(sessionId, keyValue, null);
        }

        /// <remarks/>
        public void getConfigurationValueAsync(string sessionId, string keyValue, object userState) {
            // The delegate field is shared by all configuration-value async calls on this proxy.
            if ((this.getConfigurationValueOperationCompleted == null)) {
                this.getConfigurationValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConfigurationValueOperationCompleted);
            }
            // Returns immediately. The string result is delivered through the completed event
            // only.
            this.InvokeAsync("getConfigurationValue", new object[] {
                        sessionId,
                        keyValue}, this.getConfigurationValueOperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when getConfigurationValueCompletedEvent is non-null.
        /// </summary>
        private void OngetConfigurationValueOperationCompleted(object arg) {
            if ((this.getConfigurationValueCompletedEvent != null)) {
                // Reads the base completion args for the configuration call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results array. The string value is element 0.
                this.getConfigurationValueCompletedEvent(this, new getConfigurationValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Result element is doMandatoryPasswordChangeReturn. The namespaces match the rest of the
        /// service.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("doMandatoryPasswordChangeReturn")]
        public string doMandatoryPasswordChange(string userName, string oldPassword, string newPassword) {
            // The only operation here without a session id. The user name, old password and new
            // password are sent as three string parameters in that order, so reordering this array
            // would send the passwords in the wrong positions.
            object[] results = this.Invoke("doMandatoryPasswordChange", new object[] {
                        userName,
                        oldPassword,
                        newPassword});
            // The server's reply is returned as a string taken from index 0.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegindoMandatoryPasswordChange(string userName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
            // Same three arguments in the same order as the blocking call. This order must be kept
            // in step with it.
            return this.BeginInvoke("doMandatoryPasswordChange", new object[] {
                        userName,
                        oldPassword,
                        newPassword}, callback, asyncState);
        }

        /// <remarks/>
        public string EnddoMandatoryPasswordChange(System.IAsyncResult asyncResult) {
            // Any fault raised by the password change surfaces here, not from the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string reply, cast from index 0.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void doMandatoryPasswordChangeAsync(string userName, string oldPassword, string newPassword) {
            // Uses null user state, so the completion cannot be matched to the caller by state.
            this.doMandatoryPasswordChangeAsync(userName, oldPassword, newPassword, null);
        }

        /// <remarks/>
        public void doMandatoryPasswordChangeAsync(string userName, string oldPassword, string newPassword, object userState) {
            // Creates the completion delegate on first use and reuses it afterwards.
            if ((this.doMandatoryPasswordChangeOperationCompleted == null)) {
                this.doMandatoryPasswordChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoMandatoryPasswordChangeOperationCompleted);
            }
            // Queues the request with all three values. The outcome comes back through
            // OndoMandatoryPasswordChangeOperationCompleted.
            this.InvokeAsync("doMandatoryPasswordChange", new object[] {
                        userName,
                        oldPassword,
                        newPassword}, this.doMandatoryPasswordChangeOperationCompleted, userState);
        }

        /// <summary>
        /// Nothing is raised when doMandatoryPasswordChangeCompletedEvent is null, so the outcome of the change is dropped.
        /// </summary>
        private void OndoMandatoryPasswordChangeOperationCompleted(object arg) {
            if ((this.doMandatoryPasswordChangeCompletedEvent != null)) {
                // Cast to the completion args type supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Error through unchanged, so a failed change is visible to subscribers
                // through the event args.
                this.doMandatoryPasswordChangeCompletedEvent(this, new doMandatoryPasswordChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Return element getProjectListWithHierarchyReturn, with the shared request and response
        /// namespaces.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectListWithHierarchyReturn")]
        public Project2SoapList getProjectListWithHierarchy(string sessionId, bool fetchHierarchyPath) {
            // The bool fetchHierarchyPath is boxed into the object array and sent as the second
            // RPC parameter, after the session id.
            object[] results = this.Invoke("getProjectListWithHierarchy", new object[] {
                        sessionId,
                        fetchHierarchyPath});
            // Returns a Project2SoapList, the same type as the other hierarchy and find operations
            // in this class.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetProjectListWithHierarchy(string sessionId, bool fetchHierarchyPath, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. The bool is boxed in the same position as in the blocking call.
            return this.BeginInvoke("getProjectListWithHierarchy", new object[] {
                        sessionId,
                        fetchHierarchyPath}, callback, asyncState);
        }

        /// <remarks/>
        public Project2SoapList EndgetProjectListWithHierarchy(System.IAsyncResult asyncResult) {
            // Completes a call started by BegingetProjectListWithHierarchy only.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is cast to Project2SoapList.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public void getProjectListWithHierarchyAsync(string sessionId, bool fetchHierarchyPath) {
            // Forwards to the overload below with null user state.
            this.getProjectListWithHierarchyAsync(sessionId, fetchHierarchyPath, null);
        }

        /// <remarks/>
        public void getProjectListWithHierarchyAsync(string sessionId, bool fetchHierarchyPath, object userState) {
            // Lazy creation of this operation's completion delegate.
            if ((this.getProjectListWithHierarchyOperationCompleted == null)) {
                this.getProjectListWithHierarchyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectListWithHierarchyOperationCompleted);
            }
            // Starts the call. The result list reaches subscribers through
            // getProjectListWithHierarchyCompletedEvent.
            this.InvokeAsync("getProjectListWithHierarchy", new object[] {
                        sessionId,
                        fetchHierarchyPath}, this.getProjectListWithHierarchyOperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when getProjectListWithHierarchyCompletedEvent is non-null.
        /// </summary>
        private void OngetProjectListWithHierarchyOperationCompleted(object arg) {
            if ((this.getProjectListWithHierarchyCompletedEvent != null)) {
                // Base args from InvokeAsync for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the hierarchy-list args.
                this.getProjectListWithHierarchyCompletedEvent(this, new getProjectListWithHierarchyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Result element getUserProjectListWithHierarchyReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserProjectListWithHierarchyReturn")]
        public Project2SoapList getUserProjectListWithHierarchy(string sessionId, bool fetchHierarchyPath) {
            // Takes exactly the same parameters as getProjectListWithHierarchy. Only the operation
            // name string decides which server operation runs, so the two names must not be
            // swapped.
            object[] results = this.Invoke("getUserProjectListWithHierarchy", new object[] {
                        sessionId,
                        fetchHierarchyPath});
            // Cast to Project2SoapList from index 0.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetUserProjectListWithHierarchy(string sessionId, bool fetchHierarchyPath, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the call above. End it with EndgetUserProjectListWithHierarchy.
            return this.BeginInvoke("getUserProjectListWithHierarchy", new object[] {
                        sessionId,
                        fetchHierarchyPath}, callback, asyncState);
        }

        /// <remarks/>
        public Project2SoapList EndgetUserProjectListWithHierarchy(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Same index 0 cast as the blocking method.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public void getUserProjectListWithHierarchyAsync(string sessionId, bool fetchHierarchyPath) {
            // Uses null user state.
            this.getUserProjectListWithHierarchyAsync(sessionId, fetchHierarchyPath, null);
        }

        /// <remarks/>
        public void getUserProjectListWithHierarchyAsync(string sessionId, bool fetchHierarchyPath, object userState) {
            // The delegate is built once and then reused for every later call.
            if ((this.getUserProjectListWithHierarchyOperationCompleted == null)) {
                this.getUserProjectListWithHierarchyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserProjectListWithHierarchyOperationCompleted);
            }
            // Queues the request with the same argument order as the blocking call.
            this.InvokeAsync("getUserProjectListWithHierarchy", new object[] {
                        sessionId,
                        fetchHierarchyPath}, this.getUserProjectListWithHierarchyOperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when getUserProjectListWithHierarchyCompletedEvent is non-null.
        /// </summary>
        private void OngetUserProjectListWithHierarchyOperationCompleted(object arg) {
            if ((this.getUserProjectListWithHierarchyCompletedEvent != null)) {
                // Cast to the args type InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the original user state and any error.
                this.getUserProjectListWithHierarchyCompletedEvent(this, new getUserProjectListWithHierarchyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Result element getProjectListForUserWithHierarchyReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectListForUserWithHierarchyReturn")]
        public Project2SoapList getProjectListForUserWithHierarchy(string sessionId, string userId, bool fetchHierarchyPath) {
            // Sends the session id, a user id and the hierarchy flag, in that order.
            // getProjectsForUserWithHierarchy has the same signature, so the operation name alone
            // tells them apart.
            object[] results = this.Invoke("getProjectListForUserWithHierarchy", new object[] {
                        sessionId,
                        userId,
                        fetchHierarchyPath});
            // Casts to Project2SoapList.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetProjectListForUserWithHierarchy(string sessionId, string userId, bool fetchHierarchyPath, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same three-argument order.
            return this.BeginInvoke("getProjectListForUserWithHierarchy", new object[] {
                        sessionId,
                        userId,
                        fetchHierarchyPath}, callback, asyncState);
        }

        /// <remarks/>
        public Project2SoapList EndgetProjectListForUserWithHierarchy(System.IAsyncResult asyncResult) {
            // Finishes only a call from the matching Begin method.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the list.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public void getProjectListForUserWithHierarchyAsync(string sessionId, string userId, bool fetchHierarchyPath) {
            // Passes null user state through.
            this.getProjectListForUserWithHierarchyAsync(sessionId, userId, fetchHierarchyPath, null);
        }

        /// <remarks/>
        public void getProjectListForUserWithHierarchyAsync(string sessionId, string userId, bool fetchHierarchyPath, object userState) {
            // One shared completion delegate per instance for this operation.
            if ((this.getProjectListForUserWithHierarchyOperationCompleted == null)) {
                this.getProjectListForUserWithHierarchyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectListForUserWithHierarchyOperationCompleted);
            }
            // Starts the request. The outcome arrives at
            // OngetProjectListForUserWithHierarchyOperationCompleted.
            this.InvokeAsync("getProjectListForUserWithHierarchy", new object[] {
                        sessionId,
                        userId,
                        fetchHierarchyPath}, this.getProjectListForUserWithHierarchyOperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when getProjectListForUserWithHierarchyCompletedEvent is non-null.
        /// </summary>
        private void OngetProjectListForUserWithHierarchyOperationCompleted(object arg) {
            if ((this.getProjectListForUserWithHierarchyCompletedEvent != null)) {
                // Base completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, error, cancel flag and state.
                this.getProjectListForUserWithHierarchyCompletedEvent(this, new getProjectListForUserWithHierarchyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Result element getProjectsForUserWithHierarchyReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectsForUserWithHierarchyReturn")]
        public Project2SoapList getProjectsForUserWithHierarchy(string sessionId, string userId, bool fetchHierarchyPath) {
            // Same argument order as getProjectListForUserWithHierarchy, but sent under a
            // different operation name.
            object[] results = this.Invoke("getProjectsForUserWithHierarchy", new object[] {
                        sessionId,
                        userId,
                        fetchHierarchyPath});
            // Cast to Project2SoapList from index 0.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetProjectsForUserWithHierarchy(string sessionId, string userId, bool fetchHierarchyPath, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of getProjectsForUserWithHierarchy.
            return this.BeginInvoke("getProjectsForUserWithHierarchy", new object[] {
                        sessionId,
                        userId,
                        fetchHierarchyPath}, callback, asyncState);
        }

        /// <remarks/>
        public Project2SoapList EndgetProjectsForUserWithHierarchy(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the list.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public void getProjectsForUserWithHierarchyAsync(string sessionId, string userId, bool fetchHierarchyPath) {
            // Uses null user state.
            this.getProjectsForUserWithHierarchyAsync(sessionId, userId, fetchHierarchyPath, null);
        }

        /// <remarks/>
        public void getProjectsForUserWithHierarchyAsync(string sessionId, string userId, bool fetchHierarchyPath, object userState) {
            // The delegate is created once on first use.
            if ((this.getProjectsForUserWithHierarchyOperationCompleted == null)) {
                this.getProjectsForUserWithHierarchyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForUserWithHierarchyOperationCompleted);
            }
            // Returns at once. The list is reported through
            // getProjectsForUserWithHierarchyCompletedEvent.
            this.InvokeAsync("getProjectsForUserWithHierarchy", new object[] {
                        sessionId,
                        userId,
                        fetchHierarchyPath}, this.getProjectsForUserWithHierarchyOperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when getProjectsForUserWithHierarchyCompletedEvent is non-null.
        /// </summary>
        private void OngetProjectsForUserWithHierarchyOperationCompleted(object arg) {
            if ((this.getProjectsForUserWithHierarchyCompletedEvent != null)) {
                // Cast to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the operation-specific args from the base ones.
                this.getProjectsForUserWithHierarchyCompletedEvent(this, new getProjectsForUserWithHierarchyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Result element findProjects2Return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findProjects2Return")]
        public Project2SoapList findProjects2(string sessionId, string queryString, bool fetchHierarchyPath) {
            // Sends the session id, then queryString as given, then the hierarchy flag.
            object[] results = this.Invoke("findProjects2", new object[] {
                        sessionId,
                        queryString,
                        fetchHierarchyPath});
            // Matching projects come back as a Project2SoapList at index 0.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginfindProjects2(string sessionId, string queryString, bool fetchHierarchyPath, System.AsyncCallback callback, object asyncState) {
            // Non-blocking search. It pairs with EndfindProjects2.
            return this.BeginInvoke("findProjects2", new object[] {
                        sessionId,
                        queryString,
                        fetchHierarchyPath}, callback, asyncState);
        }

        /// <remarks/>
        public Project2SoapList EndfindProjects2(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the search and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking search.
            return ((Project2SoapList)(results[0]));
        }

        /// <remarks/>
        public void findProjects2Async(string sessionId, string queryString, bool fetchHierarchyPath) {
            // Forwards with null user state.
            this.findProjects2Async(sessionId, queryString, fetchHierarchyPath, null);
        }

        /// <remarks/>
        public void findProjects2Async(string sessionId, string queryString, bool fetchHierarchyPath, object userState) {
            // Creates this operation's completion delegate on first use.
            if ((this.findProjects2OperationCompleted == null)) {
                this.findProjects2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProjects2OperationCompleted);
            }
            // Queues the search. The outcome is delivered through
            // OnfindProjects2OperationCompleted.
            this.InvokeAsync("findProjects2", new object[] {
                        sessionId,
                        queryString,
                        fetchHierarchyPath}, this.findProjects2OperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when findProjects2CompletedEvent is non-null.
        /// </summary>
        private void OnfindProjects2OperationCompleted(object arg) {
            if ((this.findProjects2CompletedEvent != null)) {
                // Cast to the args type InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises findProjects2CompletedEvent with all four completion values.
                this.findProjects2CompletedEvent(this, new findProjects2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Result element lockProjectReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("lockProjectReturn")]
        public Project2SoapDO lockProject(string sessionId, string projectId) {
            // Sends the session id and the id of the project to lock.
            object[] results = this.Invoke("lockProject", new object[] {
                        sessionId,
                        projectId});
            // Returns a single Project2SoapDO rather than a list.
            return ((Project2SoapDO)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginlockProject(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking lock request.
            return this.BeginInvoke("lockProject", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }

        /// <remarks/>
        public Project2SoapDO EndlockProject(System.IAsyncResult asyncResult) {
            // Any fault from the lock call surfaces here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is cast to Project2SoapDO.
            return ((Project2SoapDO)(results[0]));
        }

        /// <remarks/>
        public void lockProjectAsync(string sessionId, string projectId) {
            // Uses null user state.
            this.lockProjectAsync(sessionId, projectId, null);
        }

        /// <remarks/>
        public void lockProjectAsync(string sessionId, string projectId, object userState) {
            // The completion delegate is created once and then shared.
            if ((this.lockProjectOperationCompleted == null)) {
                this.lockProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockProjectOperationCompleted);
            }
            // Queues the lock. Its result arrives through the completed event.
            this.InvokeAsync("lockProject", new object[] {
                        sessionId,
                        projectId}, this.lockProjectOperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when lockProjectCompletedEvent is non-null, so a lock's outcome is otherwise not reported.
        /// </summary>
        private void OnlockProjectOperationCompleted(object arg) {
            if ((this.lockProjectCompletedEvent != null)) {
                // Cast to the base completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results and error to lockProjectCompletedEvent subscribers.
                this.lockProjectCompletedEvent(this, new lockProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Result element unLockProjectReturn. The capital L in the operation name is part of the
        /// name matched against the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("unLockProjectReturn")]
        public Project2SoapDO unLockProject(string sessionId, string projectId) {
            // The name string must match the method name unLockProject exactly, including its
            // capital L, for Invoke to find this method's metadata.
            object[] results = this.Invoke("unLockProject", new object[] {
                        sessionId,
                        projectId});
            // Returns the project as a Project2SoapDO, the same type lockProject returns.
            return ((Project2SoapDO)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginunLockProject(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking unlock. It pairs with EndunLockProject.
            return this.BeginInvoke("unLockProject", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }

        /// <remarks/>
        public Project2SoapDO EndunLockProject(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the unlock request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the Project2SoapDO.
            return ((Project2SoapDO)(results[0]));
        }

        /// <remarks/>
        public void unLockProjectAsync(string sessionId, string projectId) {
            // Forwards with null user state.
            this.unLockProjectAsync(sessionId, projectId, null);
        }

        /// <remarks/>
        public void unLockProjectAsync(string sessionId, string projectId, object userState) {
            // Lazy creation of the unlock completion delegate.
            if ((this.unLockProjectOperationCompleted == null)) {
                this.unLockProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunLockProjectOperationCompleted);
            }
            // Queues the unlock. OnunLockProjectOperationCompleted receives the outcome.
            this.InvokeAsync("unLockProject", new object[] {
                        sessionId,
                        projectId}, this.unLockProjectOperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when unLockProjectCompletedEvent is non-null.
        /// </summary>
        private void OnunLockProjectOperationCompleted(object arg) {
            if ((this.unLockProjectCompletedEvent != null)) {
                // Cast to the base completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises unLockProjectCompletedEvent with the original user state.
                this.unLockProjectCompletedEvent(this, new unLockProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Result element getProjectData2Return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectData2Return")]
        public Project2SoapDO getProjectData2(string sessionId, string projectId) {
            // Sends the session id and project id, the same pair of arguments that lockProject
            // sends.
            object[] results = this.Invoke("getProjectData2", new object[] {
                        sessionId,
                        projectId});
            // Casts the single result to Project2SoapDO.
            return ((Project2SoapDO)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetProjectData2(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of getProjectData2.
            return this.BeginInvoke("getProjectData2", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }

        /// <remarks/>
        public Project2SoapDO EndgetProjectData2(System.IAsyncResult asyncResult) {
            // Completes only a call from BegingetProjectData2 and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the project object.
            return ((Project2SoapDO)(results[0]));
        }

        /// <remarks/>
        public void getProjectData2Async(string sessionId, string projectId) {
            // Uses null user state.
            this.getProjectData2Async(sessionId, projectId, null);
        }

        /// <remarks/>
        public void getProjectData2Async(string sessionId, string projectId, object userState) {
            // The delegate is created on the first async call and then reused.
            if ((this.getProjectData2OperationCompleted == null)) {
                this.getProjectData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectData2OperationCompleted);
            }
            // Queues the request. The result arrives through getProjectData2CompletedEvent.
            this.InvokeAsync("getProjectData2", new object[] {
                        sessionId,
                        projectId}, this.getProjectData2OperationCompleted, userState);
        }

        /// <summary>
        /// Completes only when getProjectData2CompletedEvent is non-null. Otherwise the result and any error are discarded.
        /// </summary>
        private void OngetProjectData2OperationCompleted(object arg) {
            if ((this.getProjectData2CompletedEvent != null)) {
                // Cast to the args type supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into
                // getProjectData2CompletedEventArgs.
                this.getProjectData2CompletedEvent(this, new getProjectData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
