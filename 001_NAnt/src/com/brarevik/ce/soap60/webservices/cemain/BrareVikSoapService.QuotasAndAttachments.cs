/*
 * Proxy methods that turn calls on this class into RPC-style SOAP requests for project quota, disk
 * usage, project data, project groups and attachments. Each remote operation comes in up to four
 * forms. A blocking method calls Invoke and casts the first result. A Begin/End pair wraps
 * BeginInvoke and EndInvoke. The event-based Async overloads call InvokeAsync with a completion
 * delegate created on first use. That delegate points at the matching On...OperationCompleted
 * method, which wraps the InvokeCompletedEventArgs and raises the Completed event if it has
 * subscribers. Every form names its operation by a string that must equal the attributed
 * synchronous method's name, because the base class reads that method's metadata to serialize the
 * argument array in order.
 */
namespace com.brarevik.ce.soap60.webservices.cemain {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the quota update without blocking. The long quota goes third, after the session
        /// and project ids, matching the parameter order of the synchronous setProjectQuota method
        /// whose metadata InvokeAsync finds by that name.
        /// </summary>
        public void setProjectQuotaAsync(string sessionId, string projectId, long quota, object userState) {
            // The completion delegate is created on the first async call and kept in the field, so
            // later calls reuse one delegate instead of allocating a new one each time.
            if ((this.setProjectQuotaOperationCompleted == null)) {
                this.setProjectQuotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProjectQuotaOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is posted through the synchronization
            // context current at this call, so a UI thread that started the request also receives
            // the completion event.
            this.InvokeAsync("setProjectQuota", new object[] {
                        sessionId,
                        projectId,
                        quota}, this.setProjectQuotaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for setProjectQuotaAsync; arg is the InvokeCompletedEventArgs built
        /// by the base class once the response or a failure has arrived.
        /// </summary>
        private void OnsetProjectQuotaOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any Error, so a failed async
            // update goes unnoticed unless someone listens.
            if ((this.setProjectQuotaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // setProjectQuota returns nothing, so only Error, Cancelled and UserState are
                // forwarded, in a plain AsyncCompletedEventArgs with no result slot.
                this.setProjectQuotaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC binding: the request and response wrappers are qualified with the namespace given
        /// here. The return element is named getProjectQuotaReturn by the next attribute, and the
        /// deserializer looks for that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectQuotaReturn")]
        public long getProjectQuota(string sessionId, string projectId) {
            // Invoke blocks until the response is parsed. A SOAP fault from the server is thrown
            // here as an exception rather than returned.
            object[] results = this.Invoke("getProjectQuota", new object[] {
                        sessionId,
                        projectId});
            // The return value is element 0 of the result array. The cast unboxes it, so it must
            // hold a boxed long, as the declared return type makes the deserializer produce.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern: the request runs in the background, callback
        /// fires on completion if given, and asyncState rides on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetProjectQuota(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectQuota", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from BegingetProjectQuota. EndInvoke waits if the call is still
        /// running and rethrows any failure before element 0 is unboxed.
        /// </summary>
        public long EndgetProjectQuota(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that passes a null userState, so handlers of getProjectQuotaCompleted see null
        /// in UserState.
        /// </summary>
        public void getProjectQuotaAsync(string sessionId, string projectId) {
            this.getProjectQuotaAsync(sessionId, projectId, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as setProjectQuotaAsync, but the argument array has only the
        /// session and project ids.
        /// </summary>
        public void getProjectQuotaAsync(string sessionId, string projectId, object userState) {
            if ((this.getProjectQuotaOperationCompleted == null)) {
                this.getProjectQuotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectQuotaOperationCompleted);
            }
            this.InvokeAsync("getProjectQuota", new object[] {
                        sessionId,
                        projectId}, this.getProjectQuotaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this passes invokeArgs.Results into
        /// getProjectQuotaCompletedEventArgs so the handler can read the quota value along with the
        /// error and cancel flags.
        /// </summary>
        private void OngetProjectQuotaOperationCompleted(object arg) {
            if ((this.getProjectQuotaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectQuotaCompleted(this, new getProjectQuotaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same RPC binding and namespaces as the other operations. Its result comes back in the
        /// getProjectListForUserReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectListForUserReturn")]
        public ProjectSoapList getProjectListForUser(string sessionId, string username, bool fetchHierarchyPath, bool includeGroupMembership) {
            // The two flags are sent as booleans in fixed positions after the user name. Swapping
            // them in the array would send each value under the other parameter's name.
            object[] results = this.Invoke("getProjectListForUser", new object[] {
                        sessionId,
                        username,
                        fetchHierarchyPath,
                        includeGroupMembership});
            // The result is a reference type, so the cast passes a null element through instead of
            // throwing, and callers may get null.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// The argument array must keep the same four-item order as the synchronous method, since
        /// BeginInvoke serializes against that method's parameter list.
        /// </summary>
        public System.IAsyncResult BegingetProjectListForUser(string sessionId, string username, bool fetchHierarchyPath, bool includeGroupMembership, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectListForUser", new object[] {
                        sessionId,
                        username,
                        fetchHierarchyPath,
                        includeGroupMembership}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the background call; otherwise returns element 0 cast to
        /// ProjectSoapList.
        /// </summary>
        public ProjectSoapList EndgetProjectListForUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant; forwards all four operation arguments unchanged.
        /// </summary>
        public void getProjectListForUserAsync(string sessionId, string username, bool fetchHierarchyPath, bool includeGroupMembership) {
            this.getProjectListForUserAsync(sessionId, username, fetchHierarchyPath, includeGroupMembership, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once, then queues the request with the caller's userState
        /// for the handler to tell calls apart.
        /// </summary>
        public void getProjectListForUserAsync(string sessionId, string username, bool fetchHierarchyPath, bool includeGroupMembership, object userState) {
            if ((this.getProjectListForUserOperationCompleted == null)) {
                this.getProjectListForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectListForUserOperationCompleted);
            }
            this.InvokeAsync("getProjectListForUser", new object[] {
                        sessionId,
                        username,
                        fetchHierarchyPath,
                        includeGroupMembership}, this.getProjectListForUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when getProjectListForUserCompleted has no handlers; otherwise wraps
        /// Results so the project list reaches the handler.
        /// </summary>
        private void OngetProjectListForUserOperationCompleted(object arg) {
            if ((this.getProjectListForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectListForUserCompleted(this, new getProjectListForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The service fills in the created group and returns it in createProjectGroupReturn. Title
        /// and description are the only inputs besides the session.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createProjectGroupReturn")]
        public ProjectGroupSoapDO createProjectGroup(string sessionId, string title, string description) {
            // Title goes before description in the array. The serializer assigns values by
            // position, so reordering would swap the two fields on the server.
            object[] results = this.Invoke("createProjectGroup", new object[] {
                        sessionId,
                        title,
                        description});
            // Returns whatever group object the response deserialized to, or null if the element
            // was empty.
            return ((ProjectGroupSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same request; the IAsyncResult must later go to
        /// EndcreateProjectGroup.
        /// </summary>
        public System.IAsyncResult BegincreateProjectGroup(string sessionId, string title, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProjectGroup", new object[] {
                        sessionId,
                        title,
                        description}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the create call finishes and throws if it failed, so the group is only
        /// returned for a successful response.
        /// </summary>
        public ProjectGroupSoapDO EndcreateProjectGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectGroupSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void createProjectGroupAsync(string sessionId, string title, string description) {
            this.createProjectGroupAsync(sessionId, title, description, null);
        }
        
        /// <summary>
        /// Shares one lazily built delegate across all createProjectGroupAsync calls on this
        /// instance.
        /// </summary>
        public void createProjectGroupAsync(string sessionId, string title, string description, object userState) {
            if ((this.createProjectGroupOperationCompleted == null)) {
                this.createProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroupOperationCompleted);
            }
            this.InvokeAsync("createProjectGroup", new object[] {
                        sessionId,
                        title,
                        description}, this.createProjectGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion into createProjectGroupCompleted, passing Results
        /// so the new group is available to the handler.
        /// </summary>
        private void OncreateProjectGroupOperationCompleted(object arg) {
            if ((this.createProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createProjectGroupCompleted(this, new createProjectGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session id, so the request body carries a single argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listProjectGroupsReturn")]
        public ProjectGroupSoapList listProjectGroups(string sessionId) {
            // Single-element argument array; the returned list is element 0.
            object[] results = this.Invoke("listProjectGroups", new object[] {
                        sessionId});
            return ((ProjectGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form with just the session id ahead of the callback and state.
        /// </summary>
        public System.IAsyncResult BeginlistProjectGroups(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listProjectGroups", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows failures from the background call, then casts element 0 to
        /// ProjectGroupSoapList.
        /// </summary>
        public ProjectGroupSoapList EndlistProjectGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void listProjectGroupsAsync(string sessionId) {
            this.listProjectGroupsAsync(sessionId, null);
        }
        
        /// <summary>
        /// Registers the completion delegate on first use, then sends the one-argument request
        /// without blocking.
        /// </summary>
        public void listProjectGroupsAsync(string sessionId, object userState) {
            if ((this.listProjectGroupsOperationCompleted == null)) {
                this.listProjectGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistProjectGroupsOperationCompleted);
            }
            this.InvokeAsync("listProjectGroups", new object[] {
                        sessionId}, this.listProjectGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results via listProjectGroupsCompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OnlistProjectGroupsOperationCompleted(object arg) {
            if ((this.listProjectGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listProjectGroupsCompleted(this, new listProjectGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Result element is getMemberProjectsForProjectGroupReturn. The response type is the same
        /// ProjectSoapList used by getProjectListForUser.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getMemberProjectsForProjectGroupReturn")]
        public ProjectSoapList getMemberProjectsForProjectGroup(string sessionId, string projectGroupId) {
            // Session id first, then the group id, matching the method's parameter order.
            object[] results = this.Invoke("getMemberProjectsForProjectGroup", new object[] {
                        sessionId,
                        projectGroupId});
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Background form; pair each call with EndgetMemberProjectsForProjectGroup to get the list
        /// or the error.
        /// </summary>
        public System.IAsyncResult BegingetMemberProjectsForProjectGroup(string sessionId, string projectGroupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMemberProjectsForProjectGroup", new object[] {
                        sessionId,
                        projectGroupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call, throws if it failed, and returns element 0 as ProjectSoapList.
        /// </summary>
        public ProjectSoapList EndgetMemberProjectsForProjectGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void getMemberProjectsForProjectGroupAsync(string sessionId, string projectGroupId) {
            this.getMemberProjectsForProjectGroupAsync(sessionId, projectGroupId, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use and starts the request asynchronously.
        /// </summary>
        public void getMemberProjectsForProjectGroupAsync(string sessionId, string projectGroupId, object userState) {
            if ((this.getMemberProjectsForProjectGroupOperationCompleted == null)) {
                this.getMemberProjectsForProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMemberProjectsForProjectGroupOperationCompleted);
            }
            this.InvokeAsync("getMemberProjectsForProjectGroup", new object[] {
                        sessionId,
                        projectGroupId}, this.getMemberProjectsForProjectGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getMemberProjectsForProjectGroupCompleted with Results included so handlers can
        /// read the project list.
        /// </summary>
        private void OngetMemberProjectsForProjectGroupOperationCompleted(object arg) {
            if ((this.getMemberProjectsForProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMemberProjectsForProjectGroupCompleted(this, new getMemberProjectsForProjectGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute, because the operation is void and the proxy reads nothing from the
        /// response body.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void removeProjectsFromProjectGroup(string sessionId, string[] projectMemberIds, string projectGroupId) {
            // The id array is serialized as one SOAP-encoded array argument in second position.
            // The object array returned by Invoke is discarded, but faults still throw.
            this.Invoke("removeProjectsFromProjectGroup", new object[] {
                        sessionId,
                        projectMemberIds,
                        projectGroupId});
        }
        
        /// <summary>
        /// Same three arguments in the same order, sent in the background.
        /// </summary>
        public System.IAsyncResult BeginremoveProjectsFromProjectGroup(string sessionId, string[] projectMemberIds, string projectGroupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeProjectsFromProjectGroup", new object[] {
                        sessionId,
                        projectMemberIds,
                        projectGroupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but must still be called to observe failures, because EndInvoke
        /// rethrows any fault from the call.
        /// </summary>
        public void EndremoveProjectsFromProjectGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState overload that keeps the array argument as given.
        /// </summary>
        public void removeProjectsFromProjectGroupAsync(string sessionId, string[] projectMemberIds, string projectGroupId) {
            this.removeProjectsFromProjectGroupAsync(sessionId, projectMemberIds, projectGroupId, null);
        }
        
        /// <summary>
        /// Starts the removal without blocking, using the shared completion delegate built on first
        /// use.
        /// </summary>
        public void removeProjectsFromProjectGroupAsync(string sessionId, string[] projectMemberIds, string projectGroupId, object userState) {
            if ((this.removeProjectsFromProjectGroupOperationCompleted == null)) {
                this.removeProjectsFromProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProjectsFromProjectGroupOperationCompleted);
            }
            this.InvokeAsync("removeProjectsFromProjectGroup", new object[] {
                        sessionId,
                        projectMemberIds,
                        projectGroupId}, this.removeProjectsFromProjectGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so Results are not forwarded; handlers only learn about errors,
        /// cancellation and their userState.
        /// </summary>
        private void OnremoveProjectsFromProjectGroupOperationCompleted(object arg) {
            if ((this.removeProjectsFromProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeProjectsFromProjectGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the groups the project belongs to, in the getProjectGroupsForProjectReturn
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectGroupsForProjectReturn")]
        public ProjectGroupSoapList getProjectGroupsForProject(string sessionId, string projectId) {
            // Two-argument request: session id, then project id.
            object[] results = this.Invoke("getProjectGroupsForProject", new object[] {
                        sessionId,
                        projectId});
            return ((ProjectGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Start of the background form; finish it with EndgetProjectGroupsForProject.
        /// </summary>
        public System.IAsyncResult BegingetProjectGroupsForProject(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectGroupsForProject", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts element 0 to ProjectGroupSoapList.
        /// </summary>
        public ProjectGroupSoapList EndgetProjectGroupsForProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void getProjectGroupsForProjectAsync(string sessionId, string projectId) {
            this.getProjectGroupsForProjectAsync(sessionId, projectId, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate, then queues the request.
        /// </summary>
        public void getProjectGroupsForProjectAsync(string sessionId, string projectId, object userState) {
            if ((this.getProjectGroupsForProjectOperationCompleted == null)) {
                this.getProjectGroupsForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupsForProjectOperationCompleted);
            }
            this.InvokeAsync("getProjectGroupsForProject", new object[] {
                        sessionId,
                        projectId}, this.getProjectGroupsForProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results into getProjectGroupsForProjectCompletedEventArgs so the group list
        /// reaches the handler.
        /// </summary>
        private void OngetProjectGroupsForProjectOperationCompleted(object arg) {
            if ((this.getProjectGroupsForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectGroupsForProjectCompleted(this, new getProjectGroupsForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation. The boolean is sent as given in third position, and the server decides
        /// how to act on it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteProjectGroup(string sessionId, string projectGroupId, bool forceDeleteEvenIfMemberProjectFound) {
            // Results are ignored; only a thrown fault tells the caller the delete did not
            // succeed.
            this.Invoke("deleteProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        forceDeleteEvenIfMemberProjectFound});
        }
        
        /// <summary>
        /// Background form with the same argument order as deleteProjectGroup.
        /// </summary>
        public System.IAsyncResult BegindeleteProjectGroup(string sessionId, string projectGroupId, bool forceDeleteEvenIfMemberProjectFound, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        forceDeleteEvenIfMemberProjectFound}, callback, asyncState);
        }
        
        /// <summary>
        /// The only way to see a failure of the Begin form: EndInvoke rethrows it even though there
        /// is no return value.
        /// </summary>
        public void EnddeleteProjectGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState overload forwarding the flag unchanged.
        /// </summary>
        public void deleteProjectGroupAsync(string sessionId, string projectGroupId, bool forceDeleteEvenIfMemberProjectFound) {
            this.deleteProjectGroupAsync(sessionId, projectGroupId, forceDeleteEvenIfMemberProjectFound, null);
        }
        
        /// <summary>
        /// Shares one completion delegate across calls and starts the delete without blocking.
        /// </summary>
        public void deleteProjectGroupAsync(string sessionId, string projectGroupId, bool forceDeleteEvenIfMemberProjectFound, object userState) {
            if ((this.deleteProjectGroupOperationCompleted == null)) {
                this.deleteProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteProjectGroupOperationCompleted);
            }
            this.InvokeAsync("deleteProjectGroup", new object[] {
                        sessionId,
                        projectGroupId,
                        forceDeleteEvenIfMemberProjectFound}, this.deleteProjectGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancel state and userState, since the operation has no result.
        /// </summary>
        private void OndeleteProjectGroupOperationCompleted(object arg) {
            if ((this.deleteProjectGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteProjectGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like getProjectQuota, the answer is a long. It is read from the
        /// getProjectDiskUsageReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectDiskUsageReturn")]
        public long getProjectDiskUsage(string sessionId, string projectId) {
            // Blocks until the response arrives; faults surface as exceptions.
            object[] results = this.Invoke("getProjectDiskUsage", new object[] {
                        sessionId,
                        projectId});
            // Unboxes element 0, which must be a boxed long for the cast to succeed.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the session and project ids.
        /// </summary>
        public System.IAsyncResult BegingetProjectDiskUsage(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectDiskUsage", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows failure, then unboxes the long result.
        /// </summary>
        public long EndgetProjectDiskUsage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void getProjectDiskUsageAsync(string sessionId, string projectId) {
            this.getProjectDiskUsageAsync(sessionId, projectId, null);
        }
        
        /// <summary>
        /// Creates the delegate once, then sends the request asynchronously.
        /// </summary>
        public void getProjectDiskUsageAsync(string sessionId, string projectId, object userState) {
            if ((this.getProjectDiskUsageOperationCompleted == null)) {
                this.getProjectDiskUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectDiskUsageOperationCompleted);
            }
            this.InvokeAsync("getProjectDiskUsage", new object[] {
                        sessionId,
                        projectId}, this.getProjectDiskUsageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in getProjectDiskUsageCompletedEventArgs so handlers can read the usage
        /// figure.
        /// </summary>
        private void OngetProjectDiskUsageOperationCompleted(object arg) {
            if ((this.getProjectDiskUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectDiskUsageCompleted(this, new getProjectDiskUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking the child project id before the parent id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setParentProject(string sessionId, string projectId, string parentProjectId) {
            // The order of projectId and parentProjectId in the array fixes which value the server
            // receives as the parent; swapping them would reverse the relationship.
            this.Invoke("setParentProject", new object[] {
                        sessionId,
                        projectId,
                        parentProjectId});
        }
        
        /// <summary>
        /// Background form with the same three arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginsetParentProject(string sessionId, string projectId, string parentProjectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setParentProject", new object[] {
                        sessionId,
                        projectId,
                        parentProjectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this to surface any fault from the background request; it returns nothing.
        /// </summary>
        public void EndsetParentProject(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void setParentProjectAsync(string sessionId, string projectId, string parentProjectId) {
            this.setParentProjectAsync(sessionId, projectId, parentProjectId, null);
        }
        
        /// <summary>
        /// Lazily builds the completion delegate, then starts the request without blocking.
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
        
        /// <summary>
        /// Void operation, so only error, cancel state and userState reach
        /// setParentProjectCompleted.
        /// </summary>
        private void OnsetParentProjectOperationCompleted(object arg) {
            if ((this.setParentProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setParentProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one project's data object from the getProjectDataReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectDataReturn")]
        public ProjectSoapDO getProjectData(string sessionId, string projectId) {
            // Session id then project id, matching the parameter order.
            object[] results = this.Invoke("getProjectData", new object[] {
                        sessionId,
                        projectId});
            // Reference-type cast, so an empty result element yields null rather than an
            // exception.
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Background form; finish it with EndgetProjectData.
        /// </summary>
        public System.IAsyncResult BegingetProjectData(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectData", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows failures, then casts element 0 to ProjectSoapDO.
        /// </summary>
        public ProjectSoapDO EndgetProjectData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void getProjectDataAsync(string sessionId, string projectId) {
            this.getProjectDataAsync(sessionId, projectId, null);
        }
        
        /// <summary>
        /// Creates the delegate on first use and queues the request.
        /// </summary>
        public void getProjectDataAsync(string sessionId, string projectId, object userState) {
            if ((this.getProjectDataOperationCompleted == null)) {
                this.getProjectDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectDataOperationCompleted);
            }
            this.InvokeAsync("getProjectData", new object[] {
                        sessionId,
                        projectId}, this.getProjectDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the handler of getProjectDataCompleted can read the project data.
        /// </summary>
        private void OngetProjectDataOperationCompleted(object arg) {
            if ((this.getProjectDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectDataCompleted(this, new getProjectDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: the owning object id comes before the attachment id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteAttachment(string sessionId, string objectId, string attachmentId) {
            // Swapping objectId and attachmentId in the array would send each under the other
            // parameter's name; the results of Invoke are ignored.
            this.Invoke("deleteAttachment", new object[] {
                        sessionId,
                        objectId,
                        attachmentId});
        }
        
        /// <summary>
        /// Background form keeping the same argument order.
        /// </summary>
        public System.IAsyncResult BegindeleteAttachment(string sessionId, string objectId, string attachmentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteAttachment", new object[] {
                        sessionId,
                        objectId,
                        attachmentId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the delete; there is no result.
        /// </summary>
        public void EnddeleteAttachment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void deleteAttachmentAsync(string sessionId, string objectId, string attachmentId) {
            this.deleteAttachmentAsync(sessionId, objectId, attachmentId, null);
        }
        
        /// <summary>
        /// Shares one lazily created delegate and starts the delete asynchronously.
        /// </summary>
        public void deleteAttachmentAsync(string sessionId, string objectId, string attachmentId, object userState) {
            if ((this.deleteAttachmentOperationCompleted == null)) {
                this.deleteAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteAttachmentOperationCompleted);
            }
            this.InvokeAsync("deleteAttachment", new object[] {
                        sessionId,
                        objectId,
                        attachmentId}, this.deleteAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so only error, cancel state and userState are reported.
        /// </summary>
        private void OndeleteAttachmentOperationCompleted(object arg) {
            if ((this.deleteAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteAttachmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the attachments of the object named by objectId; the list comes back in
        /// listAttachmentsReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listAttachmentsReturn")]
        public AttachmentSoapList listAttachments(string sessionId, string objectId) {
            // Two-argument request: session id, then object id.
            object[] results = this.Invoke("listAttachments", new object[] {
                        sessionId,
                        objectId});
            // Returns element 0 cast to AttachmentSoapList, or null if the response element was
            // empty.
            return ((AttachmentSoapList)(results[0]));
        }
        
        /// <summary>
        /// Background form; pair it with EndlistAttachments.
        /// </summary>
        public System.IAsyncResult BeginlistAttachments(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listAttachments", new object[] {
                        sessionId,
                        objectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call, rethrows any failure, then returns the attachment list.
        /// </summary>
        public AttachmentSoapList EndlistAttachments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AttachmentSoapList)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void listAttachmentsAsync(string sessionId, string objectId) {
            this.listAttachmentsAsync(sessionId, objectId, null);
        }
        
        /// <summary>
        /// Creates the delegate once, then sends the request without blocking.
        /// </summary>
        public void listAttachmentsAsync(string sessionId, string objectId, object userState) {
            if ((this.listAttachmentsOperationCompleted == null)) {
                this.listAttachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistAttachmentsOperationCompleted);
            }
            this.InvokeAsync("listAttachments", new object[] {
                        sessionId,
                        objectId}, this.listAttachmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion callback: when listAttachmentsCompleted has handlers, Results travel in
        /// listAttachmentsCompletedEventArgs together with the error, cancel flag and userState.
        /// </summary>
        private void OnlistAttachmentsOperationCompleted(object arg) {
            if ((this.listAttachmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listAttachmentsCompleted(this, new listAttachmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
