#pragma warning disable 1591

namespace com.brarevik.ce.soap60.webservices.cemain {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts listGroupsWithGeneralPermission without blocking and returns the IAsyncResult
        /// that the caller later passes to EndlistGroupsWithGeneralPermission. The callback runs
        /// when the response arrives, and asyncState is carried on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginlistGroupsWithGeneralPermission(string sessionId, string projectId, string operationString, string folderId, bool includeInherited, System.AsyncCallback callback, object asyncState) {
            // The string names the remote operation. The base class finds that operation's SOAP
            // metadata by this name, so it must match the method that carries the SOAP RPC
            // attribute. The five values are matched to that method's parameters by position.
            return this.BeginInvoke("listGroupsWithGeneralPermission", new object[] {
                        sessionId,
                        projectId,
                        operationString,
                        folderId,
                        includeInherited}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call begun by BeginlistGroupsWithGeneralPermission. EndInvoke waits for the
        /// response if it is not in yet and rethrows any SOAP fault or transport error from the
        /// call, so failures surface here and not in the Begin method.
        /// </summary>
        public UserGroupSoapList EndlistGroupsWithGeneralPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // results[0] holds the decoded return element, and the cast expects it to have been
            // deserialized as UserGroupSoapList. A null element comes back as null, because a
            // reference cast lets null through.
            return ((UserGroupSoapList)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Because of that, a Completed handler
        /// cannot tell apart two calls started this way at the same time.
        /// </summary>
        public void listGroupsWithGeneralPermissionAsync(string sessionId, string projectId, string operationString, string folderId, bool includeInherited) {
            this.listGroupsWithGeneralPermissionAsync(sessionId, projectId, operationString, folderId, includeInherited, null);
        }
        
        public void listGroupsWithGeneralPermissionAsync(string sessionId, string projectId, string operationString, string folderId, bool includeInherited, object userState) {
            // The callback is created once and stored in a field, so later Async calls on this
            // client instance reuse the same delegate.
            if ((this.listGroupsWithGeneralPermissionOperationCompleted == null)) {
                this.listGroupsWithGeneralPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistGroupsWithGeneralPermissionOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the cached callback receives an
            // InvokeCompletedEventArgs through the synchronization context that was current when
            // this method ran, for example the UI thread of a forms application.
            this.InvokeAsync("listGroupsWithGeneralPermission", new object[] {
                        sessionId,
                        projectId,
                        operationString,
                        folderId,
                        includeInherited}, this.listGroupsWithGeneralPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Links the base class's completion callback to the public event. The argument is
        /// rewrapped in the operation's own event args, which carry the results array, the error,
        /// the cancel flag and the caller's userState.
        /// </summary>
        private void OnlistGroupsWithGeneralPermissionOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.listGroupsWithGeneralPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listGroupsWithGeneralPermissionCompleted(this, new listGroupsWithGeneralPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style call with an empty SOAPAction header. Request and response elements use the
        /// service namespace given here, and the return attribute names the response element that
        /// holds the bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("isSoapRedirectPostOnlyModeReturn")]
        public bool isSoapRedirectPostOnlyMode(string sessionId) {
            // Invoke blocks the calling thread until the response is decoded. It throws a
            // SoapException if the server answers with a fault.
            object[] results = this.Invoke("isSoapRedirectPostOnlyMode", new object[] {
                        sessionId});
            // Unboxing results[0] to bool throws if the return element came back null. The
            // reference-type returns elsewhere in this class would simply yield null in that case.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of isSoapRedirectPostOnlyMode. Pass the returned IAsyncResult to
        /// EndisSoapRedirectPostOnlyMode to get the flag.
        /// </summary>
        public System.IAsyncResult BeginisSoapRedirectPostOnlyMode(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("isSoapRedirectPostOnlyMode", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows any error from the call, and then unboxes the single bool
        /// result.
        /// </summary>
        public bool EndisSoapRedirectPostOnlyMode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes one.
        /// </summary>
        public void isSoapRedirectPostOnlyModeAsync(string sessionId) {
            this.isSoapRedirectPostOnlyModeAsync(sessionId, null);
        }
        
        public void isSoapRedirectPostOnlyModeAsync(string sessionId, object userState) {
            // Creates the completion delegate on the first Async call only and reuses it
            // afterwards.
            if ((this.isSoapRedirectPostOnlyModeOperationCompleted == null)) {
                this.isSoapRedirectPostOnlyModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisSoapRedirectPostOnlyModeOperationCompleted);
            }
            // Only sessionId is sent. The result reaches isSoapRedirectPostOnlyModeCompleted
            // through the cached callback.
            this.InvokeAsync("isSoapRedirectPostOnlyMode", new object[] {
                        sessionId}, this.isSoapRedirectPostOnlyModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into isSoapRedirectPostOnlyModeCompletedEventArgs, keeping
        /// the results array, error, cancel flag and userState.
        /// </summary>
        private void OnisSoapRedirectPostOnlyModeOperationCompleted(object arg) {
            // Skipped when nobody has subscribed, so the result and any error are lost.
            if ((this.isSoapRedirectPostOnlyModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isSoapRedirectPostOnlyModeCompleted(this, new isSoapRedirectPostOnlyModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same RPC settings as the other operations. The return attribute names
        /// getSubprojectListReturn as the element the ProjectSoapList is read from.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSubprojectListReturn")]
        public ProjectSoapList getSubprojectList(string sessionId, string projectId, bool fetchHierarchyPath) {
            // The parent project is chosen by projectId. fetchHierarchyPath is sent as a plain
            // boolean argument, and any effect it has on the returned list is decided by the
            // server.
            object[] results = this.Invoke("getSubprojectList", new object[] {
                        sessionId,
                        projectId,
                        fetchHierarchyPath});
            // The cast expects a ProjectSoapList. A null return element comes back as null rather
            // than as an empty list.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of getSubprojectList with the same three arguments in the same order.
        /// Finish it with EndgetSubprojectList.
        /// </summary>
        public System.IAsyncResult BegingetSubprojectList(string sessionId, string projectId, bool fetchHierarchyPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubprojectList", new object[] {
                        sessionId,
                        projectId,
                        fetchHierarchyPath}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks until the response is in and rethrows any fault. After that the first
        /// result is cast to ProjectSoapList.
        /// </summary>
        public ProjectSoapList EndgetSubprojectList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState through to the full overload.
        /// </summary>
        public void getSubprojectListAsync(string sessionId, string projectId, bool fetchHierarchyPath) {
            this.getSubprojectListAsync(sessionId, projectId, fetchHierarchyPath, null);
        }
        
        public void getSubprojectListAsync(string sessionId, string projectId, bool fetchHierarchyPath, object userState) {
            // Creates the per-operation delegate lazily, so instances that never use the Async
            // path never create it.
            if ((this.getSubprojectListOperationCompleted == null)) {
                this.getSubprojectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSubprojectListOperationCompleted);
            }
            // Returns at once. Completion arrives later through
            // OngetSubprojectListOperationCompleted on the captured synchronization context.
            this.InvokeAsync("getSubprojectList", new object[] {
                        sessionId,
                        projectId,
                        fetchHierarchyPath}, this.getSubprojectListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the InvokeCompletedEventArgs in getSubprojectListCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OngetSubprojectListOperationCompleted(object arg) {
            if ((this.getSubprojectListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when getSubprojectListCompleted has at least one handler.
                this.getSubprojectListCompleted(this, new getSubprojectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute here because the operation returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteProject(string sessionId, string projectId, bool noNotification, bool forceDeleteEvenIfChildFound) {
            // Void operation: the array Invoke returns is ignored, so success means only that
            // Invoke returned without throwing. noNotification and forceDeleteEvenIfChildFound are
            // sent unchanged, and their effect is decided by the server.
            this.Invoke("deleteProject", new object[] {
                        sessionId,
                        projectId,
                        noNotification,
                        forceDeleteEvenIfChildFound});
        }
        
        /// <summary>
        /// Non-blocking start of deleteProject. Pass the result to EnddeleteProject to learn
        /// whether the call failed.
        /// </summary>
        public System.IAsyncResult BegindeleteProject(string sessionId, string projectId, bool noNotification, bool forceDeleteEvenIfChildFound, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteProject", new object[] {
                        sessionId,
                        projectId,
                        noNotification,
                        forceDeleteEvenIfChildFound}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed for a void call. It waits for completion and rethrows a fault,
        /// which would otherwise go unseen.
        /// </summary>
        public void EnddeleteProject(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void deleteProjectAsync(string sessionId, string projectId, bool noNotification, bool forceDeleteEvenIfChildFound) {
            this.deleteProjectAsync(sessionId, projectId, noNotification, forceDeleteEvenIfChildFound, null);
        }
        
        public void deleteProjectAsync(string sessionId, string projectId, bool noNotification, bool forceDeleteEvenIfChildFound, object userState) {
            // The delegate is cached after the first deleteProjectAsync call on this instance.
            if ((this.deleteProjectOperationCompleted == null)) {
                this.deleteProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteProjectOperationCompleted);
            }
            // Sends the four arguments in signature order. Completion is reported through
            // deleteProjectCompleted.
            this.InvokeAsync("deleteProject", new object[] {
                        sessionId,
                        projectId,
                        noNotification,
                        forceDeleteEvenIfChildFound}, this.deleteProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of deleteProjectAsync to event subscribers.
        /// </summary>
        private void OndeleteProjectOperationCompleted(object arg) {
            if ((this.deleteProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void call has no results to carry, so the plain AsyncCompletedEventArgs is
                // raised with only the error, cancel flag and userState.
                this.deleteProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element getProjectListReturn is where the ProjectSoapList is decoded from.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getProjectListReturn")]
        public ProjectSoapList getProjectList(string sessionId, bool fetchHierarchyPath) {
            // Unlike getSubprojectList, no project id is sent. Only the session and the hierarchy
            // flag go to the server.
            object[] results = this.Invoke("getProjectList", new object[] {
                        sessionId,
                        fetchHierarchyPath});
            // A null return element becomes a null ProjectSoapList, and a type mismatch would
            // throw InvalidCastException here.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of getProjectList. The matching end method is EndgetProjectList.
        /// </summary>
        public System.IAsyncResult BegingetProjectList(string sessionId, bool fetchHierarchyPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProjectList", new object[] {
                        sessionId,
                        fetchHierarchyPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call and then casts the first result.
        /// </summary>
        public ProjectSoapList EndgetProjectList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getProjectListAsync(string sessionId, bool fetchHierarchyPath) {
            this.getProjectListAsync(sessionId, fetchHierarchyPath, null);
        }
        
        public void getProjectListAsync(string sessionId, bool fetchHierarchyPath, object userState) {
            // Lazily creates the completion delegate once per instance.
            if ((this.getProjectListOperationCompleted == null)) {
                this.getProjectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectListOperationCompleted);
            }
            // Returns immediately. The outcome arrives later through getProjectListCompleted.
            this.InvokeAsync("getProjectList", new object[] {
                        sessionId,
                        fetchHierarchyPath}, this.getProjectListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the base completion as getProjectListCompletedEventArgs.
        /// </summary>
        private void OngetProjectListOperationCompleted(object arg) {
            // No handler means the list and any error are discarded.
            if ((this.getProjectListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProjectListCompleted(this, new getProjectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element getCurrentUserDataReturn holds the UserSoapDO for the session's user.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCurrentUserDataReturn")]
        public UserSoapDO getCurrentUserData(string sessionId) {
            // The session id is the only argument, so the user returned depends on that session.
            object[] results = this.Invoke("getCurrentUserData", new object[] {
                        sessionId});
            // Cast to UserSoapDO. A null element comes back as null.
            return ((UserSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getCurrentUserData. Finish it with EndgetCurrentUserData.
        /// </summary>
        public System.IAsyncResult BegingetCurrentUserData(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCurrentUserData", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows errors, and casts the single result.
        /// </summary>
        public UserSoapDO EndgetCurrentUserData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload that takes one.
        /// </summary>
        public void getCurrentUserDataAsync(string sessionId) {
            this.getCurrentUserDataAsync(sessionId, null);
        }
        
        public void getCurrentUserDataAsync(string sessionId, object userState) {
            // The callback is built on first use and kept in its field.
            if ((this.getCurrentUserDataOperationCompleted == null)) {
                this.getCurrentUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentUserDataOperationCompleted);
            }
            // The result later reaches getCurrentUserDataCompleted through the cached callback.
            this.InvokeAsync("getCurrentUserData", new object[] {
                        sessionId}, this.getCurrentUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into getCurrentUserDataCompletedEventArgs.
        /// </summary>
        private void OngetCurrentUserDataOperationCompleted(object arg) {
            if ((this.getCurrentUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrentUserDataCompleted(this, new getCurrentUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element createOrReplaceProjectTemplateReturn carries the resulting
        /// ProjectSoapDO.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createOrReplaceProjectTemplateReturn")]
        public ProjectSoapDO createOrReplaceProjectTemplate(string sessionId, string projectId, string title, string description, string[] contentChoices, string templateId) {
            // Six arguments in signature order. contentChoices is sent as a SOAP-encoded string
            // array in fifth position, and templateId comes last.
            object[] results = this.Invoke("createOrReplaceProjectTemplate", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        contentChoices,
                        templateId});
            // The returned ProjectSoapDO is the server's answer to the create-or-replace request.
            // A null element yields null.
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form taking the same six arguments. Pair it with
        /// EndcreateOrReplaceProjectTemplate.
        /// </summary>
        public System.IAsyncResult BegincreateOrReplaceProjectTemplate(string sessionId, string projectId, string title, string description, string[] contentChoices, string templateId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createOrReplaceProjectTemplate", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        contentChoices,
                        templateId}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any fault from the call before the first result is cast.
        /// </summary>
        public ProjectSoapDO EndcreateOrReplaceProjectTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument plus a null userState.
        /// </summary>
        public void createOrReplaceProjectTemplateAsync(string sessionId, string projectId, string title, string description, string[] contentChoices, string templateId) {
            this.createOrReplaceProjectTemplateAsync(sessionId, projectId, title, description, contentChoices, templateId, null);
        }
        
        public void createOrReplaceProjectTemplateAsync(string sessionId, string projectId, string title, string description, string[] contentChoices, string templateId, object userState) {
            // Creates and caches the completion delegate on the first Async call.
            if ((this.createOrReplaceProjectTemplateOperationCompleted == null)) {
                this.createOrReplaceProjectTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateOrReplaceProjectTemplateOperationCompleted);
            }
            // Returns at once. The ProjectSoapDO arrives later in
            // createOrReplaceProjectTemplateCompleted.
            this.InvokeAsync("createOrReplaceProjectTemplate", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        contentChoices,
                        templateId}, this.createOrReplaceProjectTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps results, error, cancel flag and userState in
        /// createOrReplaceProjectTemplateCompletedEventArgs.
        /// </summary>
        private void OncreateOrReplaceProjectTemplateOperationCompleted(object arg) {
            if ((this.createOrReplaceProjectTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createOrReplaceProjectTemplateCompleted(this, new createOrReplaceProjectTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element getJSessionIdReturn holds a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getJSessionIdReturn")]
        public string getJSessionId(string oneTimeToken) {
            // This is the only operation here that takes no sessionId. It sends oneTimeToken as
            // its only argument.
            object[] results = this.Invoke("getJSessionId", new object[] {
                        oneTimeToken});
            // The result is cast to string, and a null element comes back as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getJSessionId. Finish it with EndgetJSessionId.
        /// </summary>
        public System.IAsyncResult BegingetJSessionId(string oneTimeToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getJSessionId", new object[] {
                        oneTimeToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any call error and then returns the string result.
        /// </summary>
        public string EndgetJSessionId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getJSessionIdAsync(string oneTimeToken) {
            this.getJSessionIdAsync(oneTimeToken, null);
        }
        
        public void getJSessionIdAsync(string oneTimeToken, object userState) {
            // Builds the callback once per client instance.
            if ((this.getJSessionIdOperationCompleted == null)) {
                this.getJSessionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetJSessionIdOperationCompleted);
            }
            // Only the token is sent. The reply reaches getJSessionIdCompleted later.
            this.InvokeAsync("getJSessionId", new object[] {
                        oneTimeToken}, this.getJSessionIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completion as getJSessionIdCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetJSessionIdOperationCompleted(object arg) {
            if ((this.getJSessionIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJSessionIdCompleted(this, new getJSessionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation, so it has no return element attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteAssociation(string sessionId, string originId, string targetId) {
            // Values are matched to parameters by array index. If originId and targetId were
            // swapped here, each would be sent under the other's parameter name.
            this.Invoke("deleteAssociation", new object[] {
                        sessionId,
                        originId,
                        targetId});
        }
        
        /// <summary>
        /// Asynchronous start of deleteAssociation. Its end method returns nothing but still
        /// rethrows errors.
        /// </summary>
        public System.IAsyncResult BegindeleteAssociation(string sessionId, string originId, string targetId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteAssociation", new object[] {
                        sessionId,
                        originId,
                        targetId}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this even though nothing is returned, because it is where a failed delete surfaces.
        /// </summary>
        public void EnddeleteAssociation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void deleteAssociationAsync(string sessionId, string originId, string targetId) {
            this.deleteAssociationAsync(sessionId, originId, targetId, null);
        }
        
        public void deleteAssociationAsync(string sessionId, string originId, string targetId, object userState) {
            // The completion delegate is created once and reused.
            if ((this.deleteAssociationOperationCompleted == null)) {
                this.deleteAssociationOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteAssociationOperationCompleted);
            }
            // Three arguments in signature order. The outcome arrives through
            // deleteAssociationCompleted.
            this.InvokeAsync("deleteAssociation", new object[] {
                        sessionId,
                        originId,
                        targetId}, this.deleteAssociationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports deleteAssociationAsync completion to subscribers.
        /// </summary>
        private void OndeleteAssociationOperationCompleted(object arg) {
            if ((this.deleteAssociationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, because a void call has no results.
                this.deleteAssociationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element getUserListReturn holds the UserSoapList.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserListReturn")]
        public UserSoapList getUserList(string sessionId, SoapFilter soapFilter) {
            // soapFilter is serialized as an encoded complex value next to the session id.
            object[] results = this.Invoke("getUserList", new object[] {
                        sessionId,
                        soapFilter});
            // Cast to UserSoapList. A null element yields null.
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of getUserList. Complete it with EndgetUserList.
        /// </summary>
        public System.IAsyncResult BegingetUserList(string sessionId, SoapFilter soapFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserList", new object[] {
                        sessionId,
                        soapFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows errors, and casts the first result.
        /// </summary>
        public UserSoapList EndgetUserList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getUserListAsync(string sessionId, SoapFilter soapFilter) {
            this.getUserListAsync(sessionId, soapFilter, null);
        }
        
        public void getUserListAsync(string sessionId, SoapFilter soapFilter, object userState) {
            // Creates the delegate only on the first Async use.
            if ((this.getUserListOperationCompleted == null)) {
                this.getUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserListOperationCompleted);
            }
            // Returns at once. The list reaches getUserListCompleted later.
            this.InvokeAsync("getUserList", new object[] {
                        sessionId,
                        soapFilter}, this.getUserListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completion as getUserListCompletedEventArgs.
        /// </summary>
        private void OngetUserListOperationCompleted(object arg) {
            if ((this.getUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserListCompleted(this, new getUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation, so success is judged only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addProjectGroupMember(string sessionId, string projectGroupId, string userName) {
            // projectGroupId comes before userName, and the order must match the remote method's
            // parameters.
            this.Invoke("addProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName});
        }
        
        /// <summary>
        /// Asynchronous start. EndaddProjectGroupMember reports any failure.
        /// </summary>
        public System.IAsyncResult BeginaddProjectGroupMember(string sessionId, string projectGroupId, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault from the add. No value is returned.
        /// </summary>
        public void EndaddProjectGroupMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void addProjectGroupMemberAsync(string sessionId, string projectGroupId, string userName) {
            this.addProjectGroupMemberAsync(sessionId, projectGroupId, userName, null);
        }
        
        public void addProjectGroupMemberAsync(string sessionId, string projectGroupId, string userName, object userState) {
            // Creates and caches the completion delegate once.
            if ((this.addProjectGroupMemberOperationCompleted == null)) {
                this.addProjectGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProjectGroupMemberOperationCompleted);
            }
            // The outcome arrives later through addProjectGroupMemberCompleted.
            this.InvokeAsync("addProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName}, this.addProjectGroupMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of addProjectGroupMemberAsync.
        /// </summary>
        private void OnaddProjectGroupMemberOperationCompleted(object arg) {
            if ((this.addProjectGroupMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs without results, since the call is void.
                this.addProjectGroupMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirror of addProjectGroupMember, with the same argument order and a void result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void removeProjectGroupMember(string sessionId, string projectGroupId, string userName) {
            // The returned array is discarded. Only an exception signals failure.
            this.Invoke("removeProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName});
        }
        
        /// <summary>
        /// Asynchronous start of removeProjectGroupMember.
        /// </summary>
        public System.IAsyncResult BeginremoveProjectGroupMember(string sessionId, string projectGroupId, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the removal.
        /// </summary>
        public void EndremoveProjectGroupMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void removeProjectGroupMemberAsync(string sessionId, string projectGroupId, string userName) {
            this.removeProjectGroupMemberAsync(sessionId, projectGroupId, userName, null);
        }
        
        public void removeProjectGroupMemberAsync(string sessionId, string projectGroupId, string userName, object userState) {
            // The delegate is built on first use and kept.
            if ((this.removeProjectGroupMemberOperationCompleted == null)) {
                this.removeProjectGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProjectGroupMemberOperationCompleted);
            }
            // The outcome arrives through removeProjectGroupMemberCompleted.
            this.InvokeAsync("removeProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName}, this.removeProjectGroupMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of removeProjectGroupMemberAsync.
        /// </summary>
        private void OnremoveProjectGroupMemberOperationCompleted(object arg) {
            if ((this.removeProjectGroupMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with only the error, cancel flag and userState, because the call is void.
                this.removeProjectGroupMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element getUserGroupMembersReturn holds the UserSoapList of members.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserGroupMembersReturn")]
        public UserSoapList getUserGroupMembers(string sessionId, string groupId) {
            // The group is chosen by groupId, and the members come back in the same list type
            // getUserList uses.
            object[] results = this.Invoke("getUserGroupMembers", new object[] {
                        sessionId,
                        groupId});
            // Cast to UserSoapList. A null element yields null.
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of getUserGroupMembers. Finish it with EndgetUserGroupMembers.
        /// </summary>
        public System.IAsyncResult BegingetUserGroupMembers(string sessionId, string groupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserGroupMembers", new object[] {
                        sessionId,
                        groupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows call errors and then casts the first result.
        /// </summary>
        public UserSoapList EndgetUserGroupMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getUserGroupMembersAsync(string sessionId, string groupId) {
            this.getUserGroupMembersAsync(sessionId, groupId, null);
        }
        
        public void getUserGroupMembersAsync(string sessionId, string groupId, object userState) {
            // The completion delegate is created once per instance.
            if ((this.getUserGroupMembersOperationCompleted == null)) {
                this.getUserGroupMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserGroupMembersOperationCompleted);
            }
            // The result arrives later in getUserGroupMembersCompleted.
            this.InvokeAsync("getUserGroupMembers", new object[] {
                        sessionId,
                        groupId}, this.getUserGroupMembersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the completion as getUserGroupMembersCompletedEventArgs.
        /// </summary>
        private void OngetUserGroupMembersOperationCompleted(object arg) {
            if ((this.getUserGroupMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserGroupMembersCompleted(this, new getUserGroupMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation that sets a numeric limit on a project.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setProjectQuota(string sessionId, string projectId, long quota) {
            // quota is a 64-bit long, boxed into the array and sent as a long value. Values above
            // the Int32 range, such as 5000000000, go through unchanged.
            this.Invoke("setProjectQuota", new object[] {
                        sessionId,
                        projectId,
                        quota});
        }
        
        /// <summary>
        /// Asynchronous start of setProjectQuota. Pair it with EndsetProjectQuota to see failures.
        /// </summary>
        public System.IAsyncResult BeginsetProjectQuota(string sessionId, string projectId, long quota, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProjectQuota", new object[] {
                        sessionId,
                        projectId,
                        quota}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any fault. No value is returned.
        /// </summary>
        public void EndsetProjectQuota(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards all three arguments with a null userState to the overload that takes a
        /// userState.
        /// </summary>
        public void setProjectQuotaAsync(string sessionId, string projectId, long quota) {
            this.setProjectQuotaAsync(sessionId, projectId, quota, null);
        }
    }
}

#pragma warning restore 1591
