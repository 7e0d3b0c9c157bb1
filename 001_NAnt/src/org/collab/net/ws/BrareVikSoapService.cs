/*
 * Client-side SOAP proxy that turns calls on groups, group and project membership, project data,
 * subprojects, disk usage, quotas and version lists into remote procedure calls. Each operation
 * comes in up to three forms: a blocking call, a Begin/End pair built on IAsyncResult, and an
 * event-based Async overload with an optional userState. The arguments are packed into an object
 * array in the remote parameter order and sent under the operation's name. Replies come back as an
 * object array whose element 0 holds the return value, which is cast to the declared type. The
 * Async forms share one lazily created SendOrPostCallback field per operation, and a private
 * handler turns the base class's InvokeCompletedEventArgs into that operation's Completed event.
 */
namespace org.collab.net.ws {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void deleteGroupAsync(string sessionId, string groupId, object userState) {
            // The callback is built only on the first asynchronous delete and is then reused by
            // every later call. If two first calls race, each may assign a delegate, but both
            // point at the same handler, so either one works.
            if ((this.deleteGroupOperationCompleted == null)) {
                // The base class calls this delegate on completion through the synchronization
                // context it captured when the call started, so the handler may run on the
                // caller's UI thread rather than a network thread.
                this.deleteGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteGroupOperationCompleted);
            }
            // The string must match the name of the method on this class that carries the SOAP
            // metadata, because the base class looks up parameter names and namespaces by that
            // name. The array order must match that method's parameters: session first, then
            // group.
            this.InvokeAsync("deleteGroup", new object[] {
                        sessionId,
                        groupId}, this.deleteGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous delete with the base class's completion record.
        /// deleteGroup returns nothing, so only the error, cancel flag and userState are forwarded.
        /// </summary>
        private void OndeleteGroupOperationCompleted(object arg) {
            // With no subscriber the completion is dropped silently, including any error. A caller
            // that needs to know about failures must attach a handler before starting the call.
            if ((this.deleteGroupCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // cast unwraps the error, cancellation and the userState given when the call
                // started.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough here because the operation has no
                // return value to carry. The sender is this proxy, so one handler can serve
                // several proxies.
                this.deleteGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addGroupMember(string sessionId, string groupId, string userName) {
            // Blocks until the server replies. A SOAP fault or transport failure comes back as an
            // exception from Invoke, not as a return value. The reply array is ignored because the
            // operation returns void.
            this.Invoke("addGroupMember", new object[] {
                        sessionId,
                        groupId,
                        userName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddGroupMember(string sessionId, string groupId, string userName, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the handle that
            // EndaddGroupMember needs. The callback fires once the reply or failure is ready, and
            // asyncState travels with the handle.
            return this.BeginInvoke("addGroupMember", new object[] {
                        sessionId,
                        groupId,
                        userName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddGroupMember(System.IAsyncResult asyncResult) {
            // Must be given the handle from BeginaddGroupMember. It waits if the call is still
            // running and rethrows any fault the server or transport raised, so skipping it hides
            // failures.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addGroupMemberAsync(string sessionId, string groupId, string userName) {
            // A null userState simply means the caller does not need to tell this call apart in
            // the completed event.
            this.addGroupMemberAsync(sessionId, groupId, userName, null);
        }
        
        /// <remarks/>
        public void addGroupMemberAsync(string sessionId, string groupId, string userName, object userState) {
            // The same lazy, once-only callback creation used by every Async overload in this
            // proxy. The field outlives the call and is shared by all asynchronous addGroupMember
            // requests on this instance.
            if ((this.addGroupMemberOperationCompleted == null)) {
                // Ties the base class's completion back to the handler below, which raises the
                // public event.
                this.addGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddGroupMemberOperationCompleted);
            }
            // userState is stored with the request and returned in the event args. The base class
            // also uses it as the key that CancelAsync matches against, so give concurrent calls
            // distinct objects when they must be told apart.
            this.InvokeAsync("addGroupMember", new object[] {
                        sessionId,
                        groupId,
                        userName}, this.addGroupMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion record into the addGroupMember event. There is no result to
        /// forward, so the event only reports error, cancellation and userState.
        /// </summary>
        private void OnaddGroupMemberOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached, so failures of fire-and-forget calls
            // go unseen.
            if ((this.addGroupMemberCompleted != null)) {
                // Unwraps the record the base class posts. The cast holds because this method is
                // only reachable through the delegate built above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed. Subscribers should check it and
                // Cancelled before treating the member as added.
                this.addGroupMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void removeGroupMember(string sessionId, string groupId, string userName) {
            // Synchronous removal. The three arguments are sent positionally as session, group,
            // then user name, and any server fault surfaces as an exception.
            this.Invoke("removeGroupMember", new object[] {
                        sessionId,
                        groupId,
                        userName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveGroupMember(string sessionId, string groupId, string userName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of removeGroupMember. The returned IAsyncResult must later be
            // passed to EndremoveGroupMember to finish the call.
            return this.BeginInvoke("removeGroupMember", new object[] {
                        sessionId,
                        groupId,
                        userName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveGroupMember(System.IAsyncResult asyncResult) {
            // Finishes the call started by BeginremoveGroupMember and throws if the server
            // reported a fault. Nothing is returned because the operation is void.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeGroupMemberAsync(string sessionId, string groupId, string userName) {
            // Convenience overload that forwards with no user state.
            this.removeGroupMemberAsync(sessionId, groupId, userName, null);
        }
        
        /// <remarks/>
        public void removeGroupMemberAsync(string sessionId, string groupId, string userName, object userState) {
            // Reuses the callback once it has been built. Only the first asynchronous
            // removeGroupMember creates it.
            if ((this.removeGroupMemberOperationCompleted == null)) {
                // Binds the completion to OnremoveGroupMemberOperationCompleted, which raises the
                // public removeGroupMemberCompleted event.
                this.removeGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveGroupMemberOperationCompleted);
            }
            // Returns at once. The outcome arrives later through the callback, never as a return
            // value or exception of this method.
            this.InvokeAsync("removeGroupMember", new object[] {
                        sessionId,
                        groupId,
                        userName}, this.removeGroupMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of an asynchronous group-member removal to subscribers, without a
        /// result payload.
        /// </summary>
        private void OnremoveGroupMemberOperationCompleted(object arg) {
            // A completion with no listener is discarded, including its error.
            if ((this.removeGroupMemberCompleted != null)) {
                // The record carries Error, Cancelled and UserState from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as the sender and the caller's original userState, so a
                // handler can match the event to its request.
                this.removeGroupMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getActiveGroupMembersReturn")]
        public UserSoapList getActiveGroupMembers(string sessionId, string groupId) {
            // Blocking call. The reply is deserialized by the base class into an object array, and
            // for this operation element 0 holds the member list.
            object[] results = this.Invoke("getActiveGroupMembers", new object[] {
                        sessionId,
                        groupId});
            // The return value is always at index 0 of the reply array. The cast trusts that the
            // deserializer produced a UserSoapList.
            return ((UserSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetActiveGroupMembers(string sessionId, string groupId, System.AsyncCallback callback, object asyncState) {
            // Starts the member-list request in the background. Pass the returned handle to
            // EndgetActiveGroupMembers to get the list.
            return this.BeginInvoke("getActiveGroupMembers", new object[] {
                        sessionId,
                        groupId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserSoapList EndgetActiveGroupMembers(System.IAsyncResult asyncResult) {
            // Waits for the reply if needed and rethrows any fault before the cast below runs.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 extraction as the blocking form, so both paths yield the same object
            // shape.
            return ((UserSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getActiveGroupMembersAsync(string sessionId, string groupId) {
            // Forwards with a null userState.
            this.getActiveGroupMembersAsync(sessionId, groupId, null);
        }
        
        /// <remarks/>
        public void getActiveGroupMembersAsync(string sessionId, string groupId, object userState) {
            // Lazy creation of the completion delegate, shared by all asynchronous member-list
            // requests on this proxy.
            if ((this.getActiveGroupMembersOperationCompleted == null)) {
                // The handler named here packages the list for the getActiveGroupMembersCompleted
                // event.
                this.getActiveGroupMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetActiveGroupMembersOperationCompleted);
            }
            // The name and argument order must match the blocking method, whose SOAP attributes
            // the base class reads.
            this.InvokeAsync("getActiveGroupMembers", new object[] {
                        sessionId,
                        groupId}, this.getActiveGroupMembersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this relay passes the whole reply array on, so subscribers
        /// can read the list through the typed event args.
        /// </summary>
        private void OngetActiveGroupMembersOperationCompleted(object arg) {
            // No subscriber means the fetched list and any error are thrown away.
            if ((this.getActiveGroupMembersCompleted != null)) {
                // The cast holds because only the delegate built above calls this method.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw reply array. The typed args class takes it together with
                // error, cancellation and userState, so the list is available once the event
                // fires.
                this.getActiveGroupMembersCompleted(this, new getActiveGroupMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectDiskUsageReturn")]
        public long getProjectDiskUsage(string sessionId, string projectId) {
            // Blocking call that returns a single 64-bit number, so the reply array has one
            // element.
            object[] results = this.Invoke("getProjectDiskUsage", new object[] {
                        sessionId,
                        projectId});
            // Element 0 is a boxed long that is unboxed here. If the reply carries 1048576,
            // results[0] is that boxed value and the method returns 1048576.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectDiskUsage(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Starts the disk-usage request without blocking. The callback fires when the number
            // is ready.
            return this.BeginInvoke("getProjectDiskUsage", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndgetProjectDiskUsage(System.IAsyncResult asyncResult) {
            // Completes the background request and rethrows any server or transport fault.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the same index-0 value as the blocking form.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectDiskUsageAsync(string sessionId, string projectId) {
            // Overload for callers that do not need a userState.
            this.getProjectDiskUsageAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getProjectDiskUsageAsync(string sessionId, string projectId, object userState) {
            // Builds the completion delegate once per proxy instance and reuses it afterwards.
            if ((this.getProjectDiskUsageOperationCompleted == null)) {
                // Routes completion to the handler that fills
                // getProjectDiskUsageCompletedEventArgs.
                this.getProjectDiskUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectDiskUsageOperationCompleted);
            }
            // Asynchronous dispatch of the same named operation. The arguments are session and
            // project in that order.
            this.InvokeAsync("getProjectDiskUsage", new object[] {
                        sessionId,
                        projectId}, this.getProjectDiskUsageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the disk-usage reply, including the raw result array, to subscribers.
        /// </summary>
        private void OngetProjectDiskUsageOperationCompleted(object arg) {
            // Skipped when nobody listens, so the figure is lost if no handler was attached first.
            if ((this.getProjectDiskUsageCompleted != null)) {
                // Unwraps the base class's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take Results so the long can be read from the event, alongside
                // error, cancellation and userState.
                this.getProjectDiskUsageCompleted(this, new getProjectDiskUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addProjectMember(string sessionId, string projectId, string userName) {
            // Blocking membership change. The project identifier and user name follow the session
            // in this exact order, matching the remote parameters.
            this.Invoke("addProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddProjectMember(string sessionId, string projectId, string userName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. Completion must be collected with EndaddProjectMember on the
            // returned handle.
            return this.BeginInvoke("addProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddProjectMember(System.IAsyncResult asyncResult) {
            // Finishes the background call. This is where a server fault reaches the caller on the
            // Begin/End path.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addProjectMemberAsync(string sessionId, string projectId, string userName) {
            // Forwards with a null userState.
            this.addProjectMemberAsync(sessionId, projectId, userName, null);
        }
        
        /// <remarks/>
        public void addProjectMemberAsync(string sessionId, string projectId, string userName, object userState) {
            // The completion delegate is created on first use and kept for later calls.
            if ((this.addProjectMemberOperationCompleted == null)) {
                // Points completion at the handler that raises addProjectMemberCompleted.
                this.addProjectMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProjectMemberOperationCompleted);
            }
            // Returns immediately. Failures arrive in the event's Error property, not as
            // exceptions here.
            this.InvokeAsync("addProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName}, this.addProjectMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the end of an asynchronous project-member addition. There is no payload beyond
        /// status and userState.
        /// </summary>
        private void OnaddProjectMemberOperationCompleted(object arg) {
            // A completion with no listener is dropped.
            if ((this.addProjectMemberCompleted != null)) {
                // The cast is valid because the base class supplies InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so the plain AsyncCompletedEventArgs is used rather than a
                // typed args class.
                this.addProjectMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void removeProjectMember(string sessionId, string projectId, string userName) {
            // Blocking removal of a user from a project. A fault raised by the server surfaces as
            // an exception from Invoke.
            this.Invoke("removeProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveProjectMember(string sessionId, string projectId, string userName, System.AsyncCallback callback, object asyncState) {
            // Starts the removal in the background and returns the handle for
            // EndremoveProjectMember.
            return this.BeginInvoke("removeProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveProjectMember(System.IAsyncResult asyncResult) {
            // Waits for and finalises the removal, rethrowing any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void removeProjectMemberAsync(string sessionId, string projectId, string userName) {
            // Forwards with no userState.
            this.removeProjectMemberAsync(sessionId, projectId, userName, null);
        }
        
        /// <remarks/>
        public void removeProjectMemberAsync(string sessionId, string projectId, string userName, object userState) {
            // The callback is created once and then shared across all asynchronous
            // removeProjectMember calls.
            if ((this.removeProjectMemberOperationCompleted == null)) {
                // Binds completion to the relay handler below.
                this.removeProjectMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProjectMemberOperationCompleted);
            }
            // Same operation name and argument order as the blocking method, which supplies the
            // SOAP metadata.
            this.InvokeAsync("removeProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName}, this.removeProjectMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns completion of a project-member removal into the public event.
        /// </summary>
        private void OnremoveProjectMemberOperationCompleted(object arg) {
            // Ignored when no handler is attached.
            if ((this.removeProjectMemberCompleted != null)) {
                // Unwraps error, cancellation and userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only status fields because the operation returns nothing.
                this.removeProjectMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInformationListReturn")]
        public VersionInformationSoapList getVersionInformationList(string sessionId, string folderId) {
            // Blocking call keyed by a folder identifier. The base class deserializes the reply
            // into an array whose element 0 is the version list.
            object[] results = this.Invoke("getVersionInformationList", new object[] {
                        sessionId,
                        folderId});
            // Casts the first and only reply element to the declared list type.
            return ((VersionInformationSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersionInformationList(string sessionId, string folderId, System.AsyncCallback callback, object asyncState) {
            // Background form. Use EndgetVersionInformationList with the returned handle to read
            // the list.
            return this.BeginInvoke("getVersionInformationList", new object[] {
                        sessionId,
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public VersionInformationSoapList EndgetVersionInformationList(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 extraction as the blocking form.
            return ((VersionInformationSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionInformationListAsync(string sessionId, string folderId) {
            // Forwards with a null userState.
            this.getVersionInformationListAsync(sessionId, folderId, null);
        }
        
        /// <remarks/>
        public void getVersionInformationListAsync(string sessionId, string folderId, object userState) {
            // Lazy, reused completion delegate for version-list requests.
            if ((this.getVersionInformationListOperationCompleted == null)) {
                // Routes completion to the handler that wraps the result in typed event args.
                this.getVersionInformationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInformationListOperationCompleted);
            }
            // The arguments are session then folder, sent under the same operation name as the
            // blocking method.
            this.InvokeAsync("getVersionInformationList", new object[] {
                        sessionId,
                        folderId}, this.getVersionInformationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the reply array through to subscribers so they can read the version list from the
        /// event.
        /// </summary>
        private void OngetVersionInformationListOperationCompleted(object arg) {
            // Without a subscriber the list and any error are discarded.
            if ((this.getVersionInformationListCompleted != null)) {
                // Unwraps the completion record supplied by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results along with error, cancellation and userState.
                this.getVersionInformationListCompleted(this, new getVersionInformationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectsForUserReturn")]
        public ProjectSoapList getProjectsForUser(string sessionId, string userId) {
            // Blocking lookup of the projects tied to a user. The reply's element 0 holds the
            // list.
            object[] results = this.Invoke("getProjectsForUser", new object[] {
                        sessionId,
                        userId});
            // Casts the single reply element to ProjectSoapList.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectsForUser(string sessionId, string userId, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup without blocking. The handle must go to EndgetProjectsForUser.
            return this.BeginInvoke("getProjectsForUser", new object[] {
                        sessionId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProjectSoapList EndgetProjectsForUser(System.IAsyncResult asyncResult) {
            // Completes the background call and surfaces any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Extracts index 0 exactly as the blocking form does.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectsForUserAsync(string sessionId, string userId) {
            // Forwards with no userState.
            this.getProjectsForUserAsync(sessionId, userId, null);
        }
        
        /// <remarks/>
        public void getProjectsForUserAsync(string sessionId, string userId, object userState) {
            // The completion delegate is created on the first asynchronous call and reused
            // afterwards.
            if ((this.getProjectsForUserOperationCompleted == null)) {
                // Directs completion to the relay that raises getProjectsForUserCompleted.
                this.getProjectsForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectsForUserOperationCompleted);
            }
            // Returns at once. The result arrives only through the event.
            this.InvokeAsync("getProjectsForUser", new object[] {
                        sessionId,
                        userId}, this.getProjectsForUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the project list and status to subscribers.
        /// </summary>
        private void OngetProjectsForUserOperationCompleted(object arg) {
            // Dropped when nobody listens.
            if ((this.getProjectsForUserCompleted != null)) {
                // Unwraps the base class's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to the typed args so the list can be read from the event.
                this.getProjectsForUserCompleted(this, new getProjectsForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectDataReturn")]
        public ProjectSoapDO getProjectData(string sessionId, string projectId) {
            // Blocking fetch of a single project record. The reply array's element 0 is that
            // record.
            object[] results = this.Invoke("getProjectData", new object[] {
                        sessionId,
                        projectId});
            // Casts the reply element to the project data type.
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectData(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Background form. Pair it with EndgetProjectData on the returned handle.
            return this.BeginInvoke("getProjectData", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProjectSoapDO EndgetProjectData(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 extraction as the blocking form.
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectDataAsync(string sessionId, string projectId) {
            // Forwards with a null userState.
            this.getProjectDataAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getProjectDataAsync(string sessionId, string projectId, object userState) {
            // One completion delegate per proxy, created lazily.
            if ((this.getProjectDataOperationCompleted == null)) {
                // Binds completion to the relay that raises getProjectDataCompleted.
                this.getProjectDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectDataOperationCompleted);
            }
            // The arguments are session then project, sent under the blocking method's name so its
            // SOAP metadata applies.
            this.InvokeAsync("getProjectData", new object[] {
                        sessionId,
                        projectId}, this.getProjectDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the fetched record and status to subscribers.
        /// </summary>
        private void OngetProjectDataOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.getProjectDataCompleted != null)) {
                // Unwraps error, cancellation, results and userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results so the project record is reachable from the event.
                this.getProjectDataCompleted(this, new getProjectDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSubprojectListReturn")]
        public Project2SoapList getSubprojectList(string sessionId, string projectId, bool fetchHierarchyPath) {
            // The boolean is sent as the third positional argument. Its meaning is decided by the
            // server; this client only forwards it.
            object[] results = this.Invoke("getSubprojectList", new object[] {
                        sessionId,
                        projectId,
                        fetchHierarchyPath});
            // Casts the single reply element to the subproject list type.
            return ((Project2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetSubprojectList(string sessionId, string projectId, bool fetchHierarchyPath, System.AsyncCallback callback, object asyncState) {
            // Background form with the same three arguments, finished by EndgetSubprojectList.
            return this.BeginInvoke("getSubprojectList", new object[] {
                        sessionId,
                        projectId,
                        fetchHierarchyPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public Project2SoapList EndgetSubprojectList(System.IAsyncResult asyncResult) {
            // Rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Index-0 extraction, identical to the blocking form.
            return ((Project2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getSubprojectListAsync(string sessionId, string projectId, bool fetchHierarchyPath) {
            // Forwards the flag unchanged with a null userState.
            this.getSubprojectListAsync(sessionId, projectId, fetchHierarchyPath, null);
        }
        
        /// <remarks/>
        public void getSubprojectListAsync(string sessionId, string projectId, bool fetchHierarchyPath, object userState) {
            // Lazily creates the shared completion delegate.
            if ((this.getSubprojectListOperationCompleted == null)) {
                // Routes completion to the subproject-list relay.
                this.getSubprojectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSubprojectListOperationCompleted);
            }
            // The flag keeps its third position here too, because order must match the blocking
            // method's parameters.
            this.InvokeAsync("getSubprojectList", new object[] {
                        sessionId,
                        projectId,
                        fetchHierarchyPath}, this.getSubprojectListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the subproject list and status to subscribers.
        /// </summary>
        private void OngetSubprojectListOperationCompleted(object arg) {
            // Discarded when nobody listens.
            if ((this.getSubprojectListCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through so the list can be read via the typed args.
                this.getSubprojectListCompleted(this, new getSubprojectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void deleteProject(string sessionId, string projectId) {
            // Blocking delete. The reply array is ignored, and any server fault is thrown from
            // Invoke.
            this.Invoke("deleteProject", new object[] {
                        sessionId,
                        projectId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteProject(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking delete. The returned handle must reach EnddeleteProject for errors to
            // surface.
            return this.BeginInvoke("deleteProject", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteProject(System.IAsyncResult asyncResult) {
            // Finishes the delete and rethrows any fault. There is no return value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteProjectAsync(string sessionId, string projectId) {
            // Forwards with no userState.
            this.deleteProjectAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void deleteProjectAsync(string sessionId, string projectId, object userState) {
            // Creates the completion delegate on first use only.
            if ((this.deleteProjectOperationCompleted == null)) {
                // Binds completion to the relay that raises deleteProjectCompleted.
                this.deleteProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteProjectOperationCompleted);
            }
            // Returns immediately. Check the event's Error to learn whether the delete succeeded.
            this.InvokeAsync("deleteProject", new object[] {
                        sessionId,
                        projectId}, this.deleteProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the end of an asynchronous project delete, with status only.
        /// </summary>
        private void OndeleteProjectOperationCompleted(object arg) {
            // A completion with no listener is dropped, including its error.
            if ((this.deleteProjectCompleted != null)) {
                // Unwraps the base class's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain args type because deleteProject returns nothing.
                this.deleteProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setProjectQuota(string sessionId, string projectId, long quota) {
            // The quota is a 64-bit value, boxed into the argument array as the third element
            // after session and project.
            this.Invoke("setProjectQuota", new object[] {
                        sessionId,
                        projectId,
                        quota});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetProjectQuota(string sessionId, string projectId, long quota, System.AsyncCallback callback, object asyncState) {
            // Background form with the same argument order, finished by EndsetProjectQuota.
            return this.BeginInvoke("setProjectQuota", new object[] {
                        sessionId,
                        projectId,
                        quota}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetProjectQuota(System.IAsyncResult asyncResult) {
            // Finalises the call and surfaces any fault the server raised for the new quota.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setProjectQuotaAsync(string sessionId, string projectId, long quota) {
            // Forwards with a null userState.
            this.setProjectQuotaAsync(sessionId, projectId, quota, null);
        }
        
        /// <remarks/>
        public void setProjectQuotaAsync(string sessionId, string projectId, long quota, object userState) {
            // Builds the completion delegate once and keeps it for later calls.
            if ((this.setProjectQuotaOperationCompleted == null)) {
                // Routes completion to the relay that raises setProjectQuotaCompleted.
                this.setProjectQuotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProjectQuotaOperationCompleted);
            }
            // Sends session, project and quota under the blocking method's name so its SOAP
            // attributes apply.
            this.InvokeAsync("setProjectQuota", new object[] {
                        sessionId,
                        projectId,
                        quota}, this.setProjectQuotaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of a quota change. There is no payload because the operation is void.
        /// </summary>
        private void OnsetProjectQuotaOperationCompleted(object arg) {
            // Ignored when no handler is attached.
            if ((this.setProjectQuotaCompleted != null)) {
                // Unwraps error, cancellation and userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only status fields through the plain args type.
                this.setProjectQuotaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectQuotaReturn")]
        public long getProjectQuota(string sessionId, string projectId) {
            // Blocking read of the quota. The reply holds one boxed long at index 0.
            object[] results = this.Invoke("getProjectQuota", new object[] {
                        sessionId,
                        projectId});
            // Unboxes element 0. A reply carrying 5000 yields results[0] as a boxed 5000 and
            // returns 5000.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectQuota(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            // Starts the quota read without blocking. The handle goes to EndgetProjectQuota.
            return this.BeginInvoke("getProjectQuota", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndgetProjectQuota(System.IAsyncResult asyncResult) {
            // Waits and rethrows any fault before unboxing.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing of index 0 as the blocking form.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectQuotaAsync(string sessionId, string projectId) {
            // Forwards with no userState.
            this.getProjectQuotaAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getProjectQuotaAsync(string sessionId, string projectId, object userState) {
            // Lazily creates the shared completion delegate for quota reads.
            if ((this.getProjectQuotaOperationCompleted == null)) {
                // Directs completion to the relay that builds the typed quota event args.
                this.getProjectQuotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectQuotaOperationCompleted);
            }
            // Session then project, matching the blocking method's parameter order.
            this.InvokeAsync("getProjectQuota", new object[] {
                        sessionId,
                        projectId}, this.getProjectQuotaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the quota reply and status to subscribers.
        /// </summary>
        private void OngetProjectQuotaOperationCompleted(object arg) {
            // Dropped when nobody listens.
            if ((this.getProjectQuotaCompleted != null)) {
                // Unwraps the completion record supplied by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the typed args so the quota value is readable from the event.
                this.getProjectQuotaCompleted(this, new getProjectQuotaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectListForUserReturn")]
        public ProjectSoapList getProjectListForUser(string sessionId, string userId) {
            // Blocking call that shares its parameters and return type with getProjectsForUser but
            // targets a separate remote operation by name.
            object[] results = this.Invoke("getProjectListForUser", new object[] {
                        sessionId,
                        userId});
            // Casts the single reply element to ProjectSoapList.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProjectListForUser(string sessionId, string userId, System.AsyncCallback callback, object asyncState) {
            // Background form. Finish it with EndgetProjectListForUser on the returned handle.
            return this.BeginInvoke("getProjectListForUser", new object[] {
                        sessionId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProjectSoapList EndgetProjectListForUser(System.IAsyncResult asyncResult) {
            // Rethrows any fault before reading the list.
            object[] results = this.EndInvoke(asyncResult);
            // Index-0 extraction, identical to the blocking form.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getProjectListForUserAsync(string sessionId, string userId) {
            // Forwards with a null userState.
            this.getProjectListForUserAsync(sessionId, userId, null);
        }
        
        /// <remarks/>
        public void getProjectListForUserAsync(string sessionId, string userId, object userState) {
            // Creates the completion delegate once per proxy and reuses it.
            if ((this.getProjectListForUserOperationCompleted == null)) {
                // Binds completion to the last relay handler, which raises
                // getProjectListForUserCompleted.
                this.getProjectListForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectListForUserOperationCompleted);
            }
            // The name must match the blocking method so the base class finds its SOAP metadata.
            this.InvokeAsync("getProjectListForUser", new object[] {
                        sessionId,
                        userId}, this.getProjectListForUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the project list and status to subscribers.
        /// </summary>
        private void OngetProjectListForUserOperationCompleted(object arg) {
            // Without a subscriber the result and any error are lost.
            if ((this.getProjectListForUserCompleted != null)) {
                // Unwraps the base class's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results to the typed args with error, cancellation and the caller's
                // userState.
                this.getProjectListForUserCompleted(this, new getProjectListForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
