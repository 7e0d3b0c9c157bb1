/*
 * Client methods on BrareVikSoapService that call remote SOAP operations for projects, project
 * membership, associations, templates, access levels, linked applications and user groups, all
 * through the SoapHttpClientProtocol base class. Each operation is offered in three forms: a
 * blocking call through Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and two
 * event-based Async overloads that go through InvokeAsync. Arguments are packed into an object
 * array in parameter order, and the base class serializes that array as an RPC-style request.
 * Replies come back as an object array whose first element is the return value for operations that
 * return data. Each operation has its own SendOrPostCallback field, created on first use, which
 * routes completion to a private handler that raises the matching completed event.
 */
#pragma warning disable 1591

namespace com.brarevik.ce.soap60.webservices.cemain {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocking call: Invoke serializes the four arguments, sends the request, waits for the
        /// reply, and throws if the server answers with a fault. The empty first attribute argument
        /// leaves the SOAPAction header empty, and request and response elements are qualified by
        /// the namespace given here, so both must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createProjectReturn")]
        public ProjectSoapDO createProject(string sessionId, string name, string title, string description) {
            // The base class maps array elements to parameters by position, so this order must
            // match the declaration above. Swapping name and title here would still compile but
            // send each value under the other's element.
            object[] results = this.Invoke("createProject", new object[] {
                        sessionId,
                        name,
                        title,
                        description});
            // Element 0 holds the deserialized createProjectReturn element. A null reply casts to
            // null, while an object of another type throws InvalidCastException here.
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult to pass to
        /// EndcreateProject. The callback runs when the reply arrives, and asyncState is carried
        /// through unchanged on the result.
        /// </summary>
        public System.IAsyncResult BegincreateProject(string sessionId, string name, string title, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createProject", new object[] {
                        sessionId,
                        name,
                        title,
                        description}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the started call finishes if it has not already, and rethrows any error
        /// raised while sending or reading the reply. It must receive the IAsyncResult returned by
        /// BegincreateProject.
        /// </summary>
        public ProjectSoapDO EndcreateProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the completed event cannot tell this call apart from other
        /// calls started through this overload.
        /// </summary>
        public void createProjectAsync(string sessionId, string name, string title, string description) {
            this.createProjectAsync(sessionId, name, title, description, null);
        }
        
        /// <summary>
        /// Event-based form: the reply arrives through the completed event instead of a return
        /// value. userState comes back in the event arguments and is the key that CancelAsync takes
        /// to cancel this call.
        /// </summary>
        public void createProjectAsync(string sessionId, string name, string title, string description, object userState) {
            // The delegate is built once and kept in the field, so every later call on this
            // instance reuses the same callback into OncreateProjectOperationCompleted.
            if ((this.createProjectOperationCompleted == null)) {
                this.createProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later calls the stored callback with an
            // InvokeCompletedEventArgs, posted through the synchronization context that was
            // current when this call was made.
            this.InvokeAsync("createProject", new object[] {
                        sessionId,
                        name,
                        title,
                        description}, this.createProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous createProject finishes and wraps the base class's completion
        /// arguments in the operation-specific type before raising createProjectCompleted.
        /// </summary>
        private void OncreateProjectOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped, because nothing
            // else reads these completion arguments.
            if ((this.createProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through as they are. The results
                // array goes to createProjectCompletedEventArgs, where the returned project is
                // read from it.
                this.createProjectCompleted(this, new createProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a member to a project in one blocking round trip. There is no return value, so the
        /// reply array is ignored and success shows only as the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addProjectMember(string sessionId, string projectId, string userName) {
            // Arguments go in declaration order: session, project identifier, user name.
            this.Invoke("addProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName});
        }
        
        /// <summary>
        /// Begin half of the asynchronous pair. Finish it by passing the returned IAsyncResult to
        /// EndaddProjectMember.
        /// </summary>
        public System.IAsyncResult BeginaddProjectMember(string sessionId, string projectId, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, but this call is still how a failure reaches the caller, because
        /// EndInvoke rethrows the exception from the request.
        /// </summary>
        public void EndaddProjectMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState.
        /// </summary>
        public void addProjectMemberAsync(string sessionId, string projectId, string userName) {
            this.addProjectMemberAsync(sessionId, projectId, userName, null);
        }
        
        /// <summary>
        /// Same create-once callback pattern as createProjectAsync, but with its own field, so
        /// completions of different operations never share a handler.
        /// </summary>
        public void addProjectMemberAsync(string sessionId, string projectId, string userName, object userState) {
            if ((this.addProjectMemberOperationCompleted == null)) {
                this.addProjectMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProjectMemberOperationCompleted);
            }
            this.InvokeAsync("addProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName}, this.addProjectMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation has no result, so the handler uses the plain AsyncCompletedEventArgs
        /// and does not pass invokeArgs.Results on.
        /// </summary>
        private void OnaddProjectMemberOperationCompleted(object arg) {
            if ((this.addProjectMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed. Subscribers should check it and
                // Cancelled before assuming the member was added.
                this.addProjectMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors addProjectMember: the same three arguments are sent under a different operation
        /// name, the call blocks, and nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void removeProjectMember(string sessionId, string projectId, string userName) {
            // The base class looks up this proxy's SOAP mapping by the method name in the string,
            // so the string must stay equal to the name of the method it sits in. Renaming only
            // one of them makes the call fail.
            this.Invoke("removeProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName});
        }
        
        /// <summary>
        /// Starts removeProjectMember without blocking. The IAsyncResult it returns is the only
        /// handle EndremoveProjectMember accepts.
        /// </summary>
        public System.IAsyncResult BeginremoveProjectMember(string sessionId, string projectId, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and surfaces any fault. Its return value from EndInvoke is
        /// discarded because the operation returns nothing.
        /// </summary>
        public void EndremoveProjectMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void removeProjectMemberAsync(string sessionId, string projectId, string userName) {
            this.removeProjectMemberAsync(sessionId, projectId, userName, null);
        }
        
        /// <summary>
        /// On the first call the callback field is null and is filled in. Later calls skip the
        /// assignment and start the request directly.
        /// </summary>
        public void removeProjectMemberAsync(string sessionId, string projectId, string userName, object userState) {
            if ((this.removeProjectMemberOperationCompleted == null)) {
                this.removeProjectMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProjectMemberOperationCompleted);
            }
            this.InvokeAsync("removeProjectMember", new object[] {
                        sessionId,
                        projectId,
                        userName}, this.removeProjectMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for removeProjectMember, called through the callback stored in
        /// removeProjectMemberOperationCompleted.
        /// </summary>
        private void OnremoveProjectMemberOperationCompleted(object arg) {
            if ((this.removeProjectMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs carries only the error, the cancel flag and
                // the caller's userState, which is all a void operation produces.
                this.removeProjectMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches version information for the folder named by folderId. The return element is
        /// expected under the name getVersionInformationListReturn, set by the attribute on the
        /// return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInformationListReturn")]
        public VersionInformationSoapList getVersionInformationList(string sessionId, string folderId) {
            // Sends two arguments, the session and the folder identifier, in that order.
            object[] results = this.Invoke("getVersionInformationList", new object[] {
                        sessionId,
                        folderId});
            // The cast expects a VersionInformationSoapList. A missing element yields null rather
            // than an empty list.
            return ((VersionInformationSoapList)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getVersionInformationList, paired with
        /// EndgetVersionInformationList.
        /// </summary>
        public System.IAsyncResult BegingetVersionInformationList(string sessionId, string folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersionInformationList", new object[] {
                        sessionId,
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke returns the same reply array that Invoke would, so the list is read from
        /// element 0 exactly as in the blocking form.
        /// </summary>
        public VersionInformationSoapList EndgetVersionInformationList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VersionInformationSoapList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getVersionInformationListAsync(string sessionId, string folderId) {
            this.getVersionInformationListAsync(sessionId, folderId, null);
        }
        
        /// <summary>
        /// InvokeAsync captures userState and hands it back unchanged in the completed event, so
        /// callers with several outstanding requests can match each reply to its request.
        /// </summary>
        public void getVersionInformationListAsync(string sessionId, string folderId, object userState) {
            if ((this.getVersionInformationListOperationCompleted == null)) {
                this.getVersionInformationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInformationListOperationCompleted);
            }
            this.InvokeAsync("getVersionInformationList", new object[] {
                        sessionId,
                        folderId}, this.getVersionInformationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the stored callback once the asynchronous request finishes.
        /// </summary>
        private void OngetVersionInformationListOperationCompleted(object arg) {
            if ((this.getVersionInformationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is handed to getVersionInformationListCompletedEventArgs,
                // where the list is read from it rather than here.
                this.getVersionInformationListCompleted(this, new getVersionInformationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Links the item identified by originId to the one identified by targetId, with a
        /// description. The call blocks and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void createAssociation(string sessionId, string originId, string targetId, string description) {
            // Origin comes before target. Both are strings, so swapping them would compile but
            // reverse the link on the server.
            this.Invoke("createAssociation", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        description});
        }
        
        /// <summary>
        /// Begin form of createAssociation. The callback and asyncState follow the usual
        /// IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BegincreateAssociation(string sessionId, string originId, string targetId, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createAssociation", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        description}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault from the association request, if any. Otherwise it simply returns.
        /// </summary>
        public void EndcreateAssociation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createAssociationAsync(string sessionId, string originId, string targetId, string description) {
            this.createAssociationAsync(sessionId, originId, targetId, description, null);
        }
        
        /// <summary>
        /// Uses its own callback field, created on first use, so each operation's completion stays
        /// separate.
        /// </summary>
        public void createAssociationAsync(string sessionId, string originId, string targetId, string description, object userState) {
            if ((this.createAssociationOperationCompleted == null)) {
                this.createAssociationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateAssociationOperationCompleted);
            }
            // The array here must keep the same order as in the blocking and Begin forms, because
            // all three go through the same mapping.
            this.InvokeAsync("createAssociation", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        description}, this.createAssociationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for createAssociation. It raises createAssociationCompleted only when
        /// something has subscribed.
        /// </summary>
        private void OncreateAssociationOperationCompleted(object arg) {
            if ((this.createAssociationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results are forwarded, because the operation has no return value.
                this.createAssociationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session id and returns the reply cast to ProjectSoapList.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listTemplatesReturn")]
        public ProjectSoapList listTemplates(string sessionId) {
            // A one-element argument array, because the session id is the only parameter.
            object[] results = this.Invoke("listTemplates", new object[] {
                        sessionId});
            // A reply of the wrong type makes this cast throw, while a null reply returns null.
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of listTemplates. Only the session id is sent.
        /// </summary>
        public System.IAsyncResult BeginlistTemplates(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listTemplates", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the list from element 0 after EndInvoke, which rethrows any fault from the
        /// request.
        /// </summary>
        public ProjectSoapList EndlistTemplates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectSoapList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void listTemplatesAsync(string sessionId) {
            this.listTemplatesAsync(sessionId, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then starts the request and returns immediately.
        /// </summary>
        public void listTemplatesAsync(string sessionId, object userState) {
            if ((this.listTemplatesOperationCompleted == null)) {
                this.listTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistTemplatesOperationCompleted);
            }
            this.InvokeAsync("listTemplates", new object[] {
                        sessionId}, this.listTemplatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once the asynchronous listTemplates request finishes.
        /// </summary>
        private void OnlistTemplatesOperationCompleted(object arg) {
            if ((this.listTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results to listTemplatesCompletedEventArgs, which is where the
                // ProjectSoapList is read.
                this.listTemplatesCompleted(this, new listTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends accessLevel as an int without checking its range here. Any value the server
        /// rejects comes back as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setProjectAccessLevel(string sessionId, string projectId, int accessLevel) {
            // The int is boxed into the object array along with the two strings, and the base
            // class encodes it as an integer element.
            this.Invoke("setProjectAccessLevel", new object[] {
                        sessionId,
                        projectId,
                        accessLevel});
        }
        
        /// <summary>
        /// Begin form of setProjectAccessLevel, taking the same three arguments.
        /// </summary>
        public System.IAsyncResult BeginsetProjectAccessLevel(string sessionId, string projectId, int accessLevel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setProjectAccessLevel", new object[] {
                        sessionId,
                        projectId,
                        accessLevel}, callback, asyncState);
        }
        
        /// <summary>
        /// Needed to learn whether the change succeeded, because a fault is only rethrown here.
        /// </summary>
        public void EndsetProjectAccessLevel(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setProjectAccessLevelAsync(string sessionId, string projectId, int accessLevel) {
            this.setProjectAccessLevelAsync(sessionId, projectId, accessLevel, null);
        }
        
        /// <summary>
        /// Create-once callback, then InvokeAsync with the three arguments in declaration order.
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
        
        /// <summary>
        /// Raises setProjectAccessLevelCompleted with a plain AsyncCompletedEventArgs, because
        /// there is no result to carry.
        /// </summary>
        private void OnsetProjectAccessLevelOperationCompleted(object arg) {
            if ((this.setProjectAccessLevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProjectAccessLevelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a LinkedApplication2SoapDO followed by three icon strings. The object is
        /// serialized with the SOAP encoding the base class uses, so its public members are what
        /// reach the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setLinkedApplicationData2(string sessionId, LinkedApplication2SoapDO linkedApplication2SoapDO, string iconKey, string iconFileName, string iconMimeType) {
            // Five arguments, and their position decides which element each value is sent under.
            // The three icon strings share one type, so a misordering here would compile without
            // error.
            this.Invoke("setLinkedApplicationData2", new object[] {
                        sessionId,
                        linkedApplication2SoapDO,
                        iconKey,
                        iconFileName,
                        iconMimeType});
        }
        
        /// <summary>
        /// Begin form with the same five arguments, then the callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginsetLinkedApplicationData2(string sessionId, LinkedApplication2SoapDO linkedApplication2SoapDO, string iconKey, string iconFileName, string iconMimeType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setLinkedApplicationData2", new object[] {
                        sessionId,
                        linkedApplication2SoapDO,
                        iconKey,
                        iconFileName,
                        iconMimeType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginsetLinkedApplicationData2 and rethrows any fault.
        /// </summary>
        public void EndsetLinkedApplicationData2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards all five arguments with a null userState.
        /// </summary>
        public void setLinkedApplicationData2Async(string sessionId, LinkedApplication2SoapDO linkedApplication2SoapDO, string iconKey, string iconFileName, string iconMimeType) {
            this.setLinkedApplicationData2Async(sessionId, linkedApplication2SoapDO, iconKey, iconFileName, iconMimeType, null);
        }
        
        /// <summary>
        /// First use fills setLinkedApplicationData2OperationCompleted. Later calls reuse it.
        /// </summary>
        public void setLinkedApplicationData2Async(string sessionId, LinkedApplication2SoapDO linkedApplication2SoapDO, string iconKey, string iconFileName, string iconMimeType, object userState) {
            if ((this.setLinkedApplicationData2OperationCompleted == null)) {
                this.setLinkedApplicationData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetLinkedApplicationData2OperationCompleted);
            }
            this.InvokeAsync("setLinkedApplicationData2", new object[] {
                        sessionId,
                        linkedApplication2SoapDO,
                        iconKey,
                        iconFileName,
                        iconMimeType}, this.setLinkedApplicationData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setLinkedApplicationData2Completed only if there are subscribers. Otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnsetLinkedApplicationData2OperationCompleted(object arg) {
            if ((this.setLinkedApplicationData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setLinkedApplicationData2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the linked application identified by linkedAppId. The call blocks and returns
        /// nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteLinkedApp(string sessionId, string linkedAppId) {
            // The session and the identifier, in that order.
            this.Invoke("deleteLinkedApp", new object[] {
                        sessionId,
                        linkedAppId});
        }
        
        /// <summary>
        /// Non-blocking start of deleteLinkedApp.
        /// </summary>
        public System.IAsyncResult BegindeleteLinkedApp(string sessionId, string linkedAppId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteLinkedApp", new object[] {
                        sessionId,
                        linkedAppId}, callback, asyncState);
        }
        
        /// <summary>
        /// The only place a failed asynchronous delete shows up for Begin/End callers.
        /// </summary>
        public void EnddeleteLinkedApp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void deleteLinkedAppAsync(string sessionId, string linkedAppId) {
            this.deleteLinkedAppAsync(sessionId, linkedAppId, null);
        }
        
        /// <summary>
        /// Sets up the callback once, then starts the request.
        /// </summary>
        public void deleteLinkedAppAsync(string sessionId, string linkedAppId, object userState) {
            if ((this.deleteLinkedAppOperationCompleted == null)) {
                this.deleteLinkedAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteLinkedAppOperationCompleted);
            }
            this.InvokeAsync("deleteLinkedApp", new object[] {
                        sessionId,
                        linkedAppId}, this.deleteLinkedAppOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for deleteLinkedApp. It builds the plain AsyncCompletedEventArgs
        /// because there is no return value.
        /// </summary>
        private void OndeleteLinkedAppOperationCompleted(object arg) {
            if ((this.deleteLinkedAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteLinkedAppCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists linked applications using only the session id, with no project argument. The reply
        /// is cast to LinkedApplicationSoapList.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listSiteWideLinkedAppsReturn")]
        public LinkedApplicationSoapList listSiteWideLinkedApps(string sessionId) {
            // A single-argument request.
            object[] results = this.Invoke("listSiteWideLinkedApps", new object[] {
                        sessionId});
            // Element 0 is the list element named listSiteWideLinkedAppsReturn.
            return ((LinkedApplicationSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of listSiteWideLinkedApps.
        /// </summary>
        public System.IAsyncResult BeginlistSiteWideLinkedApps(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listSiteWideLinkedApps", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as the blocking form, applied to the array from EndInvoke.
        /// </summary>
        public LinkedApplicationSoapList EndlistSiteWideLinkedApps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkedApplicationSoapList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void listSiteWideLinkedAppsAsync(string sessionId) {
            this.listSiteWideLinkedAppsAsync(sessionId, null);
        }
        
        /// <summary>
        /// Uses its own callback field, separate from the project-scoped listing below.
        /// </summary>
        public void listSiteWideLinkedAppsAsync(string sessionId, object userState) {
            if ((this.listSiteWideLinkedAppsOperationCompleted == null)) {
                this.listSiteWideLinkedAppsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistSiteWideLinkedAppsOperationCompleted);
            }
            this.InvokeAsync("listSiteWideLinkedApps", new object[] {
                        sessionId}, this.listSiteWideLinkedAppsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the asynchronous listing finishes.
        /// </summary>
        private void OnlistSiteWideLinkedAppsOperationCompleted(object arg) {
            if ((this.listSiteWideLinkedAppsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array goes to listSiteWideLinkedAppsCompletedEventArgs.
                this.listSiteWideLinkedAppsCompleted(this, new listSiteWideLinkedAppsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Project-scoped counterpart of listSiteWideLinkedApps. It takes a projectId and returns
        /// the same LinkedApplicationSoapList type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listProjectLinkedAppsReturn")]
        public LinkedApplicationSoapList listProjectLinkedApps(string sessionId, string projectId) {
            // The session first, then the project identifier.
            object[] results = this.Invoke("listProjectLinkedApps", new object[] {
                        sessionId,
                        projectId});
            // The reply element is named listProjectLinkedAppsReturn.
            return ((LinkedApplicationSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of listProjectLinkedApps.
        /// </summary>
        public System.IAsyncResult BeginlistProjectLinkedApps(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listProjectLinkedApps", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the list from element 0 after EndInvoke.
        /// </summary>
        public LinkedApplicationSoapList EndlistProjectLinkedApps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkedApplicationSoapList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void listProjectLinkedAppsAsync(string sessionId, string projectId) {
            this.listProjectLinkedAppsAsync(sessionId, projectId, null);
        }
        
        /// <summary>
        /// Create-once callback, then InvokeAsync with the session and project identifiers.
        /// </summary>
        public void listProjectLinkedAppsAsync(string sessionId, string projectId, object userState) {
            if ((this.listProjectLinkedAppsOperationCompleted == null)) {
                this.listProjectLinkedAppsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistProjectLinkedAppsOperationCompleted);
            }
            this.InvokeAsync("listProjectLinkedApps", new object[] {
                        sessionId,
                        projectId}, this.listProjectLinkedAppsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion arguments in listProjectLinkedAppsCompletedEventArgs.
        /// </summary>
        private void OnlistProjectLinkedAppsOperationCompleted(object arg) {
            if ((this.listProjectLinkedAppsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listProjectLinkedAppsCompleted(this, new listProjectLinkedAppsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same arguments as listProjectLinkedApps but calls a different operation and
        /// returns LinkedApplication2SoapList. Code switching between the two must change both the
        /// call and the expected type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listProjectLinkedApps2Return")]
        public LinkedApplication2SoapList listProjectLinkedApps2(string sessionId, string projectId) {
            // The operation name carries the 2 suffix. That suffix is what selects this method's
            // mapping rather than the one for listProjectLinkedApps.
            object[] results = this.Invoke("listProjectLinkedApps2", new object[] {
                        sessionId,
                        projectId});
            // A cast to LinkedApplicationSoapList here would throw, because the two list types are
            // distinct.
            return ((LinkedApplication2SoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of listProjectLinkedApps2.
        /// </summary>
        public System.IAsyncResult BeginlistProjectLinkedApps2(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listProjectLinkedApps2", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and casts element 0 to LinkedApplication2SoapList.
        /// </summary>
        public LinkedApplication2SoapList EndlistProjectLinkedApps2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkedApplication2SoapList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void listProjectLinkedApps2Async(string sessionId, string projectId) {
            this.listProjectLinkedApps2Async(sessionId, projectId, null);
        }
        
        /// <summary>
        /// Uses its own callback field, so this request's completions are not routed to the handler
        /// for listProjectLinkedApps.
        /// </summary>
        public void listProjectLinkedApps2Async(string sessionId, string projectId, object userState) {
            if ((this.listProjectLinkedApps2OperationCompleted == null)) {
                this.listProjectLinkedApps2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistProjectLinkedApps2OperationCompleted);
            }
            this.InvokeAsync("listProjectLinkedApps2", new object[] {
                        sessionId,
                        projectId}, this.listProjectLinkedApps2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The event raised here is listProjectLinkedApps2CompletedEvent. Only subscribers to that
        /// member receive these completions.
        /// </summary>
        private void OnlistProjectLinkedApps2OperationCompleted(object arg) {
            if ((this.listProjectLinkedApps2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array goes to listProjectLinkedApps2CompletedEventArgs, which reads
                // the list from it.
                this.listProjectLinkedApps2CompletedEvent(this, new listProjectLinkedApps2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a user group from a full name and a description, and returns the group object
        /// the server sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createUserGroupReturn")]
        public UserGroupSoapDO createUserGroup(string sessionId, string fullName, string description) {
            // The session, then fullName, then description. The two string arguments must not be
            // swapped.
            object[] results = this.Invoke("createUserGroup", new object[] {
                        sessionId,
                        fullName,
                        description});
            // Element 0 is the createUserGroupReturn element, cast to UserGroupSoapDO.
            return ((UserGroupSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of createUserGroup.
        /// </summary>
        public System.IAsyncResult BegincreateUserGroup(string sessionId, string fullName, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createUserGroup", new object[] {
                        sessionId,
                        fullName,
                        description}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the created group once the reply arrives, or rethrows the server's fault.
        /// </summary>
        public UserGroupSoapDO EndcreateUserGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserGroupSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createUserGroupAsync(string sessionId, string fullName, string description) {
            this.createUserGroupAsync(sessionId, fullName, description, null);
        }
        
        /// <summary>
        /// Create-once callback, then InvokeAsync with the three arguments.
        /// </summary>
        public void createUserGroupAsync(string sessionId, string fullName, string description, object userState) {
            if ((this.createUserGroupOperationCompleted == null)) {
                this.createUserGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUserGroupOperationCompleted);
            }
            this.InvokeAsync("createUserGroup", new object[] {
                        sessionId,
                        fullName,
                        description}, this.createUserGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous group creation finishes. It raises
        /// createUserGroupCompletedEvent if anything has subscribed.
        /// </summary>
        private void OncreateUserGroupOperationCompleted(object arg) {
            if ((this.createUserGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is passed on so createUserGroupCompletedEventArgs can expose
                // the new group.
                this.createUserGroupCompletedEvent(this, new createUserGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the group identified by groupId in one blocking call with no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteUserGroup(string sessionId, string groupId) {
            // The session and the group identifier, in that order.
            this.Invoke("deleteUserGroup", new object[] {
                        sessionId,
                        groupId});
        }
        
        /// <summary>
        /// Begin form of deleteUserGroup.
        /// </summary>
        public System.IAsyncResult BegindeleteUserGroup(string sessionId, string groupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteUserGroup", new object[] {
                        sessionId,
                        groupId}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any fault from the delete. Nothing is returned on success.
        /// </summary>
        public void EnddeleteUserGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void deleteUserGroupAsync(string sessionId, string groupId) {
            this.deleteUserGroupAsync(sessionId, groupId, null);
        }
        
        /// <summary>
        /// Fills deleteUserGroupOperationCompleted on first use, then starts the request.
        /// </summary>
        public void deleteUserGroupAsync(string sessionId, string groupId, object userState) {
            if ((this.deleteUserGroupOperationCompleted == null)) {
                this.deleteUserGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUserGroupOperationCompleted);
            }
            this.InvokeAsync("deleteUserGroup", new object[] {
                        sessionId,
                        groupId}, this.deleteUserGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for deleteUserGroup. It fires deleteUserGroupCompletedEvent only when
        /// that event has subscribers.
        /// </summary>
        private void OndeleteUserGroupOperationCompleted(object arg) {
            if ((this.deleteUserGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so only the error, the cancel flag and userState are reported.
                this.deleteUserGroupCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
