/*
 * Wraps remote SOAP operations on users, user groups, sessions and linked applications as methods
 * of a client proxy built on SoapHttpClientProtocol. Each operation comes in three calling styles,
 * and all of them end in the base class. A blocking call goes through Invoke. A Begin/End pair
 * goes through BeginInvoke and EndInvoke. An event-based Async overload pair goes through
 * InvokeAsync and returns through a private On...OperationCompleted method, which raises the
 * matching completed event. Arguments travel as positional object arrays, so each array must keep
 * the remote operation's parameter order.
 */
namespace com.brarevik.ce.soap60.webservices.cemain {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The add and remove accessors forward to a private delegate field instead of using a
        /// field-like event, so whatever code raises this event reads that field. Delegate
        /// combination accepts a null field, so the first subscription works. Removing a handler
        /// that was never added leaves the field unchanged.
        /// </summary>
        public event listProjectLinkedApps2CompletedEventHandler listProjectLinkedApps2Completed {
            add {
                this.listProjectLinkedApps2CompletedEvent += value;
            }
            remove {
                this.listProjectLinkedApps2CompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Same forwarding as above. A handler added twice sits in the delegate list twice, is
        /// called twice, and needs two removals before it stops being called.
        /// </summary>
        public event createUserGroupCompletedEventHandler createUserGroupCompleted {
            add {
                this.createUserGroupCompletedEvent += value;
            }
            remove {
                this.createUserGroupCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Forwards to its backing field like the other events; -= removes only the last added
        /// occurrence of the given handler.
        /// </summary>
        public event deleteUserGroupCompletedEventHandler deleteUserGroupCompleted {
            add {
                this.deleteUserGroupCompletedEvent += value;
            }
            remove {
                this.deleteUserGroupCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Subscribing here only changes the backing delegate field; nothing is sent to the server
        /// by adding or removing a handler.
        /// </summary>
        public event createProjectFromTemplateCompletedEventHandler createProjectFromTemplateCompleted {
            add {
                this.createProjectFromTemplateCompletedEvent += value;
            }
            remove {
                this.createProjectFromTemplateCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Same add/remove forwarding to a backing delegate field as the events above.
        /// </summary>
        public event getUserByEmailCompletedEventHandler getUserByEmailCompleted {
            add {
                this.getUserByEmailCompletedEvent += value;
            }
            remove {
                this.getUserByEmailCompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Last of the forwarding events in this group; the accessors behave exactly like the ones
        /// above.
        /// </summary>
        public event hasPermission2CompletedEventHandler hasPermission2Completed {
            add {
                this.hasPermission2CompletedEvent += value;
            }
            remove {
                this.hasPermission2CompletedEvent -= value;
            }
        }
        
        /// <summary>
        /// Marks getVersion as an RPC-style SOAP call: the request is an element named after the
        /// operation in the given request namespace, and the reply is read from the response
        /// namespace. The return attribute on the next line names the element, getVersionReturn,
        /// that holds the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionReturn")]
        public string getVersion(string sessionId) {
            // Invoke serializes the array in order as the operation's parameters and blocks until
            // the response is read. It returns an array with the return value at index 0. A SOAP
            // fault from the server is thrown here as a SoapException instead of coming back as a
            // result.
            object[] results = this.Invoke("getVersion", new object[] {
                        sessionId});
            // Casting null to string succeeds, so a null return value passes straight through to
            // the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. callback runs when the response is in, and
        /// asyncState comes back as the IAsyncResult's AsyncState. The returned IAsyncResult must
        /// later be passed to EndgetVersion to get the string.
        /// </summary>
        public System.IAsyncResult BegingetVersion(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersion", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and then yields the same results array
        /// Invoke would. A fault or transport error from the call is thrown here, not from
        /// BegingetVersion.
        /// </summary>
        public string EndgetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the completed event later reports UserState as null for
        /// this call.
        /// </summary>
        public void getVersionAsync(string sessionId) {
            this.getVersionAsync(sessionId, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completed event's UserState. It is also the
        /// key that CancelAsync on the base class takes to cancel this pending call.
        /// </summary>
        public void getVersionAsync(string sessionId, object userState) {
            // The callback delegate is created only on the first getVersionAsync call and kept in
            // this field. Every later call reuses the same instance, which points at
            // OngetVersionOperationCompleted.
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the base class posts the callback
            // through the synchronization context captured at this call, so in a UI application
            // the completion runs on the thread that started it.
            this.InvokeAsync("getVersion", new object[] {
                        sessionId}, this.getVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished getVersionAsync call.
        /// </summary>
        private void OngetVersionOperationCompleted(object arg) {
            // With no handler on getVersionCompleted nothing is raised, so the result and any
            // Error for this call are dropped.
            if ((this.getVersionCompletedEvent != null)) {
                // The base class passes its InvokeCompletedEventArgs as the plain object argument
                // of the SendOrPostCallback, hence the cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled and UserState are handed to
                // getVersionCompletedEventArgs, with this proxy as sender.
                this.getVersionCompletedEvent(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserDataReturn")]
        public UserSoapDO getUserData(string sessionId, string username) {
            // The array is matched to the operation's parameters by position, so sessionId must
            // stay first and username second.
            object[] results = this.Invoke("getUserData", new object[] {
                        sessionId,
                        username});
            // The getUserDataReturn element is deserialized into a UserSoapDO before this cast.
            return ((UserSoapDO)(results[0]));
        }
        
        /// <summary>
        /// sessionId and username go into the parameter array. callback and asyncState stay outside
        /// it and only steer completion.
        /// </summary>
        public System.IAsyncResult BegingetUserData(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserData", new object[] {
                        sessionId,
                        username}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same UserSoapDO Invoke would have returned. Errors from the call are thrown
        /// here.
        /// </summary>
        public UserSoapDO EndgetUserData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void getUserDataAsync(string sessionId, string username) {
            this.getUserDataAsync(sessionId, username, null);
        }
        
        /// <summary>
        /// One shared callback field serves every pending getUserDataAsync call; userState is what
        /// tells their completions apart.
        /// </summary>
        public void getUserDataAsync(string sessionId, string username, object userState) {
            if ((this.getUserDataOperationCompleted == null)) {
                this.getUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserDataOperationCompleted);
            }
            this.InvokeAsync("getUserData", new object[] {
                        sessionId,
                        username}, this.getUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getUserDataCompleted only when a handler is attached; otherwise the fetched
        /// UserSoapDO is discarded.
        /// </summary>
        private void OngetUserDataOperationCompleted(object arg) {
            if ((this.getUserDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user object stays inside invokeArgs.Results and is handed on in that array,
                // not pulled out here.
                this.getUserDataCompletedEvent(this, new getUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void RPC operation: there is no return-element attribute because no value is read
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setUserData(string sessionId, UserSoapDO userData) {
            // No result is read, but Invoke still blocks until the server answers and throws on a
            // fault. Returning normally means no fault came back.
            this.Invoke("setUserData", new object[] {
                        sessionId,
                        userData});
        }
        
        /// <summary>
        /// Starts the update without blocking. Only EndsetUserData reports whether it failed.
        /// </summary>
        public System.IAsyncResult BeginsetUserData(string sessionId, UserSoapDO userData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setUserData", new object[] {
                        sessionId,
                        userData}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed for a void operation, because any error from the call is
        /// thrown only here.
        /// </summary>
        public void EndsetUserData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setUserDataAsync(string sessionId, UserSoapDO userData) {
            this.setUserDataAsync(sessionId, userData, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other Async methods. The UserSoapDO goes second in the
        /// array, after sessionId.
        /// </summary>
        public void setUserDataAsync(string sessionId, UserSoapDO userData, object userState) {
            if ((this.setUserDataOperationCompleted == null)) {
                this.setUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserDataOperationCompleted);
            }
            this.InvokeAsync("setUserData", new object[] {
                        sessionId,
                        userData}, this.setUserDataOperationCompleted, userState);
        }
        
        private void OnsetUserDataOperationCompleted(object arg) {
            if ((this.setUserDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, a plain AsyncCompletedEventArgs is used, and
                // invokeArgs.Results is not passed on.
                this.setUserDataCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void removeUserGroupMember(string sessionId, string userGroupId, string userName) {
            // Three positional values: sessionId, then the group id, then the user name, matching
            // the remote parameter order.
            this.Invoke("removeUserGroupMember", new object[] {
                        sessionId,
                        userGroupId,
                        userName});
        }
        
        /// <summary>
        /// Same three arguments as removeUserGroupMember; callback and asyncState follow outside
        /// the array.
        /// </summary>
        public System.IAsyncResult BeginremoveUserGroupMember(string sessionId, string userGroupId, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeUserGroupMember", new object[] {
                        sessionId,
                        userGroupId,
                        userName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but it is where a failed removal shows up as an exception.
        /// </summary>
        public void EndremoveUserGroupMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeUserGroupMemberAsync(string sessionId, string userGroupId, string userName) {
            this.removeUserGroupMemberAsync(sessionId, userGroupId, userName, null);
        }
        
        /// <summary>
        /// Uses its own completion field, so removal completions never reach
        /// addUserGroupMemberCompleted even though the arguments look the same.
        /// </summary>
        public void removeUserGroupMemberAsync(string sessionId, string userGroupId, string userName, object userState) {
            if ((this.removeUserGroupMemberOperationCompleted == null)) {
                this.removeUserGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUserGroupMemberOperationCompleted);
            }
            this.InvokeAsync("removeUserGroupMember", new object[] {
                        sessionId,
                        userGroupId,
                        userName}, this.removeUserGroupMemberOperationCompleted, userState);
        }
        
        private void OnremoveUserGroupMemberOperationCompleted(object arg) {
            if ((this.removeUserGroupMemberCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion only reports Error, Cancelled and UserState; there is no data to
                // hand back for a removal.
                this.removeUserGroupMemberCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getLinkedApplicationDataReturn")]
        public LinkedApplicationSoapDO getLinkedApplicationData(string sessionId, string linkedAppId) {
            // The linked application id follows sessionId. The reply element
            // getLinkedApplicationDataReturn becomes a LinkedApplicationSoapDO.
            object[] results = this.Invoke("getLinkedApplicationData", new object[] {
                        sessionId,
                        linkedAppId});
            return ((LinkedApplicationSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of getLinkedApplicationData; pass the returned IAsyncResult to
        /// EndgetLinkedApplicationData.
        /// </summary>
        public System.IAsyncResult BegingetLinkedApplicationData(string sessionId, string linkedAppId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLinkedApplicationData", new object[] {
                        sessionId,
                        linkedAppId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call if needed, then returns the deserialized object or throws the call's
        /// error.
        /// </summary>
        public LinkedApplicationSoapDO EndgetLinkedApplicationData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkedApplicationSoapDO)(results[0]));
        }
        
        public void getLinkedApplicationDataAsync(string sessionId, string linkedAppId) {
            this.getLinkedApplicationDataAsync(sessionId, linkedAppId, null);
        }
        
        /// <summary>
        /// The callback is created once and points at OngetLinkedApplicationDataOperationCompleted.
        /// </summary>
        public void getLinkedApplicationDataAsync(string sessionId, string linkedAppId, object userState) {
            if ((this.getLinkedApplicationDataOperationCompleted == null)) {
                this.getLinkedApplicationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLinkedApplicationDataOperationCompleted);
            }
            this.InvokeAsync("getLinkedApplicationData", new object[] {
                        sessionId,
                        linkedAppId}, this.getLinkedApplicationDataOperationCompleted, userState);
        }
        
        private void OngetLinkedApplicationDataOperationCompleted(object arg) {
            if ((this.getLinkedApplicationDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the Results array that holds the LinkedApplicationSoapDO at
                // index 0.
                this.getLinkedApplicationDataCompletedEvent(this, new getLinkedApplicationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setLinkedApplicationData(string sessionId, LinkedApplicationSoapDO linkedApplicationSoapDO, string iconKey, string iconFileName, string iconMimeType) {
            // Five values go in this order: the session, the object, then the icon key, file name
            // and MIME type as separate strings. Reordering the icon strings would send each under
            // another parameter's name.
            this.Invoke("setLinkedApplicationData", new object[] {
                        sessionId,
                        linkedApplicationSoapDO,
                        iconKey,
                        iconFileName,
                        iconMimeType});
        }
        
        /// <summary>
        /// Takes the same five values as setLinkedApplicationData, followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginsetLinkedApplicationData(string sessionId, LinkedApplicationSoapDO linkedApplicationSoapDO, string iconKey, string iconFileName, string iconMimeType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setLinkedApplicationData", new object[] {
                        sessionId,
                        linkedApplicationSoapDO,
                        iconKey,
                        iconFileName,
                        iconMimeType}, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion; a fault from the update is thrown here.
        /// </summary>
        public void EndsetLinkedApplicationData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setLinkedApplicationDataAsync(string sessionId, LinkedApplicationSoapDO linkedApplicationSoapDO, string iconKey, string iconFileName, string iconMimeType) {
            this.setLinkedApplicationDataAsync(sessionId, linkedApplicationSoapDO, iconKey, iconFileName, iconMimeType, null);
        }
        
        /// <summary>
        /// The Async form keeps the same five-value order, with userState appended outside the
        /// array.
        /// </summary>
        public void setLinkedApplicationDataAsync(string sessionId, LinkedApplicationSoapDO linkedApplicationSoapDO, string iconKey, string iconFileName, string iconMimeType, object userState) {
            if ((this.setLinkedApplicationDataOperationCompleted == null)) {
                this.setLinkedApplicationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetLinkedApplicationDataOperationCompleted);
            }
            this.InvokeAsync("setLinkedApplicationData", new object[] {
                        sessionId,
                        linkedApplicationSoapDO,
                        iconKey,
                        iconFileName,
                        iconMimeType}, this.setLinkedApplicationDataOperationCompleted, userState);
        }
        
        private void OnsetLinkedApplicationDataOperationCompleted(object arg) {
            if ((this.setLinkedApplicationDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because the update returns no value.
                this.setLinkedApplicationDataCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addUserGroupMember(string sessionId, string userGroupId, string userName) {
            // Same argument shape and order as removeUserGroupMember, sent under the operation
            // name addUserGroupMember.
            this.Invoke("addUserGroupMember", new object[] {
                        sessionId,
                        userGroupId,
                        userName});
        }
        
        /// <summary>
        /// Begin form of adding a member; the membership change is only confirmed once
        /// EndaddUserGroupMember returns without throwing.
        /// </summary>
        public System.IAsyncResult BeginaddUserGroupMember(string sessionId, string userGroupId, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUserGroupMember", new object[] {
                        sessionId,
                        userGroupId,
                        userName}, callback, asyncState);
        }
        
        public void EndaddUserGroupMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addUserGroupMemberAsync(string sessionId, string userGroupId, string userName) {
            this.addUserGroupMemberAsync(sessionId, userGroupId, userName, null);
        }
        
        /// <summary>
        /// The callback field is separate from the removal one, so the two kinds of call complete
        /// through their own handlers.
        /// </summary>
        public void addUserGroupMemberAsync(string sessionId, string userGroupId, string userName, object userState) {
            if ((this.addUserGroupMemberOperationCompleted == null)) {
                this.addUserGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserGroupMemberOperationCompleted);
            }
            this.InvokeAsync("addUserGroupMember", new object[] {
                        sessionId,
                        userGroupId,
                        userName}, this.addUserGroupMemberOperationCompleted, userState);
        }
        
        private void OnaddUserGroupMemberOperationCompleted(object arg) {
            if ((this.addUserGroupMemberCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only success, failure or cancellation for the add, with no returned
                // data.
                this.addUserGroupMemberCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response's loginReturn element holds the single string this operation returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("loginReturn")]
        public string login(string userName, string password) {
            // No sessionId here: login and getSessionId are the two operations in this file that
            // take none. userName and password go as ordinary string parameters, in that order.
            object[] results = this.Invoke("login", new object[] {
                        userName,
                        password});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking login. The returned string is only available from Endlogin.
        /// </summary>
        public System.IAsyncResult Beginlogin(string userName, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("login", new object[] {
                        userName,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads index 0 of the results as the login's return string, or throws if the login call
        /// failed.
        /// </summary>
        public string Endlogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void loginAsync(string userName, string password) {
            this.loginAsync(userName, password, null);
        }
        
        /// <summary>
        /// Lazily creates the login callback, then starts the call with userName and password in
        /// the same order as login.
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
            if ((this.loginCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // loginCompletedEventArgs receives the raw results, so handlers get the returned
                // string through it rather than from this method.
                this.loginCompletedEvent(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void keepAlive(string sessionId) {
            // Sends only the sessionId and reads nothing back; as with other void calls, a fault
            // still throws here.
            this.Invoke("keepAlive", new object[] {
                        sessionId});
        }
        
        /// <summary>
        /// Begin form of keepAlive. The caller must still call EndkeepAlive to see any error.
        /// </summary>
        public System.IAsyncResult BeginkeepAlive(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("keepAlive", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public void EndkeepAlive(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void keepAliveAsync(string sessionId) {
            this.keepAliveAsync(sessionId, null);
        }
        
        /// <summary>
        /// Same lazy callback pattern; the single sessionId is the only value in the array.
        /// </summary>
        public void keepAliveAsync(string sessionId, object userState) {
            if ((this.keepAliveOperationCompleted == null)) {
                this.keepAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnkeepAliveOperationCompleted);
            }
            this.InvokeAsync("keepAlive", new object[] {
                        sessionId}, this.keepAliveOperationCompleted, userState);
        }
        
        private void OnkeepAliveOperationCompleted(object arg) {
            if ((this.keepAliveCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result type exists for keepAlive, so only the completion status and userState
                // are reported.
                this.keepAliveCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void logoff(string userName, string sessionId) {
            // This is the only operation here where sessionId is not first: userName comes before
            // it, and the array keeps that order because values are matched by position.
            this.Invoke("logoff", new object[] {
                        userName,
                        sessionId});
        }
        
        /// <summary>
        /// Keeps the userName-then-sessionId order of logoff; passing them swapped would send each
        /// under the other's name.
        /// </summary>
        public System.IAsyncResult Beginlogoff(string userName, string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("logoff", new object[] {
                        userName,
                        sessionId}, callback, asyncState);
        }
        
        public void Endlogoff(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void logoffAsync(string userName, string sessionId) {
            this.logoffAsync(userName, sessionId, null);
        }
        
        /// <summary>
        /// Async form with the same userName-then-sessionId order.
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
            if ((this.logoffCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion for logoff carries no data; a failed logoff shows up only in Error.
                this.logoffCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSessionIdReturn")]
        public string getSessionId(string oneTimeToken) {
            // Takes a oneTimeToken instead of a sessionId and returns the string found in
            // getSessionIdReturn.
            object[] results = this.Invoke("getSessionId", new object[] {
                        oneTimeToken});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetSessionId(string oneTimeToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSessionId", new object[] {
                        oneTimeToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns index 0 of the results as the string, or throws the call's error.
        /// </summary>
        public string EndgetSessionId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getSessionIdAsync(string oneTimeToken) {
            this.getSessionIdAsync(oneTimeToken, null);
        }
        
        /// <summary>
        /// Sends the token through InvokeAsync; the string arrives later in
        /// getSessionIdCompletedEventArgs.
        /// </summary>
        public void getSessionIdAsync(string oneTimeToken, object userState) {
            if ((this.getSessionIdOperationCompleted == null)) {
                this.getSessionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSessionIdOperationCompleted);
            }
            this.InvokeAsync("getSessionId", new object[] {
                        oneTimeToken}, this.getSessionIdOperationCompleted, userState);
        }
        
        private void OngetSessionIdOperationCompleted(object arg) {
            if ((this.getSessionIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSessionIdCompletedEvent(this, new getSessionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createUserReturn")]
        public UserSoapDO createUser(string sessionId, string userName, string email, string fullName, string organization, string locale, string timeZone, string licenseType, bool isSuperUser, bool isRestrictedUser, string password) {
            // Eleven values in fixed order. isSuperUser and isRestrictedUser are boxed into the
            // object array and serialized as SOAP booleans, and password comes last, after them.
            object[] results = this.Invoke("createUser", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        organization,
                        locale,
                        timeZone,
                        licenseType,
                        isSuperUser,
                        isRestrictedUser,
                        password});
            // The created user comes back as the UserSoapDO in createUserReturn.
            return ((UserSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Same eleven values as createUser, in the same order; callback and asyncState stay
        /// outside the parameter array.
        /// </summary>
        public System.IAsyncResult BegincreateUser(string sessionId, string userName, string email, string fullName, string organization, string locale, string timeZone, string licenseType, bool isSuperUser, bool isRestrictedUser, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createUser", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        organization,
                        locale,
                        timeZone,
                        licenseType,
                        isSuperUser,
                        isRestrictedUser,
                        password}, callback, asyncState);
        }
        
        public UserSoapDO EndcreateUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eleven values unchanged and adds a null userState.
        /// </summary>
        public void createUserAsync(string sessionId, string userName, string email, string fullName, string organization, string locale, string timeZone, string licenseType, bool isSuperUser, bool isRestrictedUser, string password) {
            this.createUserAsync(sessionId, userName, email, fullName, organization, locale, timeZone, licenseType, isSuperUser, isRestrictedUser, password, null);
        }
        
        /// <summary>
        /// The array here must stay identical in order to the one in createUser, because both go to
        /// the same remote operation.
        /// </summary>
        public void createUserAsync(string sessionId, string userName, string email, string fullName, string organization, string locale, string timeZone, string licenseType, bool isSuperUser, bool isRestrictedUser, string password, object userState) {
            if ((this.createUserOperationCompleted == null)) {
                this.createUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUserOperationCompleted);
            }
            this.InvokeAsync("createUser", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        organization,
                        locale,
                        timeZone,
                        licenseType,
                        isSuperUser,
                        isRestrictedUser,
                        password}, this.createUserOperationCompleted, userState);
        }
        
        private void OncreateUserOperationCompleted(object arg) {
            if ((this.createUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new user object is handed on inside the raw Results array through
                // createUserCompletedEventArgs.
                this.createUserCompletedEvent(this, new createUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findUsersReturn")]
        public UserSoapList findUsers(string sessionId, string queryString) {
            // queryString is passed to the server unchanged; this method does no matching of its
            // own.
            object[] results = this.Invoke("findUsers", new object[] {
                        sessionId,
                        queryString});
            // The findUsersReturn element is deserialized into a UserSoapList, and that object is
            // returned as is.
            return ((UserSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the search; EndfindUsers yields the UserSoapList.
        /// </summary>
        public System.IAsyncResult BeginfindUsers(string sessionId, string queryString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findUsers", new object[] {
                        sessionId,
                        queryString}, callback, asyncState);
        }
        
        public UserSoapList EndfindUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapList)(results[0]));
        }
        
        public void findUsersAsync(string sessionId, string queryString) {
            this.findUsersAsync(sessionId, queryString, null);
        }
        
        /// <summary>
        /// Same lazy callback setup, pointing at OnfindUsersOperationCompleted.
        /// </summary>
        public void findUsersAsync(string sessionId, string queryString, object userState) {
            if ((this.findUsersOperationCompleted == null)) {
                this.findUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindUsersOperationCompleted);
            }
            this.InvokeAsync("findUsers", new object[] {
                        sessionId,
                        queryString}, this.findUsersOperationCompleted, userState);
        }
        
        private void OnfindUsersOperationCompleted(object arg) {
            if ((this.findUsersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other typed completions, the list is passed on inside
                // invokeArgs.Results together with Error, Cancelled and UserState.
                this.findUsersCompletedEvent(this, new findUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
