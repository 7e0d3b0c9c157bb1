/*
 * Client-side proxy methods for user, group-membership, attachment and project-deletion operations
 * on a remote SOAP service, built on the request plumbing inherited from SoapHttpClientProtocol.
 * Most operations appear in three calling styles that share one wire format. The synchronous
 * method packs its arguments into an object array, Invoke sends them as an RPC-encoded request and
 * blocks, and slot 0 of the reply is cast to the declared return type. The Begin/End pair splits
 * that same exchange into IAsyncResult form. The Async overloads use the event-based pattern: a
 * cached SendOrPostCallback field feeds InvokeAsync, and an On...OperationCompleted handler turns
 * the outcome into a typed completed event.
 */
namespace NAnt.SourceForgeTasks
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// RPC-encoded operation sent with an empty SOAPAction; request and response wrappers use
        /// the service namespace, and the reply value is read from the listProjectAdminsReturn
        /// element. Invoke, BeginInvoke and InvokeAsync find this metadata by the method-name
        /// string, so every string "listProjectAdmins" below must stay equal to this method's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listProjectAdminsReturn")]
        public UserSoapList listProjectAdmins(string sessionId, string projectId) {
            // The array must list the values in the same order as the method's parameters, because
            // Invoke serializes them by position against the parameter list it reflected from this
            // signature; sessionId first, then projectId.
            object[] results = this.Invoke("listProjectAdmins", new object[] {
                        sessionId,
                        projectId});
            // Invoke puts the return value in slot 0, ahead of any out parameters; a server fault
            // is thrown from Invoke as a SoapException and never reaches this cast.
            return ((UserSoapList)(results[0]));
        }
        /// <summary>
        /// Starts the same request without blocking; callback runs when the reply arrives, and the
        /// returned IAsyncResult must then go to EndlistProjectAdmins to get the list.
        /// </summary>
        public System.IAsyncResult BeginlistProjectAdmins(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listProjectAdmins", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        /// <summary>
        /// EndInvoke waits if the call has not finished and rethrows any error from it, so a failed
        /// request shows up as an exception here rather than from BeginlistProjectAdmins.
        /// </summary>
        public UserSoapList EndlistProjectAdmins(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSoapList)(results[0]));
        }
        /// <summary>
        /// Passes a null userState, so completions of calls started through this overload carry no
        /// token to tell them apart.
        /// </summary>
        public void listProjectAdminsAsync(string sessionId, string projectId) {
            this.listProjectAdminsAsync(sessionId, projectId, null);
        }
        /// <summary>
        /// Returns at once; the result arrives later through the completed event, which is raised
        /// via the synchronization context in effect when the call starts, so a caller on a UI
        /// thread receives it on that thread.
        /// </summary>
        public void listProjectAdminsAsync(string sessionId, string projectId, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so every
            // later call reuses it instead of allocating a new one.
            if ((this.listProjectAdminsOperationCompleted == null)) {
                this.listProjectAdminsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistProjectAdminsOperationCompleted);
            }
            // Same method name and argument order as the synchronous call, so the request on the
            // wire is identical; userState travels alongside and comes back in the completion
            // arguments.
            this.InvokeAsync("listProjectAdmins", new object[] {
                        sessionId,
                        projectId}, this.listProjectAdminsOperationCompleted, userState);
        }
        /// <summary>
        /// Called with the outcome of InvokeAsync; when the event has no subscribers, the result
        /// and any error are simply dropped.
        /// </summary>
        private void OnlistProjectAdminsOperationCompleted(object arg) {
            if ((this.listProjectAdminsCompletedEvent != null)) {
                // InvokeAsync passes its callback an InvokeCompletedEventArgs, which is why this
                // cast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over whole so the typed args class can read the list from it;
                // Error, Cancelled and UserState pass through unchanged.
                this.listProjectAdminsCompletedEvent(this, new listProjectAdminsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern as listProjectAdmins, bound to the listProjectAdmins2 operation; its reply
        /// comes from listProjectAdmins2Return and is typed as User2SoapList instead of
        /// UserSoapList.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listProjectAdmins2Return")]
        public User2SoapList listProjectAdmins2(string sessionId, string projectId) {
            // Same two arguments, same order, as the first version; only the operation name and
            // the result type differ.
            object[] results = this.Invoke("listProjectAdmins2", new object[] {
                        sessionId,
                        projectId});
            // Slot 0 holds whatever the serializer built from the reply element; a value of
            // another type would make this cast throw InvalidCastException.
            return ((User2SoapList)(results[0]));
        }
        /// <summary>
        /// Begin half of listProjectAdmins2; the IAsyncResult it returns is the only way to collect
        /// the list through EndlistProjectAdmins2.
        /// </summary>
        public System.IAsyncResult BeginlistProjectAdmins2(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listProjectAdmins2", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        /// <summary>
        /// Blocks until the reply is in, then applies the same slot-0 cast as the synchronous form,
        /// rethrowing any fault from the call.
        /// </summary>
        public User2SoapList EndlistProjectAdmins2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapList)(results[0]));
        }
        /// <summary>
        /// Delegates with a null userState to the three-argument overload.
        /// </summary>
        public void listProjectAdmins2Async(string sessionId, string projectId) {
            this.listProjectAdmins2Async(sessionId, projectId, null);
        }
        /// <summary>
        /// Event-based form of listProjectAdmins2; the outcome arrives through
        /// listProjectAdmins2CompletedEvent.
        /// </summary>
        public void listProjectAdmins2Async(string sessionId, string projectId, object userState) {
            // Lazily creates the callback once per proxy instance, separate from the
            // listProjectAdmins callback so each event is raised only for its own operation.
            if ((this.listProjectAdmins2OperationCompleted == null)) {
                this.listProjectAdmins2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistProjectAdmins2OperationCompleted);
            }
            this.InvokeAsync("listProjectAdmins2", new object[] {
                        sessionId,
                        projectId}, this.listProjectAdmins2OperationCompleted, userState);
        }
        /// <summary>
        /// Skips all work when the event has no subscribers, so nothing reports errors from
        /// unobserved calls.
        /// </summary>
        private void OnlistProjectAdmins2OperationCompleted(object arg) {
            if ((this.listProjectAdmins2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in listProjectAdmins2CompletedEventArgs, which is distinct
                // from the args type of the first version.
                this.listProjectAdmins2CompletedEvent(this, new listProjectAdmins2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries no return attribute because the operation returns nothing; Invoke still waits
        /// for the reply and throws on a fault, so a normal return means no fault came back.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addProjectGroupMember(string sessionId, string projectGroupId, string userName) {
            // Three strings in the order session, group, user name; because they share a type,
            // swapping projectGroupId and userName would still compile but send each in the
            // other's place.
            this.Invoke("addProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName});
        }
        /// <summary>
        /// Non-blocking start of the membership change; the call is only finished, and its errors
        /// seen, through EndaddProjectGroupMember.
        /// </summary>
        public System.IAsyncResult BeginaddProjectGroupMember(string sessionId, string projectGroupId, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName}, callback, asyncState);
        }
        /// <summary>
        /// EndInvoke is called to finish the call and surface any error; its result array is
        /// ignored because the operation returns nothing.
        /// </summary>
        public void EndaddProjectGroupMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        /// <summary>
        /// Overload with a null userState, forwarding all three values unchanged.
        /// </summary>
        public void addProjectGroupMemberAsync(string sessionId, string projectGroupId, string userName) {
            this.addProjectGroupMemberAsync(sessionId, projectGroupId, userName, null);
        }
        /// <summary>
        /// Event-based form; completion is reported by addProjectGroupMemberCompletedEvent with no
        /// result, only error, cancellation and state.
        /// </summary>
        public void addProjectGroupMemberAsync(string sessionId, string projectGroupId, string userName, object userState) {
            // Cached per proxy instance after the first asynchronous membership call.
            if ((this.addProjectGroupMemberOperationCompleted == null)) {
                this.addProjectGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProjectGroupMemberOperationCompleted);
            }
            this.InvokeAsync("addProjectGroupMember", new object[] {
                        sessionId,
                        projectGroupId,
                        userName}, this.addProjectGroupMemberOperationCompleted, userState);
        }
        /// <summary>
        /// Does nothing when no handler is attached, so an error from an unobserved call is lost.
        /// </summary>
        private void OnaddProjectGroupMemberOperationCompleted(object arg) {
            if ((this.addProjectGroupMemberCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so the plain AsyncCompletedEventArgs is used
                // instead of a typed subclass, and invokeArgs.Results is not passed on.
                this.addProjectGroupMemberCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists active members of a group; the reply element getActiveGroupMembers2Return is read
        /// as a User2SoapList.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getActiveGroupMembers2Return")]
        public User2SoapList getActiveGroupMembers2(string sessionId, string groupId) {
            // groupId is the second and last argument after the session id.
            object[] results = this.Invoke("getActiveGroupMembers2", new object[] {
                        sessionId,
                        groupId});
            // Cast of slot 0 to the list type, as in the other list operations.
            return ((User2SoapList)(results[0]));
        }
        /// <summary>
        /// Starts the member query without waiting; pair it with EndgetActiveGroupMembers2.
        /// </summary>
        public System.IAsyncResult BegingetActiveGroupMembers2(string sessionId, string groupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getActiveGroupMembers2", new object[] {
                        sessionId,
                        groupId}, callback, asyncState);
        }
        /// <summary>
        /// Rethrows any failure of the query, otherwise returns the list from slot 0.
        /// </summary>
        public User2SoapList EndgetActiveGroupMembers2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapList)(results[0]));
        }
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getActiveGroupMembers2Async(string sessionId, string groupId) {
            this.getActiveGroupMembers2Async(sessionId, groupId, null);
        }
        /// <summary>
        /// Event-based member query; results arrive through getActiveGroupMembers2CompletedEvent.
        /// </summary>
        public void getActiveGroupMembers2Async(string sessionId, string groupId, object userState) {
            // One callback per operation, created on first use and reused afterwards.
            if ((this.getActiveGroupMembers2OperationCompleted == null)) {
                this.getActiveGroupMembers2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetActiveGroupMembers2OperationCompleted);
            }
            this.InvokeAsync("getActiveGroupMembers2", new object[] {
                        sessionId,
                        groupId}, this.getActiveGroupMembers2OperationCompleted, userState);
        }
        /// <summary>
        /// Converts the generic completion into the operation's typed args, only when a handler is
        /// attached.
        /// </summary>
        private void OngetActiveGroupMembers2OperationCompleted(object arg) {
            if ((this.getActiveGroupMembers2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array goes into getActiveGroupMembers2CompletedEventArgs so the
                // list can be read from slot 0 there.
                this.getActiveGroupMembers2CompletedEvent(this, new getActiveGroupMembers2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates an account from ten values and returns the new user as a User2SoapDO read from
        /// createUser2Return; each value becomes its own encoded part of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createUser2Return")]
        public User2SoapDO createUser2(string sessionId, string userName, string email, string fullName, string locale, string timeZone, string licenseType, bool isSuperUser, bool isRestrictedUser, string password) {
            // Order is session, user name, email, full name, locale, time zone, license type, the
            // two flags, then password; the boolean values are boxed into the array, and since
            // both flags are bool, swapping isSuperUser and isRestrictedUser would compile and
            // send each in the other's place.
            object[] results = this.Invoke("createUser2", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        locale,
                        timeZone,
                        licenseType,
                        isSuperUser,
                        isRestrictedUser,
                        password});
            // The created user's record as deserialized from the reply.
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Same ten values as createUser2 followed by callback and state; the order in the array
        /// must match the synchronous method's parameters, not this method's.
        /// </summary>
        public System.IAsyncResult BegincreateUser2(string sessionId, string userName, string email, string fullName, string locale, string timeZone, string licenseType, bool isSuperUser, bool isRestrictedUser, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createUser2", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        locale,
                        timeZone,
                        licenseType,
                        isSuperUser,
                        isRestrictedUser,
                        password}, callback, asyncState);
        }
        /// <summary>
        /// Finishes createUser2 and returns the created record, rethrowing any fault the server
        /// returned.
        /// </summary>
        public User2SoapDO EndcreateUser2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Forwards all ten values with a null userState.
        /// </summary>
        public void createUser2Async(string sessionId, string userName, string email, string fullName, string locale, string timeZone, string licenseType, bool isSuperUser, bool isRestrictedUser, string password) {
            this.createUser2Async(sessionId, userName, email, fullName, locale, timeZone, licenseType, isSuperUser, isRestrictedUser, password, null);
        }
        /// <summary>
        /// Event-based account creation; the new record arrives through createUser2CompletedEvent.
        /// </summary>
        public void createUser2Async(string sessionId, string userName, string email, string fullName, string locale, string timeZone, string licenseType, bool isSuperUser, bool isRestrictedUser, string password, object userState) {
            // Created on the first asynchronous createUser2 call and kept for reuse.
            if ((this.createUser2OperationCompleted == null)) {
                this.createUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUser2OperationCompleted);
            }
            // Must keep the same ten-value order as the synchronous createUser2, since InvokeAsync
            // serializes against that method's parameter list.
            this.InvokeAsync("createUser2", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        locale,
                        timeZone,
                        licenseType,
                        isSuperUser,
                        isRestrictedUser,
                        password}, this.createUser2OperationCompleted, userState);
        }
        /// <summary>
        /// Raises the typed event only if someone listens; otherwise the created record is not
        /// surfaced anywhere.
        /// </summary>
        private void OncreateUser2OperationCompleted(object arg) {
            if ((this.createUser2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // createUser2CompletedEventArgs receives the whole Results array so it can expose
                // the created user.
                this.createUser2CompletedEvent(this, new createUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from createUser2 in its parameter list: organization follows fullName and there
        /// is no licenseType, so an argument list cannot be moved between the two calls unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createUserWithOrganizationReturn")]
        public User2SoapDO createUserWithOrganization(string sessionId, string userName, string email, string fullName, string organization, string locale, string timeZone, bool isSuperUser, bool isRestrictedUser, string password) {
            // Ten values in the order session, user name, email, full name, organization, locale,
            // time zone, the two flags, password.
            object[] results = this.Invoke("createUserWithOrganization", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        organization,
                        locale,
                        timeZone,
                        isSuperUser,
                        isRestrictedUser,
                        password});
            // Returns the same User2SoapDO type as createUser2, read from
            // createUserWithOrganizationReturn.
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Non-blocking start of the organization-aware create; finish with
        /// EndcreateUserWithOrganization.
        /// </summary>
        public System.IAsyncResult BegincreateUserWithOrganization(string sessionId, string userName, string email, string fullName, string organization, string locale, string timeZone, bool isSuperUser, bool isRestrictedUser, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createUserWithOrganization", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        organization,
                        locale,
                        timeZone,
                        isSuperUser,
                        isRestrictedUser,
                        password}, callback, asyncState);
        }
        /// <summary>
        /// Rethrows any error and otherwise returns the created user.
        /// </summary>
        public User2SoapDO EndcreateUserWithOrganization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Null userState overload with the ten values forwarded in order.
        /// </summary>
        public void createUserWithOrganizationAsync(string sessionId, string userName, string email, string fullName, string organization, string locale, string timeZone, bool isSuperUser, bool isRestrictedUser, string password) {
            this.createUserWithOrganizationAsync(sessionId, userName, email, fullName, organization, locale, timeZone, isSuperUser, isRestrictedUser, password, null);
        }
        /// <summary>
        /// Event-based form reporting through createUserWithOrganizationCompletedEvent.
        /// </summary>
        public void createUserWithOrganizationAsync(string sessionId, string userName, string email, string fullName, string organization, string locale, string timeZone, bool isSuperUser, bool isRestrictedUser, string password, object userState) {
            // Separate cached callback for this operation, built on first use.
            if ((this.createUserWithOrganizationOperationCompleted == null)) {
                this.createUserWithOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUserWithOrganizationOperationCompleted);
            }
            // Same order as the synchronous createUserWithOrganization; organization sits fifth.
            this.InvokeAsync("createUserWithOrganization", new object[] {
                        sessionId,
                        userName,
                        email,
                        fullName,
                        organization,
                        locale,
                        timeZone,
                        isSuperUser,
                        isRestrictedUser,
                        password}, this.createUserWithOrganizationOperationCompleted, userState);
        }
        /// <summary>
        /// Raises the typed event only when a handler is attached.
        /// </summary>
        private void OncreateUserWithOrganizationOperationCompleted(object arg) {
            if ((this.createUserWithOrganizationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState into
                // createUserWithOrganizationCompletedEventArgs.
                this.createUserWithOrganizationCompletedEvent(this, new createUserWithOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one user's record by the username argument as a User2SoapDO; this is the same
        /// type setUserData2 accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserData2Return")]
        public User2SoapDO getUserData2(string sessionId, string username) {
            // The login name goes in the second slot after the session id.
            object[] results = this.Invoke("getUserData2", new object[] {
                        sessionId,
                        username});
            // Slot 0 holds the deserialized record.
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Begin half of the single-user fetch.
        /// </summary>
        public System.IAsyncResult BegingetUserData2(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserData2", new object[] {
                        sessionId,
                        username}, callback, asyncState);
        }
        /// <summary>
        /// Rethrows any fault, for example from an unknown user name reported by the server,
        /// otherwise returns the record.
        /// </summary>
        public User2SoapDO EndgetUserData2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getUserData2Async(string sessionId, string username) {
            this.getUserData2Async(sessionId, username, null);
        }
        /// <summary>
        /// Event-based fetch reported through getUserData2CompletedEvent.
        /// </summary>
        public void getUserData2Async(string sessionId, string username, object userState) {
            // Cached callback, created once per proxy instance.
            if ((this.getUserData2OperationCompleted == null)) {
                this.getUserData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserData2OperationCompleted);
            }
            this.InvokeAsync("getUserData2", new object[] {
                        sessionId,
                        username}, this.getUserData2OperationCompleted, userState);
        }
        /// <summary>
        /// Only builds event arguments when a handler is attached.
        /// </summary>
        private void OngetUserData2OperationCompleted(object arg) {
            if ((this.getUserData2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The record is read from slot 0 of Results by getUserData2CompletedEventArgs.
                this.getUserData2CompletedEvent(this, new getUserData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks a user up by email address and returns a single User2SoapDO from
        /// getUserByEmailReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserByEmailReturn")]
        public User2SoapDO getUserByEmail(string sessionId, string email) {
            // Email is sent as a plain string; any matching rules apply on the server.
            object[] results = this.Invoke("getUserByEmail", new object[] {
                        sessionId,
                        email});
            // A single record rather than a list, so at most one user can be returned to this
            // caller.
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Begin half of the email lookup.
        /// </summary>
        public System.IAsyncResult BegingetUserByEmail(string sessionId, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserByEmail", new object[] {
                        sessionId,
                        email}, callback, asyncState);
        }
        /// <summary>
        /// Completes the email lookup and rethrows any fault.
        /// </summary>
        public User2SoapDO EndgetUserByEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getUserByEmailAsync(string sessionId, string email) {
            this.getUserByEmailAsync(sessionId, email, null);
        }
        /// <summary>
        /// Event-based email lookup reported through getUserByEmailCompletedEvent.
        /// </summary>
        public void getUserByEmailAsync(string sessionId, string email, object userState) {
            // Callback created on first use and reused after.
            if ((this.getUserByEmailOperationCompleted == null)) {
                this.getUserByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserByEmailOperationCompleted);
            }
            this.InvokeAsync("getUserByEmail", new object[] {
                        sessionId,
                        email}, this.getUserByEmailOperationCompleted, userState);
        }
        /// <summary>
        /// Skips the work when no handler is attached.
        /// </summary>
        private void OngetUserByEmailOperationCompleted(object arg) {
            if ((this.getUserByEmailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results into getUserByEmailCompletedEventArgs.
                this.getUserByEmailCompletedEvent(this, new getUserByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks a user up by full name and returns one User2SoapDO from getUserByNameReturn; which
        /// user comes back when names repeat is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserByNameReturn")]
        public User2SoapDO getUserByName(string sessionId, string fullname) {
            // fullname is the only lookup key sent.
            object[] results = this.Invoke("getUserByName", new object[] {
                        sessionId,
                        fullname});
            // Single result cast from slot 0.
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Begin half of the full-name lookup.
        /// </summary>
        public System.IAsyncResult BegingetUserByName(string sessionId, string fullname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserByName", new object[] {
                        sessionId,
                        fullname}, callback, asyncState);
        }
        /// <summary>
        /// Completes the lookup, rethrowing any fault.
        /// </summary>
        public User2SoapDO EndgetUserByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapDO)(results[0]));
        }
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getUserByNameAsync(string sessionId, string fullname) {
            this.getUserByNameAsync(sessionId, fullname, null);
        }
        /// <summary>
        /// Event-based name lookup reported through getUserByNameCompletedEvent.
        /// </summary>
        public void getUserByNameAsync(string sessionId, string fullname, object userState) {
            // Cached callback for this operation only.
            if ((this.getUserByNameOperationCompleted == null)) {
                this.getUserByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserByNameOperationCompleted);
            }
            this.InvokeAsync("getUserByName", new object[] {
                        sessionId,
                        fullname}, this.getUserByNameOperationCompleted, userState);
        }
        /// <summary>
        /// Raises nothing when no handler is attached.
        /// </summary>
        private void OngetUserByNameOperationCompleted(object arg) {
            if ((this.getUserByNameCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into getUserByNameCompletedEventArgs for typed access to the record.
                this.getUserByNameCompletedEvent(this, new getUserByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole User2SoapDO back to the server and returns nothing; the object is
        /// serialized from its current field values, and getUserData2, getUserByEmail and
        /// getUserByName all return this type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setUserData2(string sessionId, User2SoapDO userData) {
            // The record object is passed as the second part, encoded as a complex type.
            this.Invoke("setUserData2", new object[] {
                        sessionId,
                        userData});
        }
        /// <summary>
        /// Begin half of the update; it only completes through EndsetUserData2.
        /// </summary>
        public System.IAsyncResult BeginsetUserData2(string sessionId, User2SoapDO userData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setUserData2", new object[] {
                        sessionId,
                        userData}, callback, asyncState);
        }
        /// <summary>
        /// Nothing to return, so EndInvoke only finishes the call and rethrows any fault.
        /// </summary>
        public void EndsetUserData2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void setUserData2Async(string sessionId, User2SoapDO userData) {
            this.setUserData2Async(sessionId, userData, null);
        }
        /// <summary>
        /// Event-based update; completion carries only error, cancellation and state.
        /// </summary>
        public void setUserData2Async(string sessionId, User2SoapDO userData, object userState) {
            // Created on the first asynchronous update and reused afterwards.
            if ((this.setUserData2OperationCompleted == null)) {
                this.setUserData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserData2OperationCompleted);
            }
            this.InvokeAsync("setUserData2", new object[] {
                        sessionId,
                        userData}, this.setUserData2OperationCompleted, userState);
        }
        /// <summary>
        /// Does nothing without subscribers, so a failed unobserved update goes unreported.
        /// </summary>
        private void OnsetUserData2OperationCompleted(object arg) {
            if ((this.setUserData2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs because there is no result to pass on.
                this.setUserData2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches users with a free-form query string and returns the matches as a User2SoapList
        /// from findUsers2Return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findUsers2Return")]
        public User2SoapList findUsers2(string sessionId, string queryString) {
            // queryString is sent unchanged; its syntax is interpreted by the server, not by this
            // proxy.
            object[] results = this.Invoke("findUsers2", new object[] {
                        sessionId,
                        queryString});
            // The match list from slot 0.
            return ((User2SoapList)(results[0]));
        }
        /// <summary>
        /// Begin half of the search.
        /// </summary>
        public System.IAsyncResult BeginfindUsers2(string sessionId, string queryString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findUsers2", new object[] {
                        sessionId,
                        queryString}, callback, asyncState);
        }
        /// <summary>
        /// Completes the search, rethrowing any fault.
        /// </summary>
        public User2SoapList EndfindUsers2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapList)(results[0]));
        }
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void findUsers2Async(string sessionId, string queryString) {
            this.findUsers2Async(sessionId, queryString, null);
        }
        /// <summary>
        /// Event-based search reported through findUsers2CompletedEvent.
        /// </summary>
        public void findUsers2Async(string sessionId, string queryString, object userState) {
            // Callback created once and cached.
            if ((this.findUsers2OperationCompleted == null)) {
                this.findUsers2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindUsers2OperationCompleted);
            }
            this.InvokeAsync("findUsers2", new object[] {
                        sessionId,
                        queryString}, this.findUsers2OperationCompleted, userState);
        }
        /// <summary>
        /// Builds typed arguments only when a handler is attached.
        /// </summary>
        private void OnfindUsers2OperationCompleted(object arg) {
            if ((this.findUsers2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into findUsers2CompletedEventArgs.
                this.findUsers2CompletedEvent(this, new findUsers2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists users narrowed by a SoapFilter object, which is serialized as an encoded complex
        /// type next to the session id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserList2Return")]
        public User2SoapList getUserList2(string sessionId, SoapFilter soapFilter) {
            // Session id first, filter second, matching the parameter order.
            object[] results = this.Invoke("getUserList2", new object[] {
                        sessionId,
                        soapFilter});
            // The filtered list from slot 0.
            return ((User2SoapList)(results[0]));
        }
        /// <summary>
        /// Begin half of the filtered listing.
        /// </summary>
        public System.IAsyncResult BegingetUserList2(string sessionId, SoapFilter soapFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserList2", new object[] {
                        sessionId,
                        soapFilter}, callback, asyncState);
        }
        /// <summary>
        /// Completes the listing, rethrowing any fault.
        /// </summary>
        public User2SoapList EndgetUserList2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User2SoapList)(results[0]));
        }
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getUserList2Async(string sessionId, SoapFilter soapFilter) {
            this.getUserList2Async(sessionId, soapFilter, null);
        }
        /// <summary>
        /// Event-based listing reported through getUserList2CompletedEvent.
        /// </summary>
        public void getUserList2Async(string sessionId, SoapFilter soapFilter, object userState) {
            // Callback created on first use.
            if ((this.getUserList2OperationCompleted == null)) {
                this.getUserList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserList2OperationCompleted);
            }
            this.InvokeAsync("getUserList2", new object[] {
                        sessionId,
                        soapFilter}, this.getUserList2OperationCompleted, userState);
        }
        /// <summary>
        /// Skips work without subscribers.
        /// </summary>
        private void OngetUserList2OperationCompleted(object arg) {
            if ((this.getUserList2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into getUserList2CompletedEventArgs.
                this.getUserList2CompletedEvent(this, new getUserList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the attachments of the object named by objectId and returns them as an
        /// Attachment2SoapList from listAttachments2Return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("listAttachments2Return")]
        public Attachment2SoapList listAttachments2(string sessionId, string objectId) {
            // objectId is passed as the second argument after the session id.
            object[] results = this.Invoke("listAttachments2", new object[] {
                        sessionId,
                        objectId});
            // Attachment list cast from slot 0.
            return ((Attachment2SoapList)(results[0]));
        }
        /// <summary>
        /// Begin half of the attachment listing.
        /// </summary>
        public System.IAsyncResult BeginlistAttachments2(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listAttachments2", new object[] {
                        sessionId,
                        objectId}, callback, asyncState);
        }
        /// <summary>
        /// Completes the listing, rethrowing any fault.
        /// </summary>
        public Attachment2SoapList EndlistAttachments2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Attachment2SoapList)(results[0]));
        }
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void listAttachments2Async(string sessionId, string objectId) {
            this.listAttachments2Async(sessionId, objectId, null);
        }
        /// <summary>
        /// Event-based listing reported through listAttachments2CompletedEvent.
        /// </summary>
        public void listAttachments2Async(string sessionId, string objectId, object userState) {
            // Cached callback, created once per proxy instance.
            if ((this.listAttachments2OperationCompleted == null)) {
                this.listAttachments2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistAttachments2OperationCompleted);
            }
            this.InvokeAsync("listAttachments2", new object[] {
                        sessionId,
                        objectId}, this.listAttachments2OperationCompleted, userState);
        }
        /// <summary>
        /// Raises the event only if a handler is attached.
        /// </summary>
        private void OnlistAttachments2OperationCompleted(object arg) {
            if ((this.listAttachments2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into listAttachments2CompletedEventArgs.
                this.listAttachments2CompletedEvent(this, new listAttachments2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a project and returns nothing; Invoke blocks until the reply and throws a
        /// SoapException on a fault, so returning normally means the server reported no fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void deleteProject2(string sessionId, string projectId, bool noNotification, bool forceDeleteEvenIfChildFound) {
            // Order is session, project, then the two bool flags with noNotification before
            // forceDeleteEvenIfChildFound; since both flags are bool, swapping them would compile
            // and send each in the other's place.
            this.Invoke("deleteProject2", new object[] {
                        sessionId,
                        projectId,
                        noNotification,
                        forceDeleteEvenIfChildFound});
        }
    }
}
