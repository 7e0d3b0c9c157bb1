/*
 * Wraps remote SOAP operations on users, user groups, permissions, project hierarchy and project
 * groups as typed methods of a SoapHttpClientProtocol proxy, so callers pass and receive objects
 * instead of XML. Each operation follows one pattern: a synchronous method calls Invoke and casts
 * the first result element; a Begin/End pair uses the IAsyncResult pattern; and two Async
 * overloads start an event-based call whose completion goes through a private handler to a public
 * Completed event. The operation name string ties the Begin and Async variants back to the
 * attributed synchronous method, whose signature drives serialization. Per-operation callback
 * fields are shared instance state, created on first async use and reused afterwards.
 */
namespace com.brarevik.ce.soap60.webservices.cemain {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The empty action string sends an empty SOAPAction header. RPC style wraps the arguments
        /// in an element named after the operation in the request namespace, and the reply is read
        /// from the response namespace. The return attribute names the element that carries the
        /// result. Any change to these names must match the service, or the reply cannot be
        /// deserialized.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listUsersWithGeneralPermissionReturn")]
        public UserSoapList listUsersWithGeneralPermission(string sessionId, string projectId, string operationString, string folderId) {
            // Invoke finds its serialization metadata by this method name in the derived class, so
            // the string must equal the C# method name. The array must hold the arguments in this
            // method's parameter order and count, because each value is sent under the matching
            // parameter name. The call blocks until the reply arrives and throws on a SOAP fault
            // or a transport error.
            object[] results = this.Invoke("listUsersWithGeneralPermission", new object[] {
                        sessionId,
                        projectId,
                        operationString,
                        folderId});
            // The single return value is element zero of the decoded results. The cast gives it
            // back typed as the declared UserSoapList.
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking, using the synchronous method's metadata
        /// through the shared name. When the reply arrives, callback runs, and asyncState can be
        /// read back from the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginlistUsersWithGeneralPermission(string sessionId, string projectId, string operationString, string folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listUsersWithGeneralPermission", new object[] {
                        sessionId,
                        projectId,
                        operationString,
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. EndInvoke waits if
        /// the request is still running. It then returns the decoded results, or rethrows the
        /// failure here rather than in the callback.
        /// </summary>
        public UserSoapList EndlistUsersWithGeneralPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event reports null in UserState. Callers that
        /// start several calls at once should use the other overload to tell them apart.
        /// </summary>
        public void listUsersWithGeneralPermissionAsync(string sessionId, string projectId, string operationString, string folderId) {
            this.listUsersWithGeneralPermissionAsync(sessionId, projectId, operationString, folderId, null);
        }
        
        /// <summary>
        /// Event-based variant: the outcome is reported through
        /// listUsersWithGeneralPermissionCompleted instead of being returned, and userState travels
        /// unchanged to that event.
        /// </summary>
        public void listUsersWithGeneralPermissionAsync(string sessionId, string projectId, string operationString, string folderId, object userState) {
            // The callback delegate is built on the first async call and kept in the field. Later
            // calls reuse it instead of allocating a new delegate each time.
            if ((this.listUsersWithGeneralPermissionOperationCompleted == null)) {
                this.listUsersWithGeneralPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistUsersWithGeneralPermissionOperationCompleted);
            }
            // InvokeAsync returns at once. When the request finishes, it posts the cached callback
            // with an InvokeCompletedEventArgs through the synchronization context captured at
            // this call. On a UI thread, the handler therefore runs back on that thread.
            this.InvokeAsync("listUsersWithGeneralPermission", new object[] {
                        sessionId,
                        projectId,
                        operationString,
                        folderId}, this.listUsersWithGeneralPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the library's untyped completion callback to the typed public event. arg is the
        /// InvokeCompletedEventArgs that InvokeAsync hands to the callback.
        /// </summary>
        private void OnlistUsersWithGeneralPermissionOperationCompleted(object arg) {
            // If nobody has subscribed, the outcome, including any error, is dropped without a
            // trace. Handlers must be attached before the call is started.
            if ((this.listUsersWithGeneralPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded instead of being thrown. A handler must check
                // them before it uses the results carried alongside.
                this.listUsersWithGeneralPermissionCompleted(this, new listUsersWithGeneralPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same RPC encoding and namespaces as the other operations. The reply is a single boolean
        /// read from the named return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasSitewideRolePermissionReturn")]
        public bool hasSitewideRolePermission(string sessionId, string operationString) {
            // Sends sessionId and operationString in that order, matching this method's
            // parameters.
            object[] results = this.Invoke("hasSitewideRolePermission", new object[] {
                        sessionId,
                        operationString});
            // Unboxes element zero as bool. The serializer decodes the return element as the
            // method's declared bool, so the unbox matches that type.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the pair. The answer is only available from EndhasSitewideRolePermission,
        /// given this same IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginhasSitewideRolePermission(string sessionId, string operationString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasSitewideRolePermission", new object[] {
                        sessionId,
                        operationString}, callback, asyncState);
        }
        
        public bool EndhasSitewideRolePermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // A fault raised by the remote call is rethrown by EndInvoke before this cast is
            // reached.
            return ((bool)(results[0]));
        }
        
        public void hasSitewideRolePermissionAsync(string sessionId, string operationString) {
            // Null userState overload; the completion event carries null as UserState.
            this.hasSitewideRolePermissionAsync(sessionId, operationString, null);
        }
        
        public void hasSitewideRolePermissionAsync(string sessionId, string operationString, object userState) {
            // Lazily caches the delegate for this operation, separate from the other operations'
            // fields, so each operation raises only its own event.
            if ((this.hasSitewideRolePermissionOperationCompleted == null)) {
                this.hasSitewideRolePermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasSitewideRolePermissionOperationCompleted);
            }
            this.InvokeAsync("hasSitewideRolePermission", new object[] {
                        sessionId,
                        operationString}, this.hasSitewideRolePermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises hasSitewideRolePermissionCompleted with the decoded results, error, cancel flag
        /// and caller state. Nothing happens when the event has no handlers.
        /// </summary>
        private void OnhasSitewideRolePermissionOperationCompleted(object arg) {
            if ((this.hasSitewideRolePermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasSitewideRolePermissionCompleted(this, new hasSitewideRolePermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a whole array of project ids in one call. The reply comes back as one
        /// SoapNamedValues object rather than one result per id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectHierarchyPathsReturn")]
        public SoapNamedValues getProjectHierarchyPaths(string sessionId, string[] projectIds) {
            // The string array is a single element of the argument array, not spread into separate
            // arguments, so the request still has exactly two parameters.
            object[] results = this.Invoke("getProjectHierarchyPaths", new object[] {
                        sessionId,
                        projectIds});
            // Element zero holds the SoapNamedValues result, typed by the method's return
            // declaration.
            return ((SoapNamedValues)(results[0]));
        }
        
        public System.IAsyncResult BegingetProjectHierarchyPaths(string sessionId, string[] projectIds, System.AsyncCallback callback, object asyncState) {
            // The array reference is passed as is into the argument list, in the same position as
            // in the synchronous call.
            return this.BeginInvoke("getProjectHierarchyPaths", new object[] {
                        sessionId,
                        projectIds}, callback, asyncState);
        }
        
        public SoapNamedValues EndgetProjectHierarchyPaths(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SoapNamedValues)(results[0]));
        }
        
        public void getProjectHierarchyPathsAsync(string sessionId, string[] projectIds) {
            this.getProjectHierarchyPathsAsync(sessionId, projectIds, null);
        }
        
        /// <summary>
        /// Event-based form; the result arrives through getProjectHierarchyPathsCompleted along
        /// with userState.
        /// </summary>
        public void getProjectHierarchyPathsAsync(string sessionId, string[] projectIds, object userState) {
            if ((this.getProjectHierarchyPathsOperationCompleted == null)) {
                this.getProjectHierarchyPathsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectHierarchyPathsOperationCompleted);
            }
            this.InvokeAsync("getProjectHierarchyPaths", new object[] {
                        sessionId,
                        projectIds}, this.getProjectHierarchyPathsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion handler for the hierarchy-path call; with no subscriber, the result is
        /// discarded.
        /// </summary>
        private void OngetProjectHierarchyPathsOperationCompleted(object arg) {
            if ((this.getProjectHierarchyPathsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectHierarchyPathsCompleted(this, new getProjectHierarchyPathsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the session id is sent. The server's answer is decoded into a 64-bit integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCurrentTimeReturn")]
        public long getCurrentTime(string sessionId) {
            object[] results = this.Invoke("getCurrentTime", new object[] {
                        sessionId});
            // The serializer decodes the return element as the declared long, so unboxing element
            // zero as long matches its type.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begin half; pair it with EndgetCurrentTime on the same IAsyncResult to obtain the long.
        /// </summary>
        public System.IAsyncResult BegingetCurrentTime(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCurrentTime", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public long EndgetCurrentTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void getCurrentTimeAsync(string sessionId) {
            this.getCurrentTimeAsync(sessionId, null);
        }
        
        /// <summary>
        /// The cached callback pattern matches the other operations. userState is echoed back
        /// unchanged in the completion event.
        /// </summary>
        public void getCurrentTimeAsync(string sessionId, object userState) {
            if ((this.getCurrentTimeOperationCompleted == null)) {
                this.getCurrentTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimeOperationCompleted);
            }
            this.InvokeAsync("getCurrentTime", new object[] {
                        sessionId}, this.getCurrentTimeOperationCompleted, userState);
        }
        
        private void OngetCurrentTimeOperationCompleted(object arg) {
            if ((this.getCurrentTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrentTimeCompleted(this, new getCurrentTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Session-only query returning a boolean from the named return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("canReceiveOwnUpdatesReturn")]
        public bool canReceiveOwnUpdates(string sessionId) {
            object[] results = this.Invoke("canReceiveOwnUpdates", new object[] {
                        sessionId});
            // Unboxes the decoded boolean from the first result slot.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BegincanReceiveOwnUpdates(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("canReceiveOwnUpdates", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, then unboxes the boolean or rethrows the call's failure.
        /// </summary>
        public bool EndcanReceiveOwnUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void canReceiveOwnUpdatesAsync(string sessionId) {
            this.canReceiveOwnUpdatesAsync(sessionId, null);
        }
        
        public void canReceiveOwnUpdatesAsync(string sessionId, object userState) {
            if ((this.canReceiveOwnUpdatesOperationCompleted == null)) {
                this.canReceiveOwnUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OncanReceiveOwnUpdatesOperationCompleted);
            }
            this.InvokeAsync("canReceiveOwnUpdates", new object[] {
                        sessionId}, this.canReceiveOwnUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to canReceiveOwnUpdatesCompleted when it has subscribers.
        /// </summary>
        private void OncanReceiveOwnUpdatesOperationCompleted(object arg) {
            if ((this.canReceiveOwnUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.canReceiveOwnUpdatesCompleted(this, new canReceiveOwnUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one group's data object by groupId. The object is decoded into UserGroupSoapDO
        /// using the named return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserGroupDataReturn")]
        public UserGroupSoapDO getUserGroupData(string sessionId, string groupId) {
            // Arguments go in the order sessionId then groupId, matching the parameter order this
            // method declares.
            object[] results = this.Invoke("getUserGroupData", new object[] {
                        sessionId,
                        groupId});
            // The result is cast to the declared UserGroupSoapDO type.
            return ((UserGroupSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserGroupData(string sessionId, string groupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserGroupData", new object[] {
                        sessionId,
                        groupId}, callback, asyncState);
        }
        
        public UserGroupSoapDO EndgetUserGroupData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserGroupSoapDO)(results[0]));
        }
        
        public void getUserGroupDataAsync(string sessionId, string groupId) {
            this.getUserGroupDataAsync(sessionId, groupId, null);
        }
        
        /// <summary>
        /// Starts the group lookup without blocking; its completion is raised through
        /// getUserGroupDataCompleted.
        /// </summary>
        public void getUserGroupDataAsync(string sessionId, string groupId, object userState) {
            if ((this.getUserGroupDataOperationCompleted == null)) {
                this.getUserGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserGroupDataOperationCompleted);
            }
            this.InvokeAsync("getUserGroupData", new object[] {
                        sessionId,
                        groupId}, this.getUserGroupDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in the typed event args for this lookup.
        /// </summary>
        private void OngetUserGroupDataOperationCompleted(object arg) {
            if ((this.getUserGroupDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserGroupDataCompleted(this, new getUserGroupDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation, so it has no return element attribute. Success is signalled only by
        /// the absence of a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setUserGroupData(string sessionId, UserGroupSoapDO groupData) {
            // Invoke's result array is ignored because nothing is returned; only an exception
            // reports failure.
            this.Invoke("setUserGroupData", new object[] {
                        sessionId,
                        groupData});
        }
        
        public System.IAsyncResult BeginsetUserGroupData(string sessionId, UserGroupSoapDO groupData, System.AsyncCallback callback, object asyncState) {
            // Sends groupData as the second argument, the same position as in the synchronous
            // call.
            return this.BeginInvoke("setUserGroupData", new object[] {
                        sessionId,
                        groupData}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is called only to wait for completion and rethrow any failure; there is no
        /// value to return.
        /// </summary>
        public void EndsetUserGroupData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setUserGroupDataAsync(string sessionId, UserGroupSoapDO groupData) {
            this.setUserGroupDataAsync(sessionId, groupData, null);
        }
        
        /// <summary>
        /// Event-based write; the caller learns of success or failure only through
        /// setUserGroupDataCompleted.
        /// </summary>
        public void setUserGroupDataAsync(string sessionId, UserGroupSoapDO groupData, object userState) {
            if ((this.setUserGroupDataOperationCompleted == null)) {
                this.setUserGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserGroupDataOperationCompleted);
            }
            this.InvokeAsync("setUserGroupData", new object[] {
                        sessionId,
                        groupData}, this.setUserGroupDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the write call. Its event carries no result, only the outcome.
        /// </summary>
        private void OnsetUserGroupDataOperationCompleted(object arg) {
            if ((this.setUserGroupDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations use the plain AsyncCompletedEventArgs, which holds Error,
                // Cancelled and UserState but no result value.
                this.setUserGroupDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists user groups using only the session id. The reply is decoded into a
        /// UserGroupSoapList.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserGroupListReturn")]
        public UserGroupSoapList getUserGroupList(string sessionId) {
            // A single-argument array; the server gets nothing to filter on besides the session.
            object[] results = this.Invoke("getUserGroupList", new object[] {
                        sessionId});
            return ((UserGroupSoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserGroupList(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserGroupList", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded group list or rethrows the remote failure.
        /// </summary>
        public UserGroupSoapList EndgetUserGroupList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserGroupSoapList)(results[0]));
        }
        
        public void getUserGroupListAsync(string sessionId) {
            this.getUserGroupListAsync(sessionId, null);
        }
        
        public void getUserGroupListAsync(string sessionId, object userState) {
            if ((this.getUserGroupListOperationCompleted == null)) {
                this.getUserGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserGroupListOperationCompleted);
            }
            this.InvokeAsync("getUserGroupList", new object[] {
                        sessionId}, this.getUserGroupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getUserGroupListCompleted with the list wrapped in its typed event args.
        /// </summary>
        private void OngetUserGroupListOperationCompleted(object arg) {
            if ((this.getUserGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserGroupListCompleted(this, new getUserGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like getUserGroupList, but it also sends a username, so the request carries two
        /// parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserGroupListForUserReturn")]
        public UserGroupSoapList getUserGroupListForUser(string sessionId, string username) {
            // username is sent as the second parameter under its own name.
            object[] results = this.Invoke("getUserGroupListForUser", new object[] {
                        sessionId,
                        username});
            return ((UserGroupSoapList)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserGroupListForUser(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserGroupListForUser", new object[] {
                        sessionId,
                        username}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BegingetUserGroupListForUser; the cast yields the same list type as the
        /// unfiltered call.
        /// </summary>
        public UserGroupSoapList EndgetUserGroupListForUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserGroupSoapList)(results[0]));
        }
        
        public void getUserGroupListForUserAsync(string sessionId, string username) {
            this.getUserGroupListForUserAsync(sessionId, username, null);
        }
        
        /// <summary>
        /// Event-based form; completion goes to getUserGroupListForUserCompleted.
        /// </summary>
        public void getUserGroupListForUserAsync(string sessionId, string username, object userState) {
            if ((this.getUserGroupListForUserOperationCompleted == null)) {
                this.getUserGroupListForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserGroupListForUserOperationCompleted);
            }
            this.InvokeAsync("getUserGroupListForUser", new object[] {
                        sessionId,
                        username}, this.getUserGroupListForUserOperationCompleted, userState);
        }
        
        private void OngetUserGroupListForUserOperationCompleted(object arg) {
            if ((this.getUserGroupListForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserGroupListForUserCompleted(this, new getUserGroupListForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one user by username. The reply is decoded into a User2SoapDO read from the
        /// getUserData2Return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserData2Return")]
        public User2SoapDO getUserData2(string sessionId, string username) {
            // The operation name string must stay identical to the C# method name for Invoke to
            // find its metadata.
            object[] results = this.Invoke("getUserData2", new object[] {
                        sessionId,
                        username});
            return ((User2SoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserData2(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserData2", new object[] {
                        sessionId,
                        username}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decoded User2SoapDO, or rethrows the failure from the request.
        /// </summary>
        public User2SoapDO EndgetUserData2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapDO)(results[0]));
        }
        
        public void getUserData2Async(string sessionId, string username) {
            this.getUserData2Async(sessionId, username, null);
        }
        
        /// <summary>
        /// Cached-callback async start; the outcome is reported through getUserData2Completed.
        /// </summary>
        public void getUserData2Async(string sessionId, string username, object userState) {
            if ((this.getUserData2OperationCompleted == null)) {
                this.getUserData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserData2OperationCompleted);
            }
            this.InvokeAsync("getUserData2", new object[] {
                        sessionId,
                        username}, this.getUserData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion handler for getUserData2; it does nothing when no handler is attached.
        /// </summary>
        private void OngetUserData2OperationCompleted(object arg) {
            if ((this.getUserData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserData2Completed(this, new getUserData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The argument is named fullname and is sent under that name. The reply is a UserSoapDO, a
        /// different type from the one getUserData2 returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserByNameReturn")]
        public UserSoapDO getUserByName(string sessionId, string fullname) {
            // Sends sessionId and fullname in declared order.
            object[] results = this.Invoke("getUserByName", new object[] {
                        sessionId,
                        fullname});
            return ((UserSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserByName(string sessionId, string fullname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserByName", new object[] {
                        sessionId,
                        fullname}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the asynchronous lookup; a fault from the server surfaces here as an exception.
        /// </summary>
        public UserSoapDO EndgetUserByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapDO)(results[0]));
        }
        
        public void getUserByNameAsync(string sessionId, string fullname) {
            this.getUserByNameAsync(sessionId, fullname, null);
        }
        
        /// <summary>
        /// Event-based form of the lookup by fullname.
        /// </summary>
        public void getUserByNameAsync(string sessionId, string fullname, object userState) {
            if ((this.getUserByNameOperationCompleted == null)) {
                this.getUserByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserByNameOperationCompleted);
            }
            this.InvokeAsync("getUserByName", new object[] {
                        sessionId,
                        fullname}, this.getUserByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes completion to getUserByNameCompleted with the decoded result.
        /// </summary>
        private void OngetUserByNameOperationCompleted(object arg) {
            if ((this.getUserByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserByNameCompleted(this, new getUserByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void write of a User2SoapDO; like setUserGroupData, it has no return attribute and
        /// reports failure only by fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setUserData2(string sessionId, User2SoapDO userData) {
            // The result of Invoke is discarded because the operation returns nothing.
            this.Invoke("setUserData2", new object[] {
                        sessionId,
                        userData});
        }
        
        public System.IAsyncResult BeginsetUserData2(string sessionId, User2SoapDO userData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setUserData2", new object[] {
                        sessionId,
                        userData}, callback, asyncState);
        }
        
        /// <summary>
        /// Called only to observe completion and rethrow errors from BeginsetUserData2.
        /// </summary>
        public void EndsetUserData2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setUserData2Async(string sessionId, User2SoapDO userData) {
            this.setUserData2Async(sessionId, userData, null);
        }
        
        /// <summary>
        /// Starts the write asynchronously; setUserData2Completed reports its outcome.
        /// </summary>
        public void setUserData2Async(string sessionId, User2SoapDO userData, object userState) {
            if ((this.setUserData2OperationCompleted == null)) {
                this.setUserData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserData2OperationCompleted);
            }
            this.InvokeAsync("setUserData2", new object[] {
                        sessionId,
                        userData}, this.setUserData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void write.
        /// </summary>
        private void OnsetUserData2OperationCompleted(object arg) {
            if ((this.setUserData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because there is no result to pass along.
                this.setUserData2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Session-only query returning a boolean read from the isHostedModeReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("isHostedModeReturn")]
        public bool isHostedMode(string sessionId) {
            object[] results = this.Invoke("isHostedMode", new object[] {
                        sessionId});
            // Unboxes the decoded boolean from the first result slot.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisHostedMode(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isHostedMode", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public bool EndisHostedMode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void isHostedModeAsync(string sessionId) {
            this.isHostedModeAsync(sessionId, null);
        }
        
        /// <summary>
        /// Event-based form; isHostedModeCompleted carries the result and the caller's userState.
        /// </summary>
        public void isHostedModeAsync(string sessionId, object userState) {
            if ((this.isHostedModeOperationCompleted == null)) {
                this.isHostedModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisHostedModeOperationCompleted);
            }
            this.InvokeAsync("isHostedMode", new object[] {
                        sessionId}, this.isHostedModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises isHostedModeCompleted only when it has subscribers.
        /// </summary>
        private void OnisHostedModeOperationCompleted(object arg) {
            if ((this.isHostedModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isHostedModeCompleted(this, new isHostedModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking three arguments: the session, a group id and an array of project
        /// ids sent as a single parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addProjectsToProjectGroup(string sessionId, string projectGroupId, string[] projectIds) {
            // The argument order must match the parameter order: sessionId, projectGroupId, then
            // projectIds.
            this.Invoke("addProjectsToProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        projectIds});
        }
        
        public System.IAsyncResult BeginaddProjectsToProjectGroup(string sessionId, string projectGroupId, string[] projectIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProjectsToProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        projectIds}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the add call to finish and rethrows any failure; there is no result.
        /// </summary>
        public void EndaddProjectsToProjectGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addProjectsToProjectGroupAsync(string sessionId, string projectGroupId, string[] projectIds) {
            this.addProjectsToProjectGroupAsync(sessionId, projectGroupId, projectIds, null);
        }
        
        /// <summary>
        /// Event-based form of the add call; the outcome arrives through
        /// addProjectsToProjectGroupCompleted.
        /// </summary>
        public void addProjectsToProjectGroupAsync(string sessionId, string projectGroupId, string[] projectIds, object userState) {
            if ((this.addProjectsToProjectGroupOperationCompleted == null)) {
                this.addProjectsToProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProjectsToProjectGroupOperationCompleted);
            }
            this.InvokeAsync("addProjectsToProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        projectIds}, this.addProjectsToProjectGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void add call.
        /// </summary>
        private void OnaddProjectsToProjectGroupOperationCompleted(object arg) {
            if ((this.addProjectsToProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes only the error, cancel flag and user state, since the operation returns
                // nothing.
                this.addProjectsToProjectGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one project group's data object by projectGroupId, decoded from the
        /// getProjectGroupDataReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectGroupDataReturn")]
        public ProjectGroupSoapDO getProjectGroupData(string sessionId, string projectGroupId) {
            // Sends sessionId and projectGroupId in the order this method declares them; the call
            // blocks until the reply or a fault.
            object[] results = this.Invoke("getProjectGroupData", new object[] {
                        sessionId,
                        projectGroupId});
            // The first decoded result is cast to the declared ProjectGroupSoapDO.
            return ((ProjectGroupSoapDO)(results[0]));
        }
    }
}
