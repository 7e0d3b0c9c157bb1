/*
 * Client-side proxy operations that call a remote SOAP RPC service for comments, projects,
 * membership, permissions, associations, audit history, reindexing and configuration values. Each
 * operation comes in three forms built on SoapHttpClientProtocol: a blocking call through Invoke,
 * a Begin/End pair through BeginInvoke and EndInvoke, and an event-based overload pair through
 * InvokeAsync. The arguments travel as an object array whose order must match the remote
 * operation's parameters, and a typed result is read from element zero of the array that comes
 * back. For the event form, each operation creates a SendOrPostCallback on first use and keeps it
 * in a field. That callback's handler wraps the raw completion into a typed event argument and
 * raises the matching event.
 */
namespace com.brarevik.ce.soap60.webservices.cemain {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCommentListReturn")]
        public CommentSoapList getCommentList(string sessionId, string objectId) {
            // Blocks until the server answers. The operation name string and the argument order
            // must match the remote operation, because Invoke serializes them as positional RPC
            // parameters.
            object[] results = this.Invoke("getCommentList", new object[] {
                        sessionId,
                        objectId});
            // Element zero holds the return value. A SOAP fault is thrown out of Invoke as an
            // exception, so on failure this cast is never reached. A null element simply comes
            // back as a null list.
            return ((CommentSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCommentList(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The returned IAsyncResult must later be
            // handed to EndgetCommentList to collect the list or the error.
            return this.BeginInvoke("getCommentList", new object[] {
                        sessionId,
                        objectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CommentSoapList EndgetCommentList(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any error the request met,
            // so the cast below only runs on success.
            object[] results = this.EndInvoke(asyncResult);
            return ((CommentSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getCommentListAsync(string sessionId, string objectId) {
            // Passes a null user state, so completion handlers cannot tell concurrent
            // getCommentList calls apart by their UserState.
            this.getCommentListAsync(sessionId, objectId, null);
        }
        
        /// <remarks/>
        public void getCommentListAsync(string sessionId, string objectId, object userState) {
            // The completion delegate is built only on the first event-based call and then kept in
            // the field, so every later call reuses that one delegate instance.
            if ((this.getCommentListOperationCompleted == null)) {
                this.getCommentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCommentListOperationCompleted);
            }
            // Returns at once. When the call ends, the library posts the cached callback, normally
            // through the synchronization context that was current when the call started.
            this.InvokeAsync("getCommentList", new object[] {
                        sessionId,
                        objectId}, this.getCommentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based getCommentList call finishes. arg is the completion record the
        /// library built for this InvokeAsync call.
        /// </summary>
        private void OngetCommentListOperationCompleted(object arg) {
            // When getCommentListCompletedEvent is null the completion is dropped, including any error it carries. A fault
            // then goes unreported for this call.
            if ((this.getCommentListCompletedEvent != null)) {
                // InvokeAsync completes with an InvokeCompletedEventArgs, so this cast matches
                // what the library hands to the callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. The typed
                // args class is what exposes the CommentSoapList to handlers, and reading it after
                // an error or a cancel is the handler's concern.
                this.getCommentListCompletedEvent(this, new getCommentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findProjectsReturn")]
        public ProjectSoapList findProjects(string sessionId, string queryString) {
            // queryString is sent as the second positional parameter exactly as given. Any
            // matching or parsing of it happens on the server, not here.
            object[] results = this.Invoke("findProjects", new object[] {
                        sessionId,
                        queryString});
            // The cast yields the ProjectSoapList from element zero. A fault has already surfaced
            // as an exception from Invoke, so it never reaches this line.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfindProjects(string sessionId, string queryString, System.AsyncCallback callback, object asyncState) {
            // Pair this with EndfindProjects on the returned IAsyncResult. The callback, if given,
            // runs when the request completes and receives asyncState back.
            return this.BeginInvoke("findProjects", new object[] {
                        sessionId,
                        queryString}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProjectSoapList EndfindProjects(System.IAsyncResult asyncResult) {
            // Blocks until the request started by BeginfindProjects ends, then either rethrows its
            // error or returns the typed list.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void findProjectsAsync(string sessionId, string queryString) {
            // Uses a null user state, so these calls can only be told apart by order of
            // completion, not by UserState.
            this.findProjectsAsync(sessionId, queryString, null);
        }
        
        /// <remarks/>
        public void findProjectsAsync(string sessionId, string queryString, object userState) {
            // The lazy check means the delegate field is set once per proxy instance. Later
            // findProjectsAsync calls skip creation and reuse it.
            if ((this.findProjectsOperationCompleted == null)) {
                this.findProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProjectsOperationCompleted);
            }
            // Hands the cached delegate to InvokeAsync; the method itself never waits for the
            // server.
            this.InvokeAsync("findProjects", new object[] {
                        sessionId,
                        queryString}, this.findProjectsOperationCompleted, userState);
        }
        
        private void OnfindProjectsOperationCompleted(object arg) {
            // When findProjectsCompletedEvent is null the completion and any fault it carries are dropped.
            if ((this.findProjectsCompletedEvent != null)) {
                // The event args built by InvokeAsync carry the deserialized results array, or an
                // Error when the call failed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results into findProjectsCompletedEventArgs so handlers get a
                // typed ProjectSoapList, together with the error, cancel flag and caller's state.
                this.findProjectsCompletedEvent(this, new findProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("unLockProjectReturn")]
        public ProjectSoapDO unLockProject(string sessionId, string projectId) {
            // Sends the session and project id. The server replies with a ProjectSoapDO that this
            // proxy returns as is.
            object[] results = this.Invoke("unLockProject", new object[] {
                        sessionId,
                        projectId});
            // Returns the project object from element zero. A null element passes through as null,
            // because a reference-type cast does not fail on null.
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunLockProject(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the unlock request. Its result is only available through
            // EndunLockProject with this IAsyncResult.
            return this.BeginInvoke("unLockProject", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProjectSoapDO EndunLockProject(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a failure of the started unlock, so a caller catching here sees
            // the same exception type as the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void unLockProjectAsync(string sessionId, string projectId) {
            // Forwards with a null user state to the three-argument overload.
            this.unLockProjectAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void unLockProjectAsync(string sessionId, string projectId, object userState) {
            // The delegate is only created when the field is still null, which keeps one shared
            // callback for all unLockProjectAsync calls on this instance.
            if ((this.unLockProjectOperationCompleted == null)) {
                this.unLockProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunLockProjectOperationCompleted);
            }
            // The call is queued and this method returns. The result arrives later through
            // OnunLockProjectOperationCompleted.
            this.InvokeAsync("unLockProject", new object[] {
                        sessionId,
                        projectId}, this.unLockProjectOperationCompleted, userState);
        }
        
        private void OnunLockProjectOperationCompleted(object arg) {
            // When unLockProjectCompletedEvent is null the completion is dropped, including errors.
            if ((this.unLockProjectCompletedEvent != null)) {
                // The incoming object is unwrapped to reach the results array, error and state
                // that InvokeAsync recorded.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed unLockProjectCompletedEventArgs from the raw fields and raises
                // the event with this proxy as sender.
                this.unLockProjectCompletedEvent(this, new unLockProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectMemberListReturn")]
        public ProjectMemberSoapList getProjectMemberList(string sessionId, string projectId) {
            // The project id goes second in the argument array; swapping the order would send the
            // session id in its place.
            object[] results = this.Invoke("getProjectMemberList", new object[] {
                        sessionId,
                        projectId});
            // Element zero carries the ProjectMemberSoapList the server returned.
            return ((ProjectMemberSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectMemberList(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Starts the member list request; EndgetProjectMemberList must be called with the
            // returned handle to get the list.
            return this.BeginInvoke("getProjectMemberList", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProjectMemberSoapList EndgetProjectMemberList(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and rethrows any error before the cast runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectMemberSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectMemberListAsync(string sessionId, string projectId) {
            // Null user state; the three-argument overload does the work.
            this.getProjectMemberListAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getProjectMemberListAsync(string sessionId, string projectId, object userState) {
            // Lazily creates the completion delegate once and caches it for later member list
            // calls.
            if ((this.getProjectMemberListOperationCompleted == null)) {
                this.getProjectMemberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectMemberListOperationCompleted);
            }
            // Event-based start of the same operation; completion flows to
            // OngetProjectMemberListOperationCompleted.
            this.InvokeAsync("getProjectMemberList", new object[] {
                        sessionId,
                        projectId}, this.getProjectMemberListOperationCompleted, userState);
        }
        
        private void OngetProjectMemberListOperationCompleted(object arg) {
            // When getProjectMemberListCompletedEvent is null the completion is dropped.
            if ((this.getProjectMemberListCompletedEvent != null)) {
                // InvokeAsync supplies an InvokeCompletedEventArgs, unwrapped here to reach its
                // results and status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with a typed wrapper, so handlers read the member list through
                // getProjectMemberListCompletedEventArgs.
                this.getProjectMemberListCompletedEvent(this, new getProjectMemberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listProjectAdminsReturn")]
        public UserSoapList listProjectAdmins(string sessionId, string projectId) {
            // Blocking request for the project's administrators, sent as two positional
            // parameters.
            object[] results = this.Invoke("listProjectAdmins", new object[] {
                        sessionId,
                        projectId});
            // The reply is cast to UserSoapList from element zero.
            return ((UserSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlistProjectAdmins(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; EndlistProjectAdmins with the returned handle completes it.
            return this.BeginInvoke("listProjectAdmins", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserSoapList EndlistProjectAdmins(System.IAsyncResult asyncResult) {
            // Rethrows a failed request here, so the cast below only sees a successful result.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void listProjectAdminsAsync(string sessionId, string projectId) {
            // Null user state overload; it forwards to the full form.
            this.listProjectAdminsAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void listProjectAdminsAsync(string sessionId, string projectId, object userState) {
            // Same one-time delegate creation as the other operations, stored in
            // listProjectAdminsOperationCompleted.
            if ((this.listProjectAdminsOperationCompleted == null)) {
                this.listProjectAdminsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistProjectAdminsOperationCompleted);
            }
            // Starts the admin list request and returns without waiting.
            this.InvokeAsync("listProjectAdmins", new object[] {
                        sessionId,
                        projectId}, this.listProjectAdminsOperationCompleted, userState);
        }
        
        private void OnlistProjectAdminsOperationCompleted(object arg) {
            // When listProjectAdminsCompletedEvent is null the completion is dropped.
            if ((this.listProjectAdminsCompletedEvent != null)) {
                // Casts the callback argument back to the completion record that InvokeAsync
                // produced.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands results, error, cancel flag and user state to
                // listProjectAdminsCompletedEventArgs for typed access.
                this.listProjectAdminsCompletedEvent(this, new listProjectAdminsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserGroupListForProjectReturn")]
        public UserGroupSoapList getUserGroupListForProject(string sessionId, string projectOrProjectGroupId) {
            // projectOrProjectGroupId is passed through unchanged. This proxy makes no distinction
            // between the two kinds of id; only the server interprets it.
            object[] results = this.Invoke("getUserGroupListForProject", new object[] {
                        sessionId,
                        projectOrProjectGroupId});
            // Casts element zero to UserGroupSoapList.
            return ((UserGroupSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserGroupListForProject(string sessionId, string projectOrProjectGroupId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the user group request; the handle must go to
            // EndgetUserGroupListForProject.
            return this.BeginInvoke("getUserGroupListForProject", new object[] {
                        sessionId,
                        projectOrProjectGroupId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserGroupSoapList EndgetUserGroupListForProject(System.IAsyncResult asyncResult) {
            // Blocks until done, rethrows an error, then returns the typed list.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserGroupSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getUserGroupListForProjectAsync(string sessionId, string projectOrProjectGroupId) {
            // Forwards with a null user state.
            this.getUserGroupListForProjectAsync(sessionId, projectOrProjectGroupId, null);
        }
        
        /// <remarks/>
        public void getUserGroupListForProjectAsync(string sessionId, string projectOrProjectGroupId, object userState) {
            // The callback field is filled on first use and reused for every later
            // getUserGroupListForProjectAsync call.
            if ((this.getUserGroupListForProjectOperationCompleted == null)) {
                this.getUserGroupListForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserGroupListForProjectOperationCompleted);
            }
            // Queues the request with the cached callback and returns immediately.
            this.InvokeAsync("getUserGroupListForProject", new object[] {
                        sessionId,
                        projectOrProjectGroupId}, this.getUserGroupListForProjectOperationCompleted, userState);
        }
        
        private void OngetUserGroupListForProjectOperationCompleted(object arg) {
            // When getUserGroupListForProjectCompletedEvent is null the completion is dropped.
            if ((this.getUserGroupListForProjectCompletedEvent != null)) {
                // Unwraps the library's completion record to reach the raw results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the typed getUserGroupListForProjectCompletedEventArgs
                // wrapper.
                this.getUserGroupListForProjectCompletedEvent(this, new getUserGroupListForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasPermissionReturn")]
        public bool hasPermission(string sessionId, string username, string projectId, string operationString, string objectId) {
            // All five values go out as positional parameters in this order: session, user name,
            // project, operation string, object id. Reordering them would silently ask a different
            // question.
            object[] results = this.Invoke("hasPermission", new object[] {
                        sessionId,
                        username,
                        projectId,
                        operationString,
                        objectId});
            // The return element is unboxed to bool. An unboxing cast on a null element would
            // throw instead of yielding false, so a missing value cannot read as a denial.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginhasPermission(string sessionId, string username, string projectId, string operationString, string objectId, System.AsyncCallback callback, object asyncState) {
            // The Begin form carries the same five arguments in the same order as the blocking
            // call.
            return this.BeginInvoke("hasPermission", new object[] {
                        sessionId,
                        username,
                        projectId,
                        operationString,
                        objectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndhasPermission(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a failed check, so the unboxing below only runs on a successful
            // reply.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form: true or false comes straight from element zero.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void hasPermissionAsync(string sessionId, string username, string projectId, string operationString, string objectId) {
            // Null user state, with all five values forwarded unchanged.
            this.hasPermissionAsync(sessionId, username, projectId, operationString, objectId, null);
        }
        
        /// <remarks/>
        public void hasPermissionAsync(string sessionId, string username, string projectId, string operationString, string objectId, object userState) {
            // Creates the permission completion delegate once and caches it.
            if ((this.hasPermissionOperationCompleted == null)) {
                this.hasPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasPermissionOperationCompleted);
            }
            // Event-based start with the same five arguments. The bool result reaches handlers
            // through hasPermissionCompletedEventArgs.
            this.InvokeAsync("hasPermission", new object[] {
                        sessionId,
                        username,
                        projectId,
                        operationString,
                        objectId}, this.hasPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for hasPermissionAsync, invoked through the cached
        /// SendOrPostCallback.
        /// </summary>
        private void OnhasPermissionOperationCompleted(object arg) {
            // When hasPermissionCompletedEvent is null the completion is dropped. Permission faults are then not seen.
            if ((this.hasPermissionCompletedEvent != null)) {
                // Casts the callback argument to the completion record so its fields can be
                // copied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the results array, from which handlers read the bool answer
                // if no error occurred.
                this.hasPermissionCompletedEvent(this, new hasPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("lockProjectReturn")]
        public ProjectSoapDO lockProject(string sessionId, string projectId) {
            // Lock request for one project. Like unLockProject, the server answers with a
            // ProjectSoapDO returned here as is.
            object[] results = this.Invoke("lockProject", new object[] {
                        sessionId,
                        projectId});
            // Returns the project object from element zero, or null if the reply carried none.
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlockProject(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the lock request; EndlockProject with this handle collects the result.
            return this.BeginInvoke("lockProject", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProjectSoapDO EndlockProject(System.IAsyncResult asyncResult) {
            // Waits, rethrows any failure, and only then casts the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void lockProjectAsync(string sessionId, string projectId) {
            // Forwards to the state-taking overload with a null state.
            this.lockProjectAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void lockProjectAsync(string sessionId, string projectId, object userState) {
            // One delegate per proxy for lock completions, built on the first event-based call.
            if ((this.lockProjectOperationCompleted == null)) {
                this.lockProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockProjectOperationCompleted);
            }
            // Queues the lock request; the completion lands in OnlockProjectOperationCompleted.
            this.InvokeAsync("lockProject", new object[] {
                        sessionId,
                        projectId}, this.lockProjectOperationCompleted, userState);
        }
        
        private void OnlockProjectOperationCompleted(object arg) {
            // When lockProjectCompletedEvent is null the completion is dropped.
            if ((this.lockProjectCompletedEvent != null)) {
                // Unwraps the library record holding the results and status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises lockProjectCompletedEvent with a typed wrapper around the same fields.
                this.lockProjectCompletedEvent(this, new lockProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAssociationListReturn")]
        public AssociationSoapList getAssociationList(string sessionId, string objectId) {
            // objectId is sent as given; the proxy does not check what kind of object it names.
            object[] results = this.Invoke("getAssociationList", new object[] {
                        sessionId,
                        objectId});
            // Element zero is cast to AssociationSoapList.
            return ((AssociationSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAssociationList(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; pair with EndgetAssociationList.
            return this.BeginInvoke("getAssociationList", new object[] {
                        sessionId,
                        objectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssociationSoapList EndgetAssociationList(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((AssociationSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getAssociationListAsync(string sessionId, string objectId) {
            // Null user state forwarding overload.
            this.getAssociationListAsync(sessionId, objectId, null);
        }
        
        /// <remarks/>
        public void getAssociationListAsync(string sessionId, string objectId, object userState) {
            // Lazily builds and caches the association completion delegate.
            if ((this.getAssociationListOperationCompleted == null)) {
                this.getAssociationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssociationListOperationCompleted);
            }
            // Starts the request and returns at once.
            this.InvokeAsync("getAssociationList", new object[] {
                        sessionId,
                        objectId}, this.getAssociationListOperationCompleted, userState);
        }
        
        private void OngetAssociationListOperationCompleted(object arg) {
            // When getAssociationListCompletedEvent is null the completion is dropped.
            if ((this.getAssociationListCompletedEvent != null)) {
                // Recovers the completion record handed to the callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with getAssociationListCompletedEventArgs wrapping the raw
                // results.
                this.getAssociationListCompletedEvent(this, new getAssociationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAuditHistoryListReturn")]
        public AuditHistorySoapList getAuditHistoryList(string sessionId, string objectId, bool includeDerivedChanges) {
            // includeDerivedChanges is boxed into the argument array as the third parameter and
            // serialized as a SOAP boolean.
            object[] results = this.Invoke("getAuditHistoryList", new object[] {
                        sessionId,
                        objectId,
                        includeDerivedChanges});
            // Element zero holds the AuditHistorySoapList.
            return ((AuditHistorySoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAuditHistoryList(string sessionId, string objectId, bool includeDerivedChanges, System.AsyncCallback callback, object asyncState) {
            // The Begin form passes the flag in the same third position as the blocking call.
            return this.BeginInvoke("getAuditHistoryList", new object[] {
                        sessionId,
                        objectId,
                        includeDerivedChanges}, callback, asyncState);
        }
        
        /// <remarks/>
        public AuditHistorySoapList EndgetAuditHistoryList(System.IAsyncResult asyncResult) {
            // Blocks for completion and rethrows any error before returning the list.
            object[] results = this.EndInvoke(asyncResult);
            return ((AuditHistorySoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getAuditHistoryListAsync(string sessionId, string objectId, bool includeDerivedChanges) {
            // Keeps the caller's flag and adds only a null user state.
            this.getAuditHistoryListAsync(sessionId, objectId, includeDerivedChanges, null);
        }
        
        /// <remarks/>
        public void getAuditHistoryListAsync(string sessionId, string objectId, bool includeDerivedChanges, object userState) {
            // Same lazy, one-time delegate creation, stored in
            // getAuditHistoryListOperationCompleted.
            if ((this.getAuditHistoryListOperationCompleted == null)) {
                this.getAuditHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuditHistoryListOperationCompleted);
            }
            // Queues the audit history request with the flag; completion goes to the handler
            // below.
            this.InvokeAsync("getAuditHistoryList", new object[] {
                        sessionId,
                        objectId,
                        includeDerivedChanges}, this.getAuditHistoryListOperationCompleted, userState);
        }
        
        private void OngetAuditHistoryListOperationCompleted(object arg) {
            // When getAuditHistoryListCompleted is null the completion is dropped.
            if ((this.getAuditHistoryListCompleted != null)) {
                // Unwraps the completion record built by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event raised here is getAuditHistoryListCompleted, without the Event suffix
                // some other operations use, so handlers must attach to that name.
                this.getAuditHistoryListCompleted(this, new getAuditHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void reindexObject(string sessionId, string objectId) {
            // The operation has no return value, so the results array from Invoke is discarded. A
            // fault still surfaces as an exception from this call.
            this.Invoke("reindexObject", new object[] {
                        sessionId,
                        objectId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreindexObject(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the void operation. EndreindexObject must still be called to observe a
            // failure.
            return this.BeginInvoke("reindexObject", new object[] {
                        sessionId,
                        objectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndreindexObject(System.IAsyncResult asyncResult) {
            // Called only to wait for the request and rethrow any error; there is no result to
            // read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void reindexObjectAsync(string sessionId, string objectId) {
            // Forwards with a null user state.
            this.reindexObjectAsync(sessionId, objectId, null);
        }
        
        /// <remarks/>
        public void reindexObjectAsync(string sessionId, string objectId, object userState) {
            // Creates the reindex completion delegate on first use and reuses it afterwards.
            if ((this.reindexObjectOperationCompleted == null)) {
                this.reindexObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreindexObjectOperationCompleted);
            }
            // Queues the request; the outcome is reported only through reindexObjectCompleted.
            this.InvokeAsync("reindexObject", new object[] {
                        sessionId,
                        objectId}, this.reindexObjectOperationCompleted, userState);
        }
        
        private void OnreindexObjectOperationCompleted(object arg) {
            // When reindexObjectCompleted is null the completion is dropped, errors included.
            if ((this.reindexObjectCompleted != null)) {
                // Unwraps the completion record, although only its error, cancel flag and state
                // are used below.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, the plain AsyncCompletedEventArgs is used
                // and invokeArgs.Results is not passed on.
                this.reindexObjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserEffectiveModeReturn")]
        public string getUserEffectiveMode(string sessionId) {
            // The only argument is the session id, sent as a one-element array.
            object[] results = this.Invoke("getUserEffectiveMode", new object[] {
                        sessionId});
            // The reply is cast to string from element zero; a null element stays null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetUserEffectiveMode(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Begin form with the single session argument; complete it with
            // EndgetUserEffectiveMode.
            return this.BeginInvoke("getUserEffectiveMode", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetUserEffectiveMode(System.IAsyncResult asyncResult) {
            // Rethrows a failure, then returns the string result.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getUserEffectiveModeAsync(string sessionId) {
            // Null user state overload.
            this.getUserEffectiveModeAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void getUserEffectiveModeAsync(string sessionId, object userState) {
            // One-time creation of the completion delegate for this operation.
            if ((this.getUserEffectiveModeOperationCompleted == null)) {
                this.getUserEffectiveModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserEffectiveModeOperationCompleted);
            }
            // Starts the request and returns immediately.
            this.InvokeAsync("getUserEffectiveMode", new object[] {
                        sessionId}, this.getUserEffectiveModeOperationCompleted, userState);
        }
        
        private void OngetUserEffectiveModeOperationCompleted(object arg) {
            // When getUserEffectiveModeCompleted is null the completion is dropped.
            if ((this.getUserEffectiveModeCompleted != null)) {
                // Unwraps the library's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getUserEffectiveModeCompleted with typed args that expose the string
                // result.
                this.getUserEffectiveModeCompleted(this, new getUserEffectiveModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getConfigurationValueReturn")]
        public string getConfigurationValue(string sessionId, string keyValue) {
            // keyValue is passed as given in second position; the proxy does not look it up or
            // validate it.
            object[] results = this.Invoke("getConfigurationValue", new object[] {
                        sessionId,
                        keyValue});
            // The configuration value arrives as a string in element zero.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetConfigurationValue(string sessionId, string keyValue, System.AsyncCallback callback, object asyncState) {
            // Begin form; collect the value with EndgetConfigurationValue.
            return this.BeginInvoke("getConfigurationValue", new object[] {
                        sessionId,
                        keyValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetConfigurationValue(System.IAsyncResult asyncResult) {
            // Waits, rethrows any error, then casts the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getConfigurationValueAsync(string sessionId, string keyValue) {
            // Forwards with a null user state.
            this.getConfigurationValueAsync(sessionId, keyValue, null);
        }
        
        /// <remarks/>
        public void getConfigurationValueAsync(string sessionId, string keyValue, object userState) {
            // Creates the completion delegate once and caches it in the field.
            if ((this.getConfigurationValueOperationCompleted == null)) {
                this.getConfigurationValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConfigurationValueOperationCompleted);
            }
            // Queues the request with the cached delegate.
            this.InvokeAsync("getConfigurationValue", new object[] {
                        sessionId,
                        keyValue}, this.getConfigurationValueOperationCompleted, userState);
        }
        
        private void OngetConfigurationValueOperationCompleted(object arg) {
            // When getConfigurationValueCompleted is null the completion is dropped.
            if ((this.getConfigurationValueCompleted != null)) {
                // Unwraps the completion record to reach results and status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getConfigurationValueCompleted with the typed wrapper around the string
                // result.
                this.getConfigurationValueCompleted(this, new getConfigurationValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectByPathReturn")]
        public ProjectSoapDO getProjectByPath(string sessionId, string projectPath) {
            // projectPath is sent unchanged. Resolving the path to a project, or failing to, is
            // left to the server.
            object[] results = this.Invoke("getProjectByPath", new object[] {
                        sessionId,
                        projectPath});
            // Returns the project object from element zero, or null if the reply held none.
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectByPath(string sessionId, string projectPath, System.AsyncCallback callback, object asyncState) {
            // Begin form of the path lookup; pair with EndgetProjectByPath.
            return this.BeginInvoke("getProjectByPath", new object[] {
                        sessionId,
                        projectPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProjectSoapDO EndgetProjectByPath(System.IAsyncResult asyncResult) {
            // Rethrows a failed lookup before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectByPathAsync(string sessionId, string projectPath) {
            // Forwards with a null user state.
            this.getProjectByPathAsync(sessionId, projectPath, null);
        }
        
        /// <remarks/>
        public void getProjectByPathAsync(string sessionId, string projectPath, object userState) {
            // Lazily creates the completion delegate for path lookups and reuses it.
            if ((this.getProjectByPathOperationCompleted == null)) {
                this.getProjectByPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectByPathOperationCompleted);
            }
            // Starts the path lookup and returns without waiting.
            this.InvokeAsync("getProjectByPath", new object[] {
                        sessionId,
                        projectPath}, this.getProjectByPathOperationCompleted, userState);
        }
        
        private void OngetProjectByPathOperationCompleted(object arg) {
            // When getProjectByPathCompleted is null the completion is dropped.
            if ((this.getProjectByPathCompleted != null)) {
                // Unwraps the completion record passed to the callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getProjectByPathCompleted with typed args, so handlers read a
                // ProjectSoapDO instead of the raw results array.
                this.getProjectByPathCompleted(this, new getProjectByPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
