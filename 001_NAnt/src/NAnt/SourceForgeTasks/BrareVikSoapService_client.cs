#pragma warning disable 1591

namespace NAnt.SourceForgeTasks {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Callback that InvokeAsync runs when a getMemberProjectsForProjectGroup call finishes.
        /// With no subscriber on the Completed event, the reply and any Error are dropped here
        /// without notice, so Async callers must subscribe before the call completes to see the
        /// outcome.
        /// </summary>
        private void OngetMemberProjectsForProjectGroupOperationCompleted(object arg) {
            if ((this.getMemberProjectsForProjectGroupCompleted != null)) {
                // The cast holds because the base class's InvokeAsync passes an
                // InvokeCompletedEventArgs as the state of this SendOrPostCallback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to the typed event args along with Error, Cancelled
                // and UserState. Handlers should check Error and Cancelled before reading a
                // result, since Results carries nothing useful after a fault or cancellation.
                this.getMemberProjectsForProjectGroupCompleted(this, new getMemberProjectsForProjectGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style SOAP call whose request and response elements are placed in the service's
        /// schema namespace. The base class reads this attribute when it serializes the named
        /// method, so the attribute and the parameter list must stay in step with the server's
        /// definition.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void removeProjectsFromProjectGroup(string sessionId, string[] projectMemberIds, string projectGroupId) {
            // The method name string tells Invoke which proxy method's metadata to use. The array
            // order (session, member ids, group id) must match the parameters. The reply array is
            // ignored because nothing is returned, and a SOAP fault from the server surfaces as an
            // exception thrown by Invoke.
            this.Invoke("removeProjectsFromProjectGroup", new object[] {
                        sessionId,
                        projectMemberIds,
                        projectGroupId});
        }
        
        /// <summary>
        /// Same request as the blocking form but returns at once. The callback runs when the reply
        /// arrives, and asyncState is exposed on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginremoveProjectsFromProjectGroup(string sessionId, string[] projectMemberIds, string projectGroupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeProjectsFromProjectGroup", new object[] {
                        sessionId,
                        projectMemberIds,
                        projectGroupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginremoveProjectsFromProjectGroup. It blocks until
        /// the reply arrives and rethrows any error the call hit.
        /// </summary>
        public void EndremoveProjectsFromProjectGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState, which comes back unchanged as UserState in the Completed
        /// event.
        /// </summary>
        public void removeProjectsFromProjectGroupAsync(string sessionId, string[] projectMemberIds, string projectGroupId) {
            this.removeProjectsFromProjectGroupAsync(sessionId, projectMemberIds, projectGroupId, null);
        }
        
        /// <summary>
        /// The completion delegate is created on first use and cached in a field, so every later
        /// Async call of this operation reuses one delegate bound to
        /// OnremoveProjectsFromProjectGroupOperationCompleted.
        /// </summary>
        public void removeProjectsFromProjectGroupAsync(string sessionId, string[] projectMemberIds, string projectGroupId, object userState) {
            if ((this.removeProjectsFromProjectGroupOperationCompleted == null)) {
                this.removeProjectsFromProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProjectsFromProjectGroupOperationCompleted);
            }
            // InvokeAsync returns immediately. When the reply arrives, the base class runs the
            // cached delegate through the synchronization context captured at this call when one
            // exists, such as the UI thread of a forms app, so the Completed event is raised
            // there.
            this.InvokeAsync("removeProjectsFromProjectGroup", new object[] {
                        sessionId,
                        projectMemberIds,
                        projectGroupId}, this.removeProjectsFromProjectGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// This operation returns nothing, so its event carries a plain AsyncCompletedEventArgs
        /// built only from Error, Cancelled and UserState. invokeArgs.Results is not passed on.
        /// </summary>
        private void OnremoveProjectsFromProjectGroupOperationCompleted(object arg) {
            if ((this.removeProjectsFromProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeProjectsFromProjectGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the reply element getProjectGroupsForProjectReturn, which the
        /// deserializer maps to this method's return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectGroupsForProjectReturn")]
        public ProjectGroupSoapList getProjectGroupsForProject(string sessionId, string projectId) {
            // Sends sessionId then projectId and blocks until the server replies or a fault is
            // thrown.
            object[] results = this.Invoke("getProjectGroupsForProject", new object[] {
                        sessionId,
                        projectId});
            // Slot 0 holds the deserialized return value. The cast gives null if that slot is null
            // and throws InvalidCastException if it holds another type.
            return ((ProjectGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same call. Pair it with EndgetProjectGroupsForProject to
        /// obtain the list.
        /// </summary>
        public System.IAsyncResult BegingetProjectGroupsForProject(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectGroupsForProject", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        public ProjectGroupSoapList EndgetProjectGroupsForProject(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion and rethrows any fault. It returns the same array
            // shape as Invoke, so the value is again read from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload. The result arrives only through the
        /// getProjectGroupsForProjectCompleted event.
        /// </summary>
        public void getProjectGroupsForProjectAsync(string sessionId, string projectId) {
            this.getProjectGroupsForProjectAsync(sessionId, projectId, null);
        }
        
        public void getProjectGroupsForProjectAsync(string sessionId, string projectId, object userState) {
            // Lazily creates and caches the completion delegate so repeated Async calls share one
            // instance.
            if ((this.getProjectGroupsForProjectOperationCompleted == null)) {
                this.getProjectGroupsForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupsForProjectOperationCompleted);
            }
            // Non-blocking send. On completion, OngetProjectGroupsForProjectOperationCompleted
            // receives the base class's InvokeCompletedEventArgs.
            this.InvokeAsync("getProjectGroupsForProject", new object[] {
                        sessionId,
                        projectId}, this.getProjectGroupsForProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProjectGroupsForProjectCompleted only when someone has subscribed. Otherwise
        /// the fetched list is discarded.
        /// </summary>
        private void OngetProjectGroupsForProjectOperationCompleted(object arg) {
            if ((this.getProjectGroupsForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the typed args receive the full Results array so
                // subscribers can reach the returned list.
                this.getProjectGroupsForProjectCompleted(this, new getProjectGroupsForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void RPC call with a boolean third argument. The boolean is boxed into the request array
        /// and sent as a SOAP boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void deleteProjectGroup(string sessionId, string projectGroupId, bool forceDeleteEvenIfMemberProjectFound) {
            // The argument order (session, group id, force flag) must match the parameter list,
            // because the array is serialized by position.
            this.Invoke("deleteProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        forceDeleteEvenIfMemberProjectFound});
        }
        
        /// <summary>
        /// Begin form of deleteProjectGroup. asyncState is handed back on the IAsyncResult for the
        /// callback to use.
        /// </summary>
        public System.IAsyncResult BegindeleteProjectGroup(string sessionId, string projectGroupId, bool forceDeleteEvenIfMemberProjectFound, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        forceDeleteEvenIfMemberProjectFound}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call. There is no return value, but a server fault is still rethrown
        /// here.
        /// </summary>
        public void EnddeleteProjectGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand that supplies a null userState.
        /// </summary>
        public void deleteProjectGroupAsync(string sessionId, string projectGroupId, bool forceDeleteEvenIfMemberProjectFound) {
            this.deleteProjectGroupAsync(sessionId, projectGroupId, forceDeleteEvenIfMemberProjectFound, null);
        }
        
        /// <summary>
        /// The first Async call creates the cached completion delegate, and later calls find it
        /// already set.
        /// </summary>
        public void deleteProjectGroupAsync(string sessionId, string projectGroupId, bool forceDeleteEvenIfMemberProjectFound, object userState) {
            if ((this.deleteProjectGroupOperationCompleted == null)) {
                this.deleteProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteProjectGroupOperationCompleted);
            }
            // Queues the request without blocking. The outcome arrives only through
            // deleteProjectGroupCompleted.
            this.InvokeAsync("deleteProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        forceDeleteEvenIfMemberProjectFound}, this.deleteProjectGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so subscribers get Error, Cancelled and UserState but no result.
        /// </summary>
        private void OndeleteProjectGroupOperationCompleted(object arg) {
            if ((this.deleteProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteProjectGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only sessionId. The reply is a single boolean carried in the isHostedModeReturn
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("isHostedModeReturn")]
        public bool isHostedMode(string sessionId) {
            // A one-element argument array, because the service method takes the session string
            // alone.
            object[] results = this.Invoke("isHostedMode", new object[] {
                        sessionId});
            // This is an unboxing cast, not a reference cast: a null slot throws
            // NullReferenceException instead of giving false, and a non-bool value throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisHostedMode(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair with EndisHostedMode, which unboxes the same slot 0.
            return this.BeginInvoke("isHostedMode", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public bool EndisHostedMode(System.IAsyncResult asyncResult) {
            // Same slot-0 unboxing as the blocking form, after EndInvoke has rethrown any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void isHostedModeAsync(string sessionId) {
            this.isHostedModeAsync(sessionId, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts the non-blocking call.
        /// </summary>
        public void isHostedModeAsync(string sessionId, object userState) {
            if ((this.isHostedModeOperationCompleted == null)) {
                this.isHostedModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisHostedModeOperationCompleted);
            }
            this.InvokeAsync("isHostedMode", new object[] {
                        sessionId}, this.isHostedModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the whole Results array to isHostedModeCompletedEventArgs when subscribers
        /// exist. Otherwise the boolean is lost.
        /// </summary>
        private void OnisHostedModeOperationCompleted(object arg) {
            if ((this.isHostedModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isHostedModeCompleted(this, new isHostedModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One of the two operations here that take no sessionId. userName and password travel as
        /// plain RPC parameters, and the reply string comes from the loginReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("loginReturn")]
        public string login(string userName, string password) {
            // The parameter order is userName then password. Both are strings, so swapping them
            // compiles but sends the wrong values.
            object[] results = this.Invoke("login", new object[] {
                        userName,
                        password});
            // A reference cast: a null slot yields null rather than an exception, so callers that
            // need a value must check for null.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult Beginlogin(string userName, string password, System.AsyncCallback callback, object asyncState) {
            // Begin form of login. The credentials go into the request array exactly as in the
            // blocking call.
            return this.BeginInvoke("login", new object[] {
                        userName,
                        password}, callback, asyncState);
        }
        
        public string Endlogin(System.IAsyncResult asyncResult) {
            // Reads the reply string from slot 0 after EndInvoke has completed the exchange or
            // rethrown its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void loginAsync(string userName, string password) {
            this.loginAsync(userName, password, null);
        }
        
        /// <summary>
        /// userState is returned untouched in loginCompletedEventArgs, so callers can tell
        /// concurrent logins apart.
        /// </summary>
        public void loginAsync(string userName, string password, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        userName,
                        password}, this.loginOperationCompleted, userState);
        }
        
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args get the full Results array so the handler can read the returned
                // string.
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only oneTimeToken, not a sessionId, and returns the string carried in
        /// getSessionIdReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSessionIdReturn")]
        public string getSessionId(string oneTimeToken) {
            // A single-element request array built from oneTimeToken.
            object[] results = this.Invoke("getSessionId", new object[] {
                        oneTimeToken});
            // A null slot gives null. Any other non-string value throws InvalidCastException.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetSessionId(string oneTimeToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSessionId", new object[] {
                        oneTimeToken}, callback, asyncState);
        }
        
        public string EndgetSessionId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getSessionIdAsync(string oneTimeToken) {
            this.getSessionIdAsync(oneTimeToken, null);
        }
        
        public void getSessionIdAsync(string oneTimeToken, object userState) {
            // The completion delegate is created once and reused by every later getSessionIdAsync
            // call.
            if ((this.getSessionIdOperationCompleted == null)) {
                this.getSessionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSessionIdOperationCompleted);
            }
            this.InvokeAsync("getSessionId", new object[] {
                        oneTimeToken}, this.getSessionIdOperationCompleted, userState);
        }
        
        private void OngetSessionIdOperationCompleted(object arg) {
            if ((this.getSessionIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only raised when getSessionIdCompleted has subscribers.
                this.getSessionIdCompleted(this, new getSessionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// filter is a SoapFilter object that the RPC serializer encodes into the request body
        /// after sessionId. The list returns in getUserListReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserListReturn")]
        public UserSoapList getUserList(string sessionId, SoapFilter filter) {
            // The array order must stay sessionId then filter to match the parameter list.
            object[] results = this.Invoke("getUserList", new object[] {
                        sessionId,
                        filter});
            // Slot 0 is cast to UserSoapList. A null slot gives null rather than an empty list.
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getUserList. Pair it with EndgetUserList to read the list.
        /// </summary>
        public System.IAsyncResult BegingetUserList(string sessionId, SoapFilter filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserList", new object[] {
                        sessionId,
                        filter}, callback, asyncState);
        }
        
        public UserSoapList EndgetUserList(System.IAsyncResult asyncResult) {
            // Same slot-0 cast after EndInvoke, which rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapList)(results[0]));
        }
        
        public void getUserListAsync(string sessionId, SoapFilter filter) {
            this.getUserListAsync(sessionId, filter, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate, then queues the request with the caller's
        /// userState.
        /// </summary>
        public void getUserListAsync(string sessionId, SoapFilter filter, object userState) {
            if ((this.getUserListOperationCompleted == null)) {
                this.getUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserListOperationCompleted);
            }
            this.InvokeAsync("getUserList", new object[] {
                        sessionId,
                        filter}, this.getUserListOperationCompleted, userState);
        }
        
        private void OngetUserListOperationCompleted(object arg) {
            if ((this.getUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array on so subscribers can reach the user list.
                this.getUserListCompleted(this, new getUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// accessLevel is an int boxed into the request array and sent as-is. This client does no
        /// range checking, so any int reaches the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setProjectAccessLevel(string sessionId, string projectId, int accessLevel) {
            // Void call whose array order is session, project id, access level.
            this.Invoke("setProjectAccessLevel", new object[] {
                        sessionId,
                        projectId,
                        accessLevel});
        }
        
        public System.IAsyncResult BeginsetProjectAccessLevel(string sessionId, string projectId, int accessLevel, System.AsyncCallback callback, object asyncState) {
            // Begin form. EndsetProjectAccessLevel must be called to observe any fault.
            return this.BeginInvoke("setProjectAccessLevel", new object[] {
                        sessionId,
                        projectId,
                        accessLevel}, callback, asyncState);
        }
        
        public void EndsetProjectAccessLevel(System.IAsyncResult asyncResult) {
            // Completes the Begin call and rethrows any error, with no value to return.
            this.EndInvoke(asyncResult);
        }
        
        public void setProjectAccessLevelAsync(string sessionId, string projectId, int accessLevel) {
            this.setProjectAccessLevelAsync(sessionId, projectId, accessLevel, null);
        }
        
        /// <summary>
        /// The first Async call caches the completion delegate, and later calls reuse it.
        /// </summary>
        public void setProjectAccessLevelAsync(string sessionId, string projectId, int accessLevel, object userState) {
            if ((this.setProjectAccessLevelOperationCompleted == null)) {
                this.setProjectAccessLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProjectAccessLevelOperationCompleted);
            }
            this.InvokeAsync("setProjectAccessLevel", new object[] {
                        sessionId,
                        projectId,
                        accessLevel}, this.setProjectAccessLevelOperationCompleted, userState);
        }
        
        private void OnsetProjectAccessLevelOperationCompleted(object arg) {
            if ((this.setProjectAccessLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation reports only Error, Cancelled and UserState.
                this.setProjectAccessLevelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void call that sends projectId and parentProjectId after the session. Both are strings,
        /// so swapping them compiles but sends the ids the wrong way round.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setParentProject(string sessionId, string projectId, string parentProjectId) {
            // The request array follows the parameter order exactly.
            this.Invoke("setParentProject", new object[] {
                        sessionId,
                        projectId,
                        parentProjectId});
        }
        
        public System.IAsyncResult BeginsetParentProject(string sessionId, string projectId, string parentProjectId, System.AsyncCallback callback, object asyncState) {
            // Begin form of setParentProject, with the same argument order as the blocking call.
            return this.BeginInvoke("setParentProject", new object[] {
                        sessionId,
                        projectId,
                        parentProjectId}, callback, asyncState);
        }
        
        public void EndsetParentProject(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        public void setParentProjectAsync(string sessionId, string projectId, string parentProjectId) {
            this.setParentProjectAsync(sessionId, projectId, parentProjectId, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then sends without blocking.
        /// </summary>
        public void setParentProjectAsync(string sessionId, string projectId, string parentProjectId, object userState) {
            if ((this.setParentProjectOperationCompleted == null)) {
                this.setParentProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetParentProjectOperationCompleted);
            }
            this.InvokeAsync("setParentProject", new object[] {
                        sessionId,
                        projectId,
                        parentProjectId}, this.setParentProjectOperationCompleted, userState);
        }
        
        private void OnsetParentProjectOperationCompleted(object arg) {
            if ((this.setParentProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is forwarded, only the completion status.
                this.setParentProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five string parameters are sent by position (session, template id, name, title,
        /// description), and the created project returns in createProjectFromTemplateReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createProjectFromTemplateReturn")]
        public ProjectSoapDO createProjectFromTemplate(string sessionId, string templateId, string name, string title, string description) {
            // All five arguments are strings, so a change in their order compiles but sends
            // mismatched values.
            object[] results = this.Invoke("createProjectFromTemplate", new object[] {
                        sessionId,
                        templateId,
                        name,
                        title,
                        description});
            // Slot 0 is cast to ProjectSoapDO. A null slot yields null.
            return ((ProjectSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateProjectFromTemplate(string sessionId, string templateId, string name, string title, string description, System.AsyncCallback callback, object asyncState) {
            // Begin form. The argument array matches the blocking call element for element.
            return this.BeginInvoke("createProjectFromTemplate", new object[] {
                        sessionId,
                        templateId,
                        name,
                        title,
                        description}, callback, asyncState);
        }
        
        public ProjectSoapDO EndcreateProjectFromTemplate(System.IAsyncResult asyncResult) {
            // Reads the created project from slot 0 after EndInvoke completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapDO)(results[0]));
        }
        
        public void createProjectFromTemplateAsync(string sessionId, string templateId, string name, string title, string description) {
            this.createProjectFromTemplateAsync(sessionId, templateId, name, title, description, null);
        }
        
        /// <summary>
        /// The six-argument overload carries userState, and the five-argument one forwards null.
        /// </summary>
        public void createProjectFromTemplateAsync(string sessionId, string templateId, string name, string title, string description, object userState) {
            if ((this.createProjectFromTemplateOperationCompleted == null)) {
                this.createProjectFromTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectFromTemplateOperationCompleted);
            }
            this.InvokeAsync("createProjectFromTemplate", new object[] {
                        sessionId,
                        templateId,
                        name,
                        title,
                        description}, this.createProjectFromTemplateOperationCompleted, userState);
        }
        
        private void OncreateProjectFromTemplateOperationCompleted(object arg) {
            if ((this.createProjectFromTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive Results so the handler can reach the returned ProjectSoapDO.
                this.createProjectFromTemplateCompleted(this, new createProjectFromTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters, including the string array contentChoices, are sent in order, and the
        /// reply is a ProjectSoapDO read from createOrReplaceProjectTemplateReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createOrReplaceProjectTemplateReturn")]
        public ProjectSoapDO createOrReplaceProjectTemplate(string sessionId, string projectId, string title, string description, string[] contentChoices, string templateId) {
            // contentChoices is placed in the request as one array element and serialized as a
            // SOAP array.
            object[] results = this.Invoke("createOrReplaceProjectTemplate", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        contentChoices,
                        templateId});
            // The return value comes from slot 0. A null slot yields null.
            return ((ProjectSoapDO)(results[0]));
        }
        
        public System.IAsyncResult BegincreateOrReplaceProjectTemplate(string sessionId, string projectId, string title, string description, string[] contentChoices, string templateId, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same six-element argument array.
            return this.BeginInvoke("createOrReplaceProjectTemplate", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        contentChoices,
                        templateId}, callback, asyncState);
        }
        
        public ProjectSoapDO EndcreateOrReplaceProjectTemplate(System.IAsyncResult asyncResult) {
            // Completes the Begin call and casts slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapDO)(results[0]));
        }
        
        public void createOrReplaceProjectTemplateAsync(string sessionId, string projectId, string title, string description, string[] contentChoices, string templateId) {
            this.createOrReplaceProjectTemplateAsync(sessionId, projectId, title, description, contentChoices, templateId, null);
        }
        
        /// <summary>
        /// Caches the completion delegate, then queues the six-argument request.
        /// </summary>
        public void createOrReplaceProjectTemplateAsync(string sessionId, string projectId, string title, string description, string[] contentChoices, string templateId, object userState) {
            if ((this.createOrReplaceProjectTemplateOperationCompleted == null)) {
                this.createOrReplaceProjectTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateOrReplaceProjectTemplateOperationCompleted);
            }
            this.InvokeAsync("createOrReplaceProjectTemplate", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        contentChoices,
                        templateId}, this.createOrReplaceProjectTemplateOperationCompleted, userState);
        }
        
        private void OncreateOrReplaceProjectTemplateOperationCompleted(object arg) {
            if ((this.createOrReplaceProjectTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results to the typed args only when subscribers exist.
                this.createOrReplaceProjectTemplateCompleted(this, new createOrReplaceProjectTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only sessionId and returns a ProjectSoapList from listTemplatesReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listTemplatesReturn")]
        public ProjectSoapList listTemplates(string sessionId) {
            object[] results = this.Invoke("listTemplates", new object[] {
                        sessionId});
            // Slot 0 is cast to ProjectSoapList. A null slot yields null.
            return ((ProjectSoapList)(results[0]));
        }
        
        public System.IAsyncResult BeginlistTemplates(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Begin form. Pair it with EndlistTemplates.
            return this.BeginInvoke("listTemplates", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public ProjectSoapList EndlistTemplates(System.IAsyncResult asyncResult) {
            // Reads slot 0 after EndInvoke has completed the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapList)(results[0]));
        }
        
        public void listTemplatesAsync(string sessionId) {
            this.listTemplatesAsync(sessionId, null);
        }
        
        /// <summary>
        /// The first call caches the completion delegate, and later ones reuse it.
        /// </summary>
        public void listTemplatesAsync(string sessionId, object userState) {
            if ((this.listTemplatesOperationCompleted == null)) {
                this.listTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistTemplatesOperationCompleted);
            }
            this.InvokeAsync("listTemplates", new object[] {
                        sessionId}, this.listTemplatesOperationCompleted, userState);
        }
        
        private void OnlistTemplatesOperationCompleted(object arg) {
            if ((this.listTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go to the typed args so subscribers can read the template list.
                this.listTemplatesCompleted(this, new listTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void call that sends only sessionId. Success is signalled by Invoke returning without
        /// throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void keepAlive(string sessionId) {
            // The single-element request array holds only the session string.
            this.Invoke("keepAlive", new object[] {
                        sessionId});
        }
        
        public System.IAsyncResult BeginkeepAlive(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("keepAlive", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call. The only outcome is whether a fault is rethrown.
        /// </summary>
        public void EndkeepAlive(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void keepAliveAsync(string sessionId) {
            this.keepAliveAsync(sessionId, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate and queues the request.
        /// </summary>
        public void keepAliveAsync(string sessionId, object userState) {
            if ((this.keepAliveOperationCompleted == null)) {
                this.keepAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnkeepAliveOperationCompleted);
            }
            this.InvokeAsync("keepAlive", new object[] {
                        sessionId}, this.keepAliveOperationCompleted, userState);
        }
        
        private void OnkeepAliveOperationCompleted(object arg) {
            if ((this.keepAliveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion status only, since the operation returns nothing.
                this.keepAliveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other session-bearing calls, the parameter order here is userName first and
        /// sessionId second. Both are strings, so swapping them compiles but sends the wrong
        /// values.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void logoff(string userName, string sessionId) {
            // The array follows the userName, sessionId order of the method signature.
            this.Invoke("logoff", new object[] {
                        userName,
                        sessionId});
        }
        
        public System.IAsyncResult Beginlogoff(string userName, string sessionId, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same argument order as the blocking call.
            return this.BeginInvoke("logoff", new object[] {
                        userName,
                        sessionId}, callback, asyncState);
        }
        
        public void Endlogoff(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        public void logoffAsync(string userName, string sessionId) {
            this.logoffAsync(userName, sessionId, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then sends without blocking.
        /// </summary>
        public void logoffAsync(string userName, string sessionId, object userState) {
            if ((this.logoffOperationCompleted == null)) {
                this.logoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlogoffOperationCompleted);
            }
            this.InvokeAsync("logoff", new object[] {
                        userName,
                        sessionId}, this.logoffOperationCompleted, userState);
        }
        
        private void OnlogoffOperationCompleted(object arg) {
            if ((this.logoffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only with subscribers, and it carries no result because logoff returns
                // nothing.
                this.logoffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
