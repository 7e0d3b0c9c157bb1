/*
 * Sends SOAP requests for project groups, group admins and members, users, associations,
 * permission checks and session tokens, all through the SoapHttpClientProtocol base class. Each
 * operation hands its name string and an object array to Invoke, BeginInvoke or InvokeAsync. The
 * array elements must match the proxy method's parameters in count and order. The base class
 * serializes them as RPC parts in the service namespace and returns the response parts as an
 * object array, whose first element is the return value when the operation has one. Two
 * asynchronous styles exist: Begin/End pairs, where End must receive the IAsyncResult from its own
 * Begin, and event-based Async methods, which build one SendOrPostCallback per operation on first
 * use and raise the matching Completed event only when a handler is attached. Failures come back
 * as exceptions from Invoke and the End methods, but only as the Error property on the event path.
 */
namespace com.brarevik.ce.soap60.webservices.cemain {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts getProjectGroupData without blocking and returns the IAsyncResult that
        /// EndgetProjectGroupData needs. callback runs when the response arrives, and asyncState
        /// comes back unchanged through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BegingetProjectGroupData(string sessionId, string projectGroupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectGroupData", new object[] {
                        sessionId,
                        projectGroupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call begun by BegingetProjectGroupData finishes and rethrows any SOAP
        /// fault or transport error there. The first response part is cast to ProjectGroupSoapDO,
        /// so a nil return gives null rather than an exception.
        /// </summary>
        public ProjectGroupSoapDO EndgetProjectGroupData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectGroupSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a handler of the completed event cannot tell this call apart
        /// from other calls made without state.
        /// </summary>
        public void getProjectGroupDataAsync(string sessionId, string projectGroupId) {
            this.getProjectGroupDataAsync(sessionId, projectGroupId, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives later through getProjectGroupDataCompleted. The
        /// base class keeps userState to identify the call and rejects a non-null userState that a
        /// still-outstanding call already uses.
        /// </summary>
        public void getProjectGroupDataAsync(string sessionId, string projectGroupId, object userState) {
            // The callback delegate is created only on the first event-based call and reused by
            // every later getProjectGroupData call on this client instance.
            if ((this.getProjectGroupDataOperationCompleted == null)) {
                this.getProjectGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupDataOperationCompleted);
            }
            // The same two-element argument array as the blocking and Begin forms, in parameter
            // order, so all three styles send an identical request.
            this.InvokeAsync("getProjectGroupData", new object[] {
                        sessionId,
                        projectGroupId}, this.getProjectGroupDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class runs this when the call completes, through the synchronization context
        /// captured when InvokeAsync started, such as a UI thread. arg is the
        /// InvokeCompletedEventArgs it built for this call.
        /// </summary>
        private void OngetProjectGroupDataOperationCompleted(object arg) {
            // With no handler attached, the result is dropped without any notice, and so is a
            // server fault or network error stored in Error.
            if ((this.getProjectGroupDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array on unconverted, together with the error, the
                // cancellation flag and the userState that the caller supplied to
                // getProjectGroupDataAsync.
                this.getProjectGroupDataCompleted(this, new getProjectGroupDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the session id and a ProjectGroupSoapDO as two RPC parts and blocks until the
        /// reply. Request and response use the same service namespace. Nothing is returned, so the
        /// caller learns of a failure only through an exception thrown from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setProjectGroupData(string sessionId, ProjectGroupSoapDO projectGroupData) {
            // The result of Invoke is ignored because the response carries no return part. The
            // call still waits for the full round trip before returning.
            this.Invoke("setProjectGroupData", new object[] {
                        sessionId,
                        projectGroupData});
        }
        
        /// <summary>
        /// Begin form of setProjectGroupData. Pair each call with exactly one
        /// EndsetProjectGroupData that receives the IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginsetProjectGroupData(string sessionId, ProjectGroupSoapDO projectGroupData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProjectGroupData", new object[] {
                        sessionId,
                        projectGroupData}, callback, asyncState);
        }
        
        /// <summary>
        /// The object array from EndInvoke is dropped since there is nothing to return. The call
        /// still has to be made, because it waits for completion and rethrows any fault the server
        /// sent for this request.
        /// </summary>
        public void EndsetProjectGroupData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void setProjectGroupDataAsync(string sessionId, ProjectGroupSoapDO projectGroupData) {
            this.setProjectGroupDataAsync(sessionId, projectGroupData, null);
        }
        
        /// <summary>
        /// Results go to setProjectGroupDataCompleted. Since no value comes back, success shows
        /// only as Error being null and Cancelled being false.
        /// </summary>
        public void setProjectGroupDataAsync(string sessionId, ProjectGroupSoapDO projectGroupData, object userState) {
            if ((this.setProjectGroupDataOperationCompleted == null)) {
                this.setProjectGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProjectGroupDataOperationCompleted);
            }
            // The same two parts as the blocking call, sent with the shared completion callback so
            // the event fires from the captured context.
            this.InvokeAsync("setProjectGroupData", new object[] {
                        sessionId,
                        projectGroupData}, this.setProjectGroupDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs is used because the operation returns no data, so
        /// invokeArgs.Results is not forwarded.
        /// </summary>
        private void OnsetProjectGroupDataOperationCompleted(object arg) {
            if ((this.setProjectGroupDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProjectGroupDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the session id, a group id and a whole username array in one request. The array
        /// travels as a single SOAP array part, so for ("s1", "g1", new[] {"a", "b"}) the object
        /// array has three elements, not four.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addProjectGroupAdmins(string sessionId, string projectGroupId, string[] usernames) {
            // The base class pairs these elements with addProjectGroupAdmins' parameters by
            // position, so their order must match the method signature exactly.
            this.Invoke("addProjectGroupAdmins", new object[] {
                        sessionId,
                        projectGroupId,
                        usernames});
        }
        
        /// <summary>
        /// Begin form with the same three positional parts. The username array is wrapped, not
        /// spread, inside the object array.
        /// </summary>
        public System.IAsyncResult BeginaddProjectGroupAdmins(string sessionId, string projectGroupId, string[] usernames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProjectGroupAdmins", new object[] {
                        sessionId,
                        projectGroupId,
                        usernames}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called even though nothing is returned, because a server fault for this request
        /// is rethrown only here.
        /// </summary>
        public void EndaddProjectGroupAdmins(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event receives null as its UserState.
        /// </summary>
        public void addProjectGroupAdminsAsync(string sessionId, string projectGroupId, string[] usernames) {
            this.addProjectGroupAdminsAsync(sessionId, projectGroupId, usernames, null);
        }
        
        /// <summary>
        /// Reports through addProjectGroupAdminsCompleted. The callback is created once and then
        /// shared by every later event-based add call on this client.
        /// </summary>
        public void addProjectGroupAdminsAsync(string sessionId, string projectGroupId, string[] usernames, object userState) {
            if ((this.addProjectGroupAdminsOperationCompleted == null)) {
                this.addProjectGroupAdminsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProjectGroupAdminsOperationCompleted);
            }
            this.InvokeAsync("addProjectGroupAdmins", new object[] {
                        sessionId,
                        projectGroupId,
                        usernames}, this.addProjectGroupAdminsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only the error, the cancel flag and userState, since the operation returns no
        /// data. Nothing is raised when no handler is attached.
        /// </summary>
        private void OnaddProjectGroupAdminsOperationCompleted(object arg) {
            if ((this.addProjectGroupAdminsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addProjectGroupAdminsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter shape as addProjectGroupAdmins, and also no return value. An empty
        /// usernames array is still sent as a request, because no check on the client skips it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void removeProjectGroupAdmins(string sessionId, string projectGroupId, string[] usernames) {
            // The username array is again the single third part. Any server-side rejection shows
            // up as an exception from this Invoke.
            this.Invoke("removeProjectGroupAdmins", new object[] {
                        sessionId,
                        projectGroupId,
                        usernames});
        }
        
        /// <summary>
        /// Begin form with three positional parts. Pair each call with EndremoveProjectGroupAdmins.
        /// </summary>
        public System.IAsyncResult BeginremoveProjectGroupAdmins(string sessionId, string projectGroupId, string[] usernames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeProjectGroupAdmins", new object[] {
                        sessionId,
                        projectGroupId,
                        usernames}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request to finish and rethrows its fault. The empty return is ignored.
        /// </summary>
        public void EndremoveProjectGroupAdmins(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the full event-based overload.
        /// </summary>
        public void removeProjectGroupAdminsAsync(string sessionId, string projectGroupId, string[] usernames) {
            this.removeProjectGroupAdminsAsync(sessionId, projectGroupId, usernames, null);
        }
        
        /// <summary>
        /// The completion delegate is built on first use and reused afterwards. Results are
        /// reported through removeProjectGroupAdminsCompleted.
        /// </summary>
        public void removeProjectGroupAdminsAsync(string sessionId, string projectGroupId, string[] usernames, object userState) {
            if ((this.removeProjectGroupAdminsOperationCompleted == null)) {
                this.removeProjectGroupAdminsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProjectGroupAdminsOperationCompleted);
            }
            // The same three parts as the blocking and Begin forms, in parameter order.
            this.InvokeAsync("removeProjectGroupAdmins", new object[] {
                        sessionId,
                        projectGroupId,
                        usernames}, this.removeProjectGroupAdminsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when no handler is attached, so a failed remove would then go
        /// unreported.
        /// </summary>
        private void OnremoveProjectGroupAdminsOperationCompleted(object arg) {
            if ((this.removeProjectGroupAdminsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeProjectGroupAdminsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks for one request and casts the single response part to ProjectGroupMemberSoapList.
        /// The SoapElementAttribute names the return element that the response uses for that part.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectGroupMemberListReturn")]
        public ProjectGroupMemberSoapList getProjectGroupMemberList(string sessionId, string projectGroupId) {
            object[] results = this.Invoke("getProjectGroupMemberList", new object[] {
                        sessionId,
                        projectGroupId});
            // A reference-type cast, so a nil return becomes null and callers must check it before
            // use. A part of another type throws InvalidCastException.
            return ((ProjectGroupMemberSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getProjectGroupMemberList. The list comes back from the matching End call.
        /// </summary>
        public System.IAsyncResult BegingetProjectGroupMemberList(string sessionId, string projectGroupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectGroupMemberList", new object[] {
                        sessionId,
                        projectGroupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault first; only after that is results[0] cast to the member list type.
        /// </summary>
        public ProjectGroupMemberSoapList EndgetProjectGroupMemberList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectGroupMemberSoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void getProjectGroupMemberListAsync(string sessionId, string projectGroupId) {
            this.getProjectGroupMemberListAsync(sessionId, projectGroupId, null);
        }
        
        /// <summary>
        /// The member list reaches getProjectGroupMemberListCompleted through its typed event args.
        /// The callback is cached after the first call.
        /// </summary>
        public void getProjectGroupMemberListAsync(string sessionId, string projectGroupId, object userState) {
            if ((this.getProjectGroupMemberListOperationCompleted == null)) {
                this.getProjectGroupMemberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupMemberListOperationCompleted);
            }
            // The session id and group id go in the same order as in the blocking call.
            this.InvokeAsync("getProjectGroupMemberList", new object[] {
                        sessionId,
                        projectGroupId}, this.getProjectGroupMemberListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args receive the whole Results array, from which the return value is the first
        /// element.
        /// </summary>
        private void OngetProjectGroupMemberListOperationCompleted(object arg) {
            if ((this.getProjectGroupMemberListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectGroupMemberListCompleted(this, new getProjectGroupMemberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a project id and casts the reply to ProjectGroupSoapList. The operation name
        /// string, trailing digit included, must match the method name exactly, because Invoke
        /// looks up the method's SOAP metadata by that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectGroupsForProject1Return")]
        public ProjectGroupSoapList getProjectGroupsForProject1(string sessionId, string projectId) {
            // Two parts: the session id and then projectId. Both are strings, so swapping them
            // would still serialize and only fail, or give a wrong answer, on the server.
            object[] results = this.Invoke("getProjectGroupsForProject1", new object[] {
                        sessionId,
                        projectId});
            // Null for a nil return; an InvalidCastException if the part holds another type.
            return ((ProjectGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the same lookup. The name string matches the blocking call's.
        /// </summary>
        public System.IAsyncResult BegingetProjectGroupsForProject1(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectGroupsForProject1", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows faults, then casts the first part exactly as the blocking call does.
        /// </summary>
        public ProjectGroupSoapList EndgetProjectGroupsForProject1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void getProjectGroupsForProject1Async(string sessionId, string projectId) {
            this.getProjectGroupsForProject1Async(sessionId, projectId, null);
        }
        
        /// <summary>
        /// The callback is built once and reused. Results go to
        /// getProjectGroupsForProject1Completed.
        /// </summary>
        public void getProjectGroupsForProject1Async(string sessionId, string projectId, object userState) {
            if ((this.getProjectGroupsForProject1OperationCompleted == null)) {
                this.getProjectGroupsForProject1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupsForProject1OperationCompleted);
            }
            // The same positional parts as the blocking call.
            this.InvokeAsync("getProjectGroupsForProject1", new object[] {
                        sessionId,
                        projectId}, this.getProjectGroupsForProject1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results on for the typed args to hold. Nothing happens without a handler.
        /// </summary>
        private void OngetProjectGroupsForProject1OperationCompleted(object arg) {
            if ((this.getProjectGroupsForProject1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectGroupsForProject1Completed(this, new getProjectGroupsForProject1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Exchanges the oneTimeToken string for a string result. It is the only operation here
        /// that takes no sessionId, so it can be called before any other session value is at hand.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getWebAndSoapSessionIdReturn")]
        public string getWebAndSoapSessionId(string oneTimeToken) {
            // A one-element argument array, since the operation has a single parameter.
            object[] results = this.Invoke("getWebAndSoapSessionId", new object[] {
                        oneTimeToken});
            // A string cast, so a nil return gives null and an unexpected type throws
            // InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The one-element argument array matches the blocking call.
        /// </summary>
        public System.IAsyncResult BegingetWebAndSoapSessionId(string oneTimeToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWebAndSoapSessionId", new object[] {
                        oneTimeToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows faults, then returns the first part as a string.
        /// </summary>
        public string EndgetWebAndSoapSessionId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void getWebAndSoapSessionIdAsync(string oneTimeToken) {
            this.getWebAndSoapSessionIdAsync(oneTimeToken, null);
        }
        
        /// <summary>
        /// The resulting string reaches getWebAndSoapSessionIdCompleted through typed event args.
        /// The callback is created on first use.
        /// </summary>
        public void getWebAndSoapSessionIdAsync(string oneTimeToken, object userState) {
            if ((this.getWebAndSoapSessionIdOperationCompleted == null)) {
                this.getWebAndSoapSessionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWebAndSoapSessionIdOperationCompleted);
            }
            // The same single part as the blocking call.
            this.InvokeAsync("getWebAndSoapSessionId", new object[] {
                        oneTimeToken}, this.getWebAndSoapSessionIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState only when a handler is attached.
        /// </summary>
        private void OngetWebAndSoapSessionIdOperationCompleted(object arg) {
            if ((this.getWebAndSoapSessionIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWebAndSoapSessionIdCompleted(this, new getWebAndSoapSessionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a SoapFilter object as the second RPC part alongside the session id and casts the
        /// reply to User2SoapList. How the filter narrows the list is decided by the server, not
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserList2Return")]
        public User2SoapList getUserList2(string sessionId, SoapFilter soapFilter) {
            // The filter is serialized in place as given; nothing here checks or copies it first.
            object[] results = this.Invoke("getUserList2", new object[] {
                        sessionId,
                        soapFilter});
            // A nil return becomes null; any other type throws InvalidCastException.
            return ((User2SoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getUserList2 with the same two parts.
        /// </summary>
        public System.IAsyncResult BegingetUserList2(string sessionId, SoapFilter soapFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserList2", new object[] {
                        sessionId,
                        soapFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows faults, then casts to User2SoapList.
        /// </summary>
        public User2SoapList EndgetUserList2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void getUserList2Async(string sessionId, SoapFilter soapFilter) {
            this.getUserList2Async(sessionId, soapFilter, null);
        }
        
        /// <summary>
        /// Results go to getUserList2Completed. The callback is created only on the first call.
        /// </summary>
        public void getUserList2Async(string sessionId, SoapFilter soapFilter, object userState) {
            if ((this.getUserList2OperationCompleted == null)) {
                this.getUserList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserList2OperationCompleted);
            }
            // The same positional parts as the blocking call.
            this.InvokeAsync("getUserList2", new object[] {
                        sessionId,
                        soapFilter}, this.getUserList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when no handler is attached, so the list and any error are then lost.
        /// </summary>
        private void OngetUserList2OperationCompleted(object arg) {
            if ((this.getUserList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserList2Completed(this, new getUserList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends six strings and returns nothing. Because every part is a string, swapping two
        /// arguments, for example originId and targetId, still serializes without error and simply
        /// sends the wrong values.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void createAssociationWithTitles(string sessionId, string originId, string originTitle, string targetId, string targetTitle, string description) {
            // Element order must follow the parameters: session, origin id and title, target id
            // and title, then description.
            this.Invoke("createAssociationWithTitles", new object[] {
                        sessionId,
                        originId,
                        originTitle,
                        targetId,
                        targetTitle,
                        description});
        }
        
        /// <summary>
        /// Begin form with the same six parts in the same order.
        /// </summary>
        public System.IAsyncResult BegincreateAssociationWithTitles(string sessionId, string originId, string originTitle, string targetId, string targetTitle, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createAssociationWithTitles", new object[] {
                        sessionId,
                        originId,
                        originTitle,
                        targetId,
                        targetTitle,
                        description}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request to finish and surfaces any server fault. There is no value to
        /// return.
        /// </summary>
        public void EndcreateAssociationWithTitles(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void createAssociationWithTitlesAsync(string sessionId, string originId, string originTitle, string targetId, string targetTitle, string description) {
            this.createAssociationWithTitlesAsync(sessionId, originId, originTitle, targetId, targetTitle, description, null);
        }
        
        /// <summary>
        /// Reports through createAssociationWithTitlesCompleted. The delegate is cached after the
        /// first use.
        /// </summary>
        public void createAssociationWithTitlesAsync(string sessionId, string originId, string originTitle, string targetId, string targetTitle, string description, object userState) {
            if ((this.createAssociationWithTitlesOperationCompleted == null)) {
                this.createAssociationWithTitlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateAssociationWithTitlesOperationCompleted);
            }
            // The same ordered six-part array as the blocking call.
            this.InvokeAsync("createAssociationWithTitles", new object[] {
                        sessionId,
                        originId,
                        originTitle,
                        targetId,
                        targetTitle,
                        description}, this.createAssociationWithTitlesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses AsyncCompletedEventArgs because no data comes back, so Results is not forwarded.
        /// </summary>
        private void OncreateAssociationWithTitlesOperationCompleted(object arg) {
            if ((this.createAssociationWithTitlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createAssociationWithTitlesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an object id and a new title string and returns nothing. Both are strings, so
        /// their order here is checked by nothing but the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void changeIAObjectTitle(string sessionId, string pluggableObjectId, string pluggableObjectTitle) {
            // Three positional parts: the session, then pluggableObjectId, then
            // pluggableObjectTitle.
            this.Invoke("changeIAObjectTitle", new object[] {
                        sessionId,
                        pluggableObjectId,
                        pluggableObjectTitle});
        }
        
        /// <summary>
        /// Begin form with the same three parts.
        /// </summary>
        public System.IAsyncResult BeginchangeIAObjectTitle(string sessionId, string pluggableObjectId, string pluggableObjectTitle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("changeIAObjectTitle", new object[] {
                        sessionId,
                        pluggableObjectId,
                        pluggableObjectTitle}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called to learn whether the request failed, because the fault is rethrown here.
        /// </summary>
        public void EndchangeIAObjectTitle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void changeIAObjectTitleAsync(string sessionId, string pluggableObjectId, string pluggableObjectTitle) {
            this.changeIAObjectTitleAsync(sessionId, pluggableObjectId, pluggableObjectTitle, null);
        }
        
        /// <summary>
        /// Results go to changeIAObjectTitleCompleted. The callback is built once.
        /// </summary>
        public void changeIAObjectTitleAsync(string sessionId, string pluggableObjectId, string pluggableObjectTitle, object userState) {
            if ((this.changeIAObjectTitleOperationCompleted == null)) {
                this.changeIAObjectTitleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnchangeIAObjectTitleOperationCompleted);
            }
            // Same three parts and order as the blocking call.
            this.InvokeAsync("changeIAObjectTitle", new object[] {
                        sessionId,
                        pluggableObjectId,
                        pluggableObjectTitle}, this.changeIAObjectTitleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and userState. Nothing is raised without a handler.
        /// </summary>
        private void OnchangeIAObjectTitleOperationCompleted(object arg) {
            if ((this.changeIAObjectTitleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.changeIAObjectTitleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends five strings and returns a bool. The result is unboxed from the first response
        /// part, so a null part throws NullReferenceException rather than reading as false.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasGeneralPermissionReturn")]
        public bool hasGeneralPermission(string sessionId, string username, string projectId, string operationString, string objectId) {
            // Order must match the parameters: session, username, projectId, operationString,
            // objectId. All five are strings, so a swap still serializes without error.
            object[] results = this.Invoke("hasGeneralPermission", new object[] {
                        sessionId,
                        username,
                        projectId,
                        operationString,
                        objectId});
            // Unboxing requires results[0] to be a boxed bool; a boxed true yields true, and any
            // other type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same five parts.
        /// </summary>
        public System.IAsyncResult BeginhasGeneralPermission(string sessionId, string username, string projectId, string operationString, string objectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasGeneralPermission", new object[] {
                        sessionId,
                        username,
                        projectId,
                        operationString,
                        objectId}, callback, asyncState);
        }
        
        /// <summary>
        /// A fault is rethrown by EndInvoke before the unboxing cast runs, so an error never
        /// reaches the cast.
        /// </summary>
        public bool EndhasGeneralPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void hasGeneralPermissionAsync(string sessionId, string username, string projectId, string operationString, string objectId) {
            this.hasGeneralPermissionAsync(sessionId, username, projectId, operationString, objectId, null);
        }
        
        /// <summary>
        /// The bool result reaches hasGeneralPermissionCompleted through typed event args. The
        /// callback is created on first use.
        /// </summary>
        public void hasGeneralPermissionAsync(string sessionId, string username, string projectId, string operationString, string objectId, object userState) {
            if ((this.hasGeneralPermissionOperationCompleted == null)) {
                this.hasGeneralPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasGeneralPermissionOperationCompleted);
            }
            // The same five positional parts as the blocking call.
            this.InvokeAsync("hasGeneralPermission", new object[] {
                        sessionId,
                        username,
                        projectId,
                        operationString,
                        objectId}, this.hasGeneralPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw Results for the typed args. Nothing is raised without a handler.
        /// </summary>
        private void OnhasGeneralPermissionOperationCompleted(object arg) {
            if ((this.hasGeneralPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hasGeneralPermissionCompleted(this, new hasGeneralPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the session id and casts the single response part to string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getOneTimeTokenReturn")]
        public string getOneTimeToken(string sessionId) {
            // A one-element argument array for the one parameter.
            object[] results = this.Invoke("getOneTimeToken", new object[] {
                        sessionId});
            // A nil return gives null; an unexpected type throws InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getOneTimeToken.
        /// </summary>
        public System.IAsyncResult BegingetOneTimeToken(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOneTimeToken", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows faults, then returns the first part as a string.
        /// </summary>
        public string EndgetOneTimeToken(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void getOneTimeTokenAsync(string sessionId) {
            this.getOneTimeTokenAsync(sessionId, null);
        }
        
        /// <summary>
        /// The string result reaches getOneTimeTokenCompleted. The callback is cached after the
        /// first call.
        /// </summary>
        public void getOneTimeTokenAsync(string sessionId, object userState) {
            if ((this.getOneTimeTokenOperationCompleted == null)) {
                this.getOneTimeTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOneTimeTokenOperationCompleted);
            }
            // The same single part as the blocking call.
            this.InvokeAsync("getOneTimeToken", new object[] {
                        sessionId}, this.getOneTimeTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results and status only when a handler is attached.
        /// </summary>
        private void OngetOneTimeTokenOperationCompleted(object arg) {
            if ((this.getOneTimeTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOneTimeTokenCompleted(this, new getOneTimeTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two strings and an int flag and casts the reply to UserSoapList. The flag is
        /// passed through exactly as given, with no check or mapping on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listUsersWithPermissionOnObjectReturn")]
        public UserSoapList listUsersWithPermissionOnObject(string sessionId, string operationString, string objectId, int flag) {
            // The int is boxed into the object array and serialized as an integer part. For flag 0
            // the array is { sessionId, operationString, objectId, 0 }.
            object[] results = this.Invoke("listUsersWithPermissionOnObject", new object[] {
                        sessionId,
                        operationString,
                        objectId,
                        flag});
            // A nil return becomes null; another type throws InvalidCastException.
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same four parts, flag included.
        /// </summary>
        public System.IAsyncResult BeginlistUsersWithPermissionOnObject(string sessionId, string operationString, string objectId, int flag, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listUsersWithPermissionOnObject", new object[] {
                        sessionId,
                        operationString,
                        objectId,
                        flag}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows faults, then casts to UserSoapList.
        /// </summary>
        public UserSoapList EndlistUsersWithPermissionOnObject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void listUsersWithPermissionOnObjectAsync(string sessionId, string operationString, string objectId, int flag) {
            this.listUsersWithPermissionOnObjectAsync(sessionId, operationString, objectId, flag, null);
        }
        
        /// <summary>
        /// Results go to listUsersWithPermissionOnObjectCompleted. The callback is created once and
        /// reused.
        /// </summary>
        public void listUsersWithPermissionOnObjectAsync(string sessionId, string operationString, string objectId, int flag, object userState) {
            if ((this.listUsersWithPermissionOnObjectOperationCompleted == null)) {
                this.listUsersWithPermissionOnObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistUsersWithPermissionOnObjectOperationCompleted);
            }
            // The same four parts, in parameter order, as the blocking call.
            this.InvokeAsync("listUsersWithPermissionOnObject", new object[] {
                        sessionId,
                        operationString,
                        objectId,
                        flag}, this.listUsersWithPermissionOnObjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on to the typed args. Without a handler the result is discarded.
        /// </summary>
        private void OnlistUsersWithPermissionOnObjectOperationCompleted(object arg) {
            if ((this.listUsersWithPermissionOnObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listUsersWithPermissionOnObjectCompleted(this, new listUsersWithPermissionOnObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a project id, an operation string, a folder id and an includeInherited bool, then
        /// casts the reply to UserGroupSoapList. The three leading strings can be swapped without
        /// any error on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listGroupsWithGeneralPermissionReturn")]
        public UserGroupSoapList listGroupsWithGeneralPermission(string sessionId, string projectId, string operationString, string folderId, bool includeInherited) {
            // includeInherited is boxed as a bool part at the end, after the three strings,
            // matching the parameter order.
            object[] results = this.Invoke("listGroupsWithGeneralPermission", new object[] {
                        sessionId,
                        projectId,
                        operationString,
                        folderId,
                        includeInherited});
            // A nil return becomes null and must be checked before the list is used.
            return ((UserGroupSoapList)(results[0]));
        }
    }
}
