/*
 * Client-side proxy calls for a SOAP service: sign-in with a token or anonymously, password
 * change, project, group, member, comment, association and audit-history lookups, creating and
 * deleting associations, reindexing, and reading the server time and API version. Each remote
 * operation comes in three forms, and all of them end in the base class: a blocking call through
 * Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based call through
 * InvokeAsync whose completion returns through a private handler that raises a public event. The
 * string given to each base call names the attributed blocking method, and the base class reads
 * the SOAP element names and parameter order from that method, so the name and the argument array
 * must stay in step with it. The callback fields are the only shared state. Each is created on the
 * first event-based call and reused for every later one.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;

public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("loginWithTokenReturn")]
    public string loginWithToken(string username, string oneTimeToken) {
        // Invoke matches the array to the parameters of loginWithToken by position, so the
        // elements must keep the signature's order. It blocks until the response arrives and
        // throws on a SOAP fault or transport failure instead of returning.
        object[] results = this.Invoke("loginWithToken", new object[] {
                    username,
                    oneTimeToken});
        // results[0] holds the element named loginWithTokenReturn by the return attribute. A nil
        // return element comes through the string cast as null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginloginWithToken(string username, string oneTimeToken, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking and returns the IAsyncResult that must later be
        // passed to EndloginWithToken. The callback, if given, runs once the response is ready,
        // and asyncState is exposed as IAsyncResult.AsyncState.
        return this.BeginInvoke("loginWithToken", new object[] {
                    username,
                    oneTimeToken}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndloginWithToken(System.IAsyncResult asyncResult) {
        // EndInvoke waits if the request has not finished and rethrows any fault or transport
        // error from it, so failures of the Begin form surface here rather than at
        // BeginloginWithToken.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void loginWithTokenAsync(string username, string oneTimeToken) {
        // A null userState gives the call no object that CancelAsync on the base class could later
        // use to single out this request.
        this.loginWithTokenAsync(username, oneTimeToken, null);
    }
    
    /// <remarks/>
    public void loginWithTokenAsync(string username, string oneTimeToken, object userState) {
        // The delegate is created on first use and cached, so every later loginWithTokenAsync call
        // reuses the same callback bound to OnloginWithTokenOperationCompleted.
        if ((this.loginWithTokenOperationCompleted == null)) {
            this.loginWithTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginWithTokenOperationCompleted);
        }
        // InvokeAsync returns at once. When the response arrives, the base class calls the cached
        // callback with an InvokeCompletedEventArgs, posted through the synchronization context
        // captured at this call.
        this.InvokeAsync("loginWithToken", new object[] {
                    username,
                    oneTimeToken}, this.loginWithTokenOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the base class's untyped completion argument into the public event for this operation.
    /// </summary>
    private void OnloginWithTokenOperationCompleted(object arg) {
        // With no subscriber the completion is dropped, including any error it carries, because
        // nothing else observes it.
        if ((this.loginWithTokenCompleted != null)) {
            // The cast holds because InvokeAsync hands its callback an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState are copied into the typed args, so a handler
            // sees the returned string together with the failure or cancellation status and the
            // userState given to loginWithTokenAsync.
            this.loginWithTokenCompleted(this, new loginWithTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("changePasswordReturn")]
    public bool changePassword(string sessionId, string userName, string newPassword) {
        // The order is sessionId, userName, newPassword. The array is untyped, so swapping two
        // entries would send values under the wrong SOAP parts without any compile error.
        object[] results = this.Invoke("changePassword", new object[] {
                    sessionId,
                    userName,
                    newPassword});
        // The unboxing cast needs results[0] to be a boxed bool. A null element would make it
        // throw rather than yield false.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginchangePassword(string sessionId, string userName, string newPassword, System.AsyncCallback callback, object asyncState) {
        // Sends the same three-element array as the blocking call, plus the callback and caller
        // state that the base class carries through to EndchangePassword.
        return this.BeginInvoke("changePassword", new object[] {
                    sessionId,
                    userName,
                    newPassword}, callback, asyncState);
    }
    
    /// <remarks/>
    public bool EndchangePassword(System.IAsyncResult asyncResult) {
        // Returns the server's bool for the change. A request that failed on the wire throws here
        // instead.
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public void changePasswordAsync(string sessionId, string userName, string newPassword) {
        this.changePasswordAsync(sessionId, userName, newPassword, null);
    }
    
    /// <remarks/>
    public void changePasswordAsync(string sessionId, string userName, string newPassword, object userState) {
        // The callback field belongs to this operation alone, so changePassword completions never
        // reach another operation's handler.
        if ((this.changePasswordOperationCompleted == null)) {
            this.changePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnchangePasswordOperationCompleted);
        }
        // The argument order must match changePassword's signature here too, because the base
        // class serializes by the metadata of that method name.
        this.InvokeAsync("changePassword", new object[] {
                    sessionId,
                    userName,
                    newPassword}, this.changePasswordOperationCompleted, userState);
    }
    
    private void OnchangePasswordOperationCompleted(object arg) {
        if ((this.changePasswordCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The whole raw results array is handed to changePasswordCompletedEventArgs, which
            // decides how the bool is read from it.
            this.changePasswordCompleted(this, new changePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getUserProjectListReturn")]
    public ProjectSoapList getUserProjectList(string sessionId) {
        // Even a single argument goes in an object array, because Invoke always takes parameters
        // as object[] matched against the named method's parameter list.
        object[] results = this.Invoke("getUserProjectList", new object[] {
                    sessionId});
        // The deserialized object is cast to ProjectSoapList. How the reply maps onto it comes
        // from the SOAP encoding of that type, not from this method.
        return ((ProjectSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetUserProjectList(string sessionId, System.AsyncCallback callback, object asyncState) {
        // Pair this with EndgetUserProjectList on the returned IAsyncResult to get the list or the
        // error.
        return this.BeginInvoke("getUserProjectList", new object[] {
                    sessionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectSoapList EndgetUserProjectList(System.IAsyncResult asyncResult) {
        // Blocks until the request has completed if it has not already, then casts the first
        // result the same way as the blocking form.
        object[] results = this.EndInvoke(asyncResult);
        return ((ProjectSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getUserProjectListAsync(string sessionId) {
        // Delegates to the overload below with no userState.
        this.getUserProjectListAsync(sessionId, null);
    }
    
    /// <remarks/>
    public void getUserProjectListAsync(string sessionId, object userState) {
        // Lazy creation means the first getUserProjectListAsync call binds the handler, and later
        // calls skip this step.
        if ((this.getUserProjectListOperationCompleted == null)) {
            this.getUserProjectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserProjectListOperationCompleted);
        }
        this.InvokeAsync("getUserProjectList", new object[] {
                    sessionId}, this.getUserProjectListOperationCompleted, userState);
    }
    
    private void OngetUserProjectListOperationCompleted(object arg) {
        if ((this.getUserProjectListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Handlers read the ProjectSoapList, error or cancellation from
            // getUserProjectListCompletedEventArgs rather than from a return value.
            this.getUserProjectListCompleted(this, new getUserProjectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getCurrentTimeReturn")]
    public long getCurrentTime(string sessionId) {
        // Only the session id is sent. The reply element is getCurrentTimeReturn, as the return
        // attribute states.
        object[] results = this.Invoke("getCurrentTime", new object[] {
                    sessionId});
        // The value is unboxed straight to long. Its unit and epoch are not interpreted anywhere
        // in this client.
        return ((long)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetCurrentTime(string sessionId, System.AsyncCallback callback, object asyncState) {
        // Same request as getCurrentTime, without blocking the caller. EndgetCurrentTime must
        // receive this IAsyncResult.
        return this.BeginInvoke("getCurrentTime", new object[] {
                    sessionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public long EndgetCurrentTime(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // The same unboxing as the blocking form, so a null element throws here as well.
        return ((long)(results[0]));
    }
    
    /// <remarks/>
    public void getCurrentTimeAsync(string sessionId) {
        this.getCurrentTimeAsync(sessionId, null);
    }
    
    /// <remarks/>
    public void getCurrentTimeAsync(string sessionId, object userState) {
        if ((this.getCurrentTimeOperationCompleted == null)) {
            // Bound once and then reused for every getCurrentTimeAsync call on this proxy
            // instance.
            this.getCurrentTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimeOperationCompleted);
        }
        this.InvokeAsync("getCurrentTime", new object[] {
                    sessionId}, this.getCurrentTimeOperationCompleted, userState);
    }
    
    private void OngetCurrentTimeOperationCompleted(object arg) {
        if ((this.getCurrentTimeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The time value stays inside the results array passed to
            // getCurrentTimeCompletedEventArgs until a handler reads it.
            this.getCurrentTimeCompleted(this, new getCurrentTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getGroupListReturn")]
    public GroupSoapList getGroupList(string sessionId, SoapFilter filter) {
        // filter is serialized as a SoapFilter next to the session id and is passed on unchecked,
        // null included.
        object[] results = this.Invoke("getGroupList", new object[] {
                    sessionId,
                    filter});
        // The group list is cast from the first result, under the element name set by the return
        // attribute.
        return ((GroupSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetGroupList(string sessionId, SoapFilter filter, System.AsyncCallback callback, object asyncState) {
        // Both the session id and the filter object go in the array in signature order.
        // BeginInvoke serializes them before returning.
        return this.BeginInvoke("getGroupList", new object[] {
                    sessionId,
                    filter}, callback, asyncState);
    }
    
    /// <remarks/>
    public GroupSoapList EndgetGroupList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // EndInvoke rethrows any failure, so a caller using the Begin/End form handles errors
        // here.
        return ((GroupSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getGroupListAsync(string sessionId, SoapFilter filter) {
        // Delegates with a null userState.
        this.getGroupListAsync(sessionId, filter, null);
    }
    
    /// <remarks/>
    public void getGroupListAsync(string sessionId, SoapFilter filter, object userState) {
        if ((this.getGroupListOperationCompleted == null)) {
            this.getGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGroupListOperationCompleted);
        }
        // The filter object is held by reference in the array until the base class serializes it.
        this.InvokeAsync("getGroupList", new object[] {
                    sessionId,
                    filter}, this.getGroupListOperationCompleted, userState);
    }
    
    private void OngetGroupListOperationCompleted(object arg) {
        if ((this.getGroupListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The GroupSoapList reaches subscribers through getGroupListCompletedEventArgs.
            this.getGroupListCompleted(this, new getGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getApiVersionReturn")]
    public string getApiVersion() {
        // The operation takes no parameters, so an empty array is passed, with its zero length
        // matching getApiVersion's empty parameter list.
        object[] results = this.Invoke("getApiVersion", new object[0]);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetApiVersion(System.AsyncCallback callback, object asyncState) {
        // Also sends an empty argument array. Only the callback and state differ from the blocking
        // form.
        return this.BeginInvoke("getApiVersion", new object[0], callback, asyncState);
    }
    
    /// <remarks/>
    public string EndgetApiVersion(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Returns the version string read from the first result element.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void getApiVersionAsync() {
        // Delegates to the overload that accepts a userState, passing null.
        this.getApiVersionAsync(null);
    }
    
    /// <remarks/>
    public void getApiVersionAsync(object userState) {
        if ((this.getApiVersionOperationCompleted == null)) {
            this.getApiVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetApiVersionOperationCompleted);
        }
        // With no arguments, the userState and the cached callback are all this call passes
        // besides the operation name.
        this.InvokeAsync("getApiVersion", new object[0], this.getApiVersionOperationCompleted, userState);
    }
    
    private void OngetApiVersionOperationCompleted(object arg) {
        if ((this.getApiVersionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The version string travels inside getApiVersionCompletedEventArgs.
            this.getApiVersionCompleted(this, new getApiVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("findProjectsReturn")]
    public ProjectSoapList findProjects(string sessionId, string queryString) {
        // queryString is passed unchanged. The client does nothing to it beyond XML serialization
        // of the string.
        object[] results = this.Invoke("findProjects", new object[] {
                    sessionId,
                    queryString});
        // The same ProjectSoapList type as getUserProjectList, so code reading either result can
        // share handling.
        return ((ProjectSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginfindProjects(string sessionId, string queryString, System.AsyncCallback callback, object asyncState) {
        // Begin form of the query, with its IAsyncResult ending in EndfindProjects.
        return this.BeginInvoke("findProjects", new object[] {
                    sessionId,
                    queryString}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectSoapList EndfindProjects(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Casts the first result to ProjectSoapList after EndInvoke has waited for completion.
        return ((ProjectSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void findProjectsAsync(string sessionId, string queryString) {
        this.findProjectsAsync(sessionId, queryString, null);
    }
    
    /// <remarks/>
    public void findProjectsAsync(string sessionId, string queryString, object userState) {
        if ((this.findProjectsOperationCompleted == null)) {
            // Bound on first use. A handler attached to findProjectsCompleted later still receives
            // later completions, because the check for subscribers happens at completion time.
            this.findProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProjectsOperationCompleted);
        }
        this.InvokeAsync("findProjects", new object[] {
                    sessionId,
                    queryString}, this.findProjectsOperationCompleted, userState);
    }
    
    private void OnfindProjectsOperationCompleted(object arg) {
        if ((this.findProjectsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Subscribers get the ProjectSoapList through findProjectsCompletedEventArgs.
            this.findProjectsCompleted(this, new findProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getProjectMemberListReturn")]
    public ProjectMemberSoapList getProjectMemberList(string sessionId, string projectId) {
        // projectId follows sessionId, matching the signature order that the base class uses to
        // build the request.
        object[] results = this.Invoke("getProjectMemberList", new object[] {
                    sessionId,
                    projectId});
        // The member list is cast from the first result element, getProjectMemberListReturn.
        return ((ProjectMemberSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetProjectMemberList(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProjectMemberList", new object[] {
                    sessionId,
                    projectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectMemberSoapList EndgetProjectMemberList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Returns the member list or rethrows the request's error.
        return ((ProjectMemberSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getProjectMemberListAsync(string sessionId, string projectId) {
        this.getProjectMemberListAsync(sessionId, projectId, null);
    }
    
    /// <remarks/>
    public void getProjectMemberListAsync(string sessionId, string projectId, object userState) {
        if ((this.getProjectMemberListOperationCompleted == null)) {
            // Caches the delegate for getProjectMemberList completions.
            this.getProjectMemberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectMemberListOperationCompleted);
        }
        this.InvokeAsync("getProjectMemberList", new object[] {
                    sessionId,
                    projectId}, this.getProjectMemberListOperationCompleted, userState);
    }
    
    private void OngetProjectMemberListOperationCompleted(object arg) {
        if ((this.getProjectMemberListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The raw results, error, cancellation flag and userState go into
            // getProjectMemberListCompletedEventArgs.
            this.getProjectMemberListCompleted(this, new getProjectMemberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getCommentListReturn")]
    public CommentSoapList getCommentList(string sessionId, string objectId) {
        // objectId is passed as a plain string. The client does not check what kind of object it
        // names.
        object[] results = this.Invoke("getCommentList", new object[] {
                    sessionId,
                    objectId});
        // The comment list is cast from getCommentListReturn.
        return ((CommentSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetCommentList(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
        // Begin form of the comment lookup. Finish it with EndgetCommentList.
        return this.BeginInvoke("getCommentList", new object[] {
                    sessionId,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public CommentSoapList EndgetCommentList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Casts after EndInvoke, which also rethrows any failure from the call.
        return ((CommentSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getCommentListAsync(string sessionId, string objectId) {
        this.getCommentListAsync(sessionId, objectId, null);
    }
    
    /// <remarks/>
    public void getCommentListAsync(string sessionId, string objectId, object userState) {
        if ((this.getCommentListOperationCompleted == null)) {
            // Cached on first use, like the other completion delegates.
            this.getCommentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCommentListOperationCompleted);
        }
        this.InvokeAsync("getCommentList", new object[] {
                    sessionId,
                    objectId}, this.getCommentListOperationCompleted, userState);
    }
    
    private void OngetCommentListOperationCompleted(object arg) {
        if ((this.getCommentListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Subscribers read the CommentSoapList through getCommentListCompletedEventArgs.
            this.getCommentListCompleted(this, new getCommentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void createAssociation(string sessionId, string originId, string targetId, string description) {
        // The operation returns nothing, so the result of Invoke is ignored, but a server fault
        // still throws from this call.
        this.Invoke("createAssociation", new object[] {
                    sessionId,
                    originId,
                    targetId,
                    description});
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreateAssociation(string sessionId, string originId, string targetId, string description, System.AsyncCallback callback, object asyncState) {
        // Four arguments in the order sessionId, originId, targetId, description. originId and
        // targetId are both strings, so swapping them compiles silently.
        return this.BeginInvoke("createAssociation", new object[] {
                    sessionId,
                    originId,
                    targetId,
                    description}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndcreateAssociation(System.IAsyncResult asyncResult) {
        // Called only to finish the request and rethrow its error, if any. There is no value to
        // return.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void createAssociationAsync(string sessionId, string originId, string targetId, string description) {
        // Delegates with a null userState.
        this.createAssociationAsync(sessionId, originId, targetId, description, null);
    }
    
    /// <remarks/>
    public void createAssociationAsync(string sessionId, string originId, string targetId, string description, object userState) {
        if ((this.createAssociationOperationCompleted == null)) {
            this.createAssociationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateAssociationOperationCompleted);
        }
        // The four-element array must keep the same order as the blocking createAssociation.
        this.InvokeAsync("createAssociation", new object[] {
                    sessionId,
                    originId,
                    targetId,
                    description}, this.createAssociationOperationCompleted, userState);
    }
    
    /// <summary>
    /// Handles completion of the void operation, which has no typed args class.
    /// </summary>
    private void OncreateAssociationOperationCompleted(object arg) {
        if ((this.createAssociationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // A plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState, so
            // invokeArgs.Results is not passed on.
            this.createAssociationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void deleteAssociation(string sessionId, string originId, string targetId) {
        // Sends originId and targetId in the same positions createAssociation uses, without a
        // description.
        this.Invoke("deleteAssociation", new object[] {
                    sessionId,
                    originId,
                    targetId});
    }
    
    /// <remarks/>
    public System.IAsyncResult BegindeleteAssociation(string sessionId, string originId, string targetId, System.AsyncCallback callback, object asyncState) {
        // Begin form of the deletion. EnddeleteAssociation must be called to learn whether it
        // failed.
        return this.BeginInvoke("deleteAssociation", new object[] {
                    sessionId,
                    originId,
                    targetId}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EnddeleteAssociation(System.IAsyncResult asyncResult) {
        // Like EndcreateAssociation, this only completes the request and rethrows its error.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void deleteAssociationAsync(string sessionId, string originId, string targetId) {
        this.deleteAssociationAsync(sessionId, originId, targetId, null);
    }
    
    /// <remarks/>
    public void deleteAssociationAsync(string sessionId, string originId, string targetId, object userState) {
        if ((this.deleteAssociationOperationCompleted == null)) {
            // The delete operation's own cached callback, bound on first use.
            this.deleteAssociationOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteAssociationOperationCompleted);
        }
        this.InvokeAsync("deleteAssociation", new object[] {
                    sessionId,
                    originId,
                    targetId}, this.deleteAssociationOperationCompleted, userState);
    }
    
    private void OndeleteAssociationOperationCompleted(object arg) {
        if ((this.deleteAssociationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // No results are forwarded, because deleteAssociation returns nothing. Subscribers
            // check Error and Cancelled only.
            this.deleteAssociationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getAssociationListReturn")]
    public AssociationSoapList getAssociationList(string sessionId, string objectId) {
        // Reads the associations for one object id. The reply element is getAssociationListReturn.
        object[] results = this.Invoke("getAssociationList", new object[] {
                    sessionId,
                    objectId});
        // Cast to AssociationSoapList from the first result.
        return ((AssociationSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetAssociationList(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
        // Begin form. EndgetAssociationList returns the list or rethrows.
        return this.BeginInvoke("getAssociationList", new object[] {
                    sessionId,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public AssociationSoapList EndgetAssociationList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Waits for completion if needed, then casts the first result.
        return ((AssociationSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getAssociationListAsync(string sessionId, string objectId) {
        this.getAssociationListAsync(sessionId, objectId, null);
    }
    
    /// <remarks/>
    public void getAssociationListAsync(string sessionId, string objectId, object userState) {
        if ((this.getAssociationListOperationCompleted == null)) {
            // Cached on first use for getAssociationList completions.
            this.getAssociationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssociationListOperationCompleted);
        }
        this.InvokeAsync("getAssociationList", new object[] {
                    sessionId,
                    objectId}, this.getAssociationListOperationCompleted, userState);
    }
    
    private void OngetAssociationListOperationCompleted(object arg) {
        if ((this.getAssociationListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The AssociationSoapList reaches handlers through
            // getAssociationListCompletedEventArgs.
            this.getAssociationListCompleted(this, new getAssociationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getAuditHistoryListReturn")]
    public AuditHistorySoapList getAuditHistoryList(string sessionId, string objectId) {
        // Same argument shape as getCommentList and getAssociationList: a session id followed by
        // one object id.
        object[] results = this.Invoke("getAuditHistoryList", new object[] {
                    sessionId,
                    objectId});
        // Cast to AuditHistorySoapList from getAuditHistoryListReturn.
        return ((AuditHistorySoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetAuditHistoryList(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
        // Begin form of the audit-history lookup. Finish it with EndgetAuditHistoryList.
        return this.BeginInvoke("getAuditHistoryList", new object[] {
                    sessionId,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public AuditHistorySoapList EndgetAuditHistoryList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Returns the history or rethrows the request's error.
        return ((AuditHistorySoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getAuditHistoryListAsync(string sessionId, string objectId) {
        this.getAuditHistoryListAsync(sessionId, objectId, null);
    }
    
    /// <remarks/>
    public void getAuditHistoryListAsync(string sessionId, string objectId, object userState) {
        if ((this.getAuditHistoryListOperationCompleted == null)) {
            // Bound on first use and reused afterwards.
            this.getAuditHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuditHistoryListOperationCompleted);
        }
        this.InvokeAsync("getAuditHistoryList", new object[] {
                    sessionId,
                    objectId}, this.getAuditHistoryListOperationCompleted, userState);
    }
    
    private void OngetAuditHistoryListOperationCompleted(object arg) {
        if ((this.getAuditHistoryListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The history list is delivered inside getAuditHistoryListCompletedEventArgs.
            this.getAuditHistoryListCompleted(this, new getAuditHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void reindexObject(string sessionId, string objectId) {
        // Void operation: nothing is read back, and only a thrown fault signals failure.
        this.Invoke("reindexObject", new object[] {
                    sessionId,
                    objectId});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginreindexObject(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
        // Begin form of the reindex request. EndreindexObject reports its outcome.
        return this.BeginInvoke("reindexObject", new object[] {
                    sessionId,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndreindexObject(System.IAsyncResult asyncResult) {
        // Completes the reindex request and rethrows any failure. There is no value to return.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void reindexObjectAsync(string sessionId, string objectId) {
        this.reindexObjectAsync(sessionId, objectId, null);
    }
    
    /// <remarks/>
    public void reindexObjectAsync(string sessionId, string objectId, object userState) {
        if ((this.reindexObjectOperationCompleted == null)) {
            // Cached callback for reindexObject completions.
            this.reindexObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreindexObjectOperationCompleted);
        }
        this.InvokeAsync("reindexObject", new object[] {
                    sessionId,
                    objectId}, this.reindexObjectOperationCompleted, userState);
    }
    
    private void OnreindexObjectOperationCompleted(object arg) {
        if ((this.reindexObjectCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Subscribers get only Error, Cancelled and UserState, since reindexObject returns
            // nothing.
            this.reindexObjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("loginAnonymousReturn")]
    public string loginAnonymous(string anonSharedSecret) {
        // The only operation here besides loginWithToken that takes no session id. Its single
        // string argument is the whole request.
        object[] results = this.Invoke("loginAnonymous", new object[] {
                    anonSharedSecret});
        // The returned string comes from loginAnonymousReturn, cast as in loginWithToken.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginloginAnonymous(string anonSharedSecret, System.AsyncCallback callback, object asyncState) {
        // Begin form. EndloginAnonymous yields the string or rethrows.
        return this.BeginInvoke("loginAnonymous", new object[] {
                    anonSharedSecret}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndloginAnonymous(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Returns the string once EndInvoke has completed the call.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void loginAnonymousAsync(string anonSharedSecret) {
        // Delegates with a null userState.
        this.loginAnonymousAsync(anonSharedSecret, null);
    }
    
    /// <remarks/>
    public void loginAnonymousAsync(string anonSharedSecret, object userState) {
        if ((this.loginAnonymousOperationCompleted == null)) {
            // Bound on the first loginAnonymousAsync call and reused for later ones.
            this.loginAnonymousOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginAnonymousOperationCompleted);
        }
        this.InvokeAsync("loginAnonymous", new object[] {
                    anonSharedSecret}, this.loginAnonymousOperationCompleted, userState);
    }
    
    private void OnloginAnonymousOperationCompleted(object arg) {
        if ((this.loginAnonymousCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The returned string, error, cancellation flag and userState go to
            // loginAnonymousCompletedEventArgs for subscribers.
            this.loginAnonymousCompleted(this, new loginAnonymousCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
