public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void invalidateResourceBundleCache(string bundle) {
        // Invoke sends the RPC-encoded request and blocks until the reply comes back. The results
        // array it returns is ignored because this operation has no return value. A SOAP fault
        // from the server is thrown here as an exception.
        this.Invoke("invalidateResourceBundleCache", new object[] {
                    bundle});
    }
    
    /// <remarks/>
    public System.IAsyncResult BegininvalidateResourceBundleCache(string bundle, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking the caller. The callback runs when the reply
        // arrives, and asyncState is handed back through the returned IAsyncResult.
        return this.BeginInvoke("invalidateResourceBundleCache", new object[] {
                    bundle}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndinvalidateResourceBundleCache(System.IAsyncResult asyncResult) {
        // Needs the IAsyncResult returned by BegininvalidateResourceBundleCache. It waits if the
        // call has not finished yet and rethrows any fault the server reported.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void invalidateResourceBundleCacheAsync(string bundle) {
        // Passing null as userState means this call has no state object, so it cannot be picked
        // out later, for example by CancelAsync.
        this.invalidateResourceBundleCacheAsync(bundle, null);
    }
    
    /// <remarks/>
    public void invalidateResourceBundleCacheAsync(string bundle, object userState) {
        // The completion delegate is created on the first asynchronous call and kept in the field,
        // so every later call reuses the same instance.
        if ((this.invalidateResourceBundleCacheOperationCompleted == null)) {
            // The delegate points at OninvalidateResourceBundleCacheOperationCompleted, which
            // turns the base-class result into the public completed event.
            this.invalidateResourceBundleCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OninvalidateResourceBundleCacheOperationCompleted);
        }
        // InvokeAsync captures the caller's synchronization context and posts the delegate back to
        // it, so in a UI application the handler runs on the UI thread. A non-null userState must
        // be unique among calls still pending, or the base class throws.
        this.InvokeAsync("invalidateResourceBundleCache", new object[] {
                    bundle}, this.invalidateResourceBundleCacheOperationCompleted, userState);
    }
    
    /// <summary>
    /// InvokeAsync calls this method once the request finishes, whether it succeeded, failed or was
    /// cancelled, and passes it an InvokeCompletedEventArgs.
    /// </summary>
    private void OninvalidateResourceBundleCacheOperationCompleted(object arg) {
        // If invalidateResourceBundleCacheCompletedEvent is null the outcome is discarded, including any Error, so a failed asynchronous
        // call goes unnoticed unless a handler is attached before it completes.
        if ((this.invalidateResourceBundleCacheCompletedEvent != null)) {
            // The cast holds because the base class always posts this callback with an
            // InvokeCompletedEventArgs, never with another argument type.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // A plain AsyncCompletedEventArgs is used because a void operation has no Results to
            // pass on; Error, Cancelled and UserState are copied so the handler can tell which
            // call ended and how.
            this.invalidateResourceBundleCacheCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void invalidateEmailTemplate(string templateName) {
        // This has the same void shape as invalidateResourceBundleCache. templateName is the only
        // argument, and the empty results array is discarded.
        this.Invoke("invalidateEmailTemplate", new object[] {
                    templateName});
    }
    
    /// <remarks/>
    public System.IAsyncResult BegininvalidateEmailTemplate(string templateName, System.AsyncCallback callback, object asyncState) {
        // This is the non-blocking start. The operation name string must match the one used by
        // Invoke and InvokeAsync so all three reach the same SOAP method.
        return this.BeginInvoke("invalidateEmailTemplate", new object[] {
                    templateName}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndinvalidateEmailTemplate(System.IAsyncResult asyncResult) {
        // Pairs with BegininvalidateEmailTemplate. Any fault is rethrown here rather than at Begin
        // time, so callers must call this method to learn whether the call failed.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void invalidateEmailTemplateAsync(string templateName) {
        // Forwards with a null userState, so the call cannot be singled out by state afterwards.
        this.invalidateEmailTemplateAsync(templateName, null);
    }
    
    /// <remarks/>
    public void invalidateEmailTemplateAsync(string templateName, object userState) {
        // The delegate is built lazily on first use and shared by all later asynchronous
        // invalidateEmailTemplate calls.
        if ((this.invalidateEmailTemplateOperationCompleted == null)) {
            this.invalidateEmailTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OninvalidateEmailTemplateOperationCompleted);
        }
        // Completion is posted through invalidateEmailTemplateOperationCompleted, which raises the
        // event only when a handler is attached.
        this.InvokeAsync("invalidateEmailTemplate", new object[] {
                    templateName}, this.invalidateEmailTemplateOperationCompleted, userState);
    }
    
    /// <summary>
    /// Same pattern as the other void operations: with nothing attached to invalidateEmailTemplateCompletedEvent, completion and any
    /// error are dropped.
    /// </summary>
    private void OninvalidateEmailTemplateOperationCompleted(object arg) {
        // Nothing is raised when no handler is attached, so the outcome of the call is simply
        // discarded.
        if ((this.invalidateEmailTemplateCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // As with the other void operations, only Error, Cancelled and UserState reach the
            // handler.
            this.invalidateEmailTemplateCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getJSessionIdReturn")]
    public string getJSessionId(string oneTimeToken) {
        // oneTimeToken is the only argument sent. The reply's getJSessionIdReturn element comes
        // back as the first entry of results.
        object[] results = this.Invoke("getJSessionId", new object[] {
                    oneTimeToken});
        // Index 0 holds the return value, and the cast turns the boxed object back into the string
        // the server sent.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetJSessionId(string oneTimeToken, System.AsyncCallback callback, object asyncState) {
        // Same request as getJSessionId, but it returns at once; the session id is read later with
        // EndgetJSessionId.
        return this.BeginInvoke("getJSessionId", new object[] {
                    oneTimeToken}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndgetJSessionId(System.IAsyncResult asyncResult) {
        // EndInvoke yields the same results layout as Invoke, so the return value is again at
        // index 0. It blocks until the reply is in.
        object[] results = this.EndInvoke(asyncResult);
        // If the call failed, EndInvoke has already thrown, so this cast only runs on a successful
        // reply.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void getJSessionIdAsync(string oneTimeToken) {
        // Shorthand that uses a null userState.
        this.getJSessionIdAsync(oneTimeToken, null);
    }
    
    /// <remarks/>
    public void getJSessionIdAsync(string oneTimeToken, object userState) {
        // The callback field is filled once, then reused for every later getJSessionIdAsync call.
        if ((this.getJSessionIdOperationCompleted == null)) {
            this.getJSessionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetJSessionIdOperationCompleted);
        }
        // The session id is not returned here. It arrives later through
        // getJSessionIdCompletedEvent, carried in the completed event args.
        this.InvokeAsync("getJSessionId", new object[] {
                    oneTimeToken}, this.getJSessionIdOperationCompleted, userState);
    }
    
    /// <summary>
    /// This completion callback differs from the void ones because it passes the Results array on
    /// as well.
    /// </summary>
    private void OngetJSessionIdOperationCompleted(object arg) {
        // When getJSessionIdCompletedEvent is null the returned session id is discarded along with any error.
        if ((this.getJSessionIdCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is handed to getJSessionIdCompletedEventArgs so the handler can read the
            // returned session id, along with Error, Cancelled and UserState.
            this.getJSessionIdCompletedEvent(this, new getJSessionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("hasGeneralPermissionReturn")]
    public bool hasGeneralPermission(string sessionId, string projectId, string operationString, string objectId) {
        // The array must list the arguments in the same order as the method's parameters, because
        // the proxy matches them to the declared parameters by position. All four are strings, so
        // swapping two still compiles but sends the wrong values.
        object[] results = this.Invoke("hasGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId});
        // results[0] is a boxed Boolean taken from hasGeneralPermissionReturn and is unboxed here.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginhasGeneralPermission(string sessionId, string projectId, string operationString, string objectId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form of the four-argument check. The same argument order rule applies.
        return this.BeginInvoke("hasGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public bool EndhasGeneralPermission(System.IAsyncResult asyncResult) {
        // This is the four-argument End method. It must be given the IAsyncResult from
        // BeginhasGeneralPermission, not from BeginhasGeneralPermission1.
        object[] results = this.EndInvoke(asyncResult);
        // The value is unboxed to bool only after EndInvoke has returned without throwing.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public void hasGeneralPermissionAsync(string sessionId, string projectId, string operationString, string objectId) {
        // Forwards with a null userState.
        this.hasGeneralPermissionAsync(sessionId, projectId, operationString, objectId, null);
    }
    
    /// <remarks/>
    public void hasGeneralPermissionAsync(string sessionId, string projectId, string operationString, string objectId, object userState) {
        // This lazy delegate field is separate from the one used by the five-argument overload, so
        // each overload raises its own completed event.
        if ((this.hasGeneralPermissionOperationCompleted == null)) {
            this.hasGeneralPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasGeneralPermissionOperationCompleted);
        }
        // The operation name "hasGeneralPermission" selects the four-argument message; the
        // five-argument form uses "hasGeneralPermission1".
        this.InvokeAsync("hasGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId}, this.hasGeneralPermissionOperationCompleted, userState);
    }
    
    private void OnhasGeneralPermissionOperationCompleted(object arg) {
        // When hasGeneralPermissionCompletedEvent is null the outcome of the four-argument check is discarded.
        if ((this.hasGeneralPermissionCompletedEvent != null)) {
            // The cast relies on InvokeAsync always passing an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is passed on so hasGeneralPermissionCompletedEventArgs can give the handler
            // the boolean answer.
            this.hasGeneralPermissionCompletedEvent(this, new hasGeneralPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("hasGeneralPermissionReturn")]
    [System.Web.Services.WebMethodAttribute(MessageName="hasGeneralPermission1")]
    public bool hasGeneralPermission(string sessionId, string username, string projectId, string operationString, string objectId) {
        // The key "hasGeneralPermission1" is the MessageName set in WebMethodAttribute, not the C#
        // method name. It is what lets the proxy tell this five-argument overload apart from the
        // four-argument one that shares the C# name. Begin and InvokeAsync must use the same key.
        object[] results = this.Invoke("hasGeneralPermission1", new object[] {
                    sessionId,
                    username,
                    projectId,
                    operationString,
                    objectId});
        // Even with the different message name, the return element is still
        // hasGeneralPermissionReturn, so the reply is read the same way as for the four-argument
        // form.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginhasGeneralPermission1(string sessionId, string username, string projectId, string operationString, string objectId, System.AsyncCallback callback, object asyncState) {
        // username sits second, between sessionId and projectId. All five arguments are strings,
        // so a wrong order compiles but checks the wrong values.
        return this.BeginInvoke("hasGeneralPermission1", new object[] {
                    sessionId,
                    username,
                    projectId,
                    operationString,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public bool EndhasGeneralPermission1(System.IAsyncResult asyncResult) {
        // The IAsyncResult must come from BeginhasGeneralPermission1.
        object[] results = this.EndInvoke(asyncResult);
        // Unboxes the boolean answer at index 0.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public void hasGeneralPermission1Async(string sessionId, string username, string projectId, string operationString, string objectId) {
        // Forwards with a null userState.
        this.hasGeneralPermission1Async(sessionId, username, projectId, operationString, objectId, null);
    }
    
    /// <remarks/>
    public void hasGeneralPermission1Async(string sessionId, string username, string projectId, string operationString, string objectId, object userState) {
        // This overload keeps its own delegate field, so its completions are kept apart from those
        // of the four-argument check.
        if ((this.hasGeneralPermission1OperationCompleted == null)) {
            this.hasGeneralPermission1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasGeneralPermission1OperationCompleted);
        }
        // The completion reaches hasGeneralPermission1CompletedEvent, not
        // hasGeneralPermissionCompletedEvent. A handler attached to the wrong event will never see
        // these results.
        this.InvokeAsync("hasGeneralPermission1", new object[] {
                    sessionId,
                    username,
                    projectId,
                    operationString,
                    objectId}, this.hasGeneralPermission1OperationCompleted, userState);
    }
    
    private void OnhasGeneralPermission1OperationCompleted(object arg) {
        // When hasGeneralPermission1CompletedEvent is null the outcome of the five-argument check is discarded.
        if ((this.hasGeneralPermission1CompletedEvent != null)) {
            // The cast is valid for every completion posted by InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // hasGeneralPermission1CompletedEventArgs receives the Results array so the handler
            // can read the boolean.
            this.hasGeneralPermission1CompletedEvent(this, new hasGeneralPermission1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("listUsersWithPermissionOnObjectReturn")]
    public UserSoapList listUsersWithPermissionOnObject(string sessionId, string operationString, string objectId, int flag) {
        // flag is an int, boxed into the object array and sent unchanged. This proxy gives it no
        // meaning of its own.
        object[] results = this.Invoke("listUsersWithPermissionOnObject", new object[] {
                    sessionId,
                    operationString,
                    objectId,
                    flag});
        // The reply is deserialized into a UserSoapList and taken from index 0.
        return ((UserSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginlistUsersWithPermissionOnObject(string sessionId, string operationString, string objectId, int flag, System.AsyncCallback callback, object asyncState) {
        // Non-blocking start with the same four arguments in the same order.
        return this.BeginInvoke("listUsersWithPermissionOnObject", new object[] {
                    sessionId,
                    operationString,
                    objectId,
                    flag}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserSoapList EndlistUsersWithPermissionOnObject(System.IAsyncResult asyncResult) {
        // Blocks until the reply arrives if it is not already in, and rethrows any server fault.
        object[] results = this.EndInvoke(asyncResult);
        // Returns the user list from the first results slot.
        return ((UserSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void listUsersWithPermissionOnObjectAsync(string sessionId, string operationString, string objectId, int flag) {
        // Forwards with a null userState.
        this.listUsersWithPermissionOnObjectAsync(sessionId, operationString, objectId, flag, null);
    }
    
    /// <remarks/>
    public void listUsersWithPermissionOnObjectAsync(string sessionId, string operationString, string objectId, int flag, object userState) {
        // The delegate is created on the first call and shared afterwards.
        if ((this.listUsersWithPermissionOnObjectOperationCompleted == null)) {
            this.listUsersWithPermissionOnObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistUsersWithPermissionOnObjectOperationCompleted);
        }
        // The user list is delivered later through listUsersWithPermissionOnObjectCompletedEvent
        // rather than returned here.
        this.InvokeAsync("listUsersWithPermissionOnObject", new object[] {
                    sessionId,
                    operationString,
                    objectId,
                    flag}, this.listUsersWithPermissionOnObjectOperationCompleted, userState);
    }
    
    private void OnlistUsersWithPermissionOnObjectOperationCompleted(object arg) {
        // When listUsersWithPermissionOnObjectCompletedEvent is null the user list and any error are dropped.
        if ((this.listUsersWithPermissionOnObjectCompletedEvent != null)) {
            // The cast relies on the base-class callback contract.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results goes into listUsersWithPermissionOnObjectCompletedEventArgs so the handler
            // can get the UserSoapList.
            this.listUsersWithPermissionOnObjectCompletedEvent(this, new listUsersWithPermissionOnObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("listGroupsWithGeneralPermissionReturn")]
    public Group2SoapList listGroupsWithGeneralPermission(string sessionId, string projectId, string operationString, string objectId, bool includeInherited) {
        // includeInherited is the only bool and comes last. The four strings before it must keep
        // their order, because a swap still compiles.
        object[] results = this.Invoke("listGroupsWithGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId,
                    includeInherited});
        // Reads the Group2SoapList from the listGroupsWithGeneralPermissionReturn slot at index 0.
        return ((Group2SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginlistGroupsWithGeneralPermission(string sessionId, string projectId, string operationString, string objectId, bool includeInherited, System.AsyncCallback callback, object asyncState) {
        // Same five arguments, started without blocking.
        return this.BeginInvoke("listGroupsWithGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId,
                    includeInherited}, callback, asyncState);
    }
    
    /// <remarks/>
    public Group2SoapList EndlistGroupsWithGeneralPermission(System.IAsyncResult asyncResult) {
        // Any fault from the request is rethrown here.
        object[] results = this.EndInvoke(asyncResult);
        // Returns the group list once EndInvoke has succeeded.
        return ((Group2SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void listGroupsWithGeneralPermissionAsync(string sessionId, string projectId, string operationString, string objectId, bool includeInherited) {
        // Forwards with a null userState.
        this.listGroupsWithGeneralPermissionAsync(sessionId, projectId, operationString, objectId, includeInherited, null);
    }
    
    /// <remarks/>
    public void listGroupsWithGeneralPermissionAsync(string sessionId, string projectId, string operationString, string objectId, bool includeInherited, object userState) {
        // The delegate is lazily created and reused for every later call.
        if ((this.listGroupsWithGeneralPermissionOperationCompleted == null)) {
            this.listGroupsWithGeneralPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistGroupsWithGeneralPermissionOperationCompleted);
        }
        // The result is handed to listGroupsWithGeneralPermissionCompletedEvent on the captured
        // synchronization context.
        this.InvokeAsync("listGroupsWithGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId,
                    includeInherited}, this.listGroupsWithGeneralPermissionOperationCompleted, userState);
    }
    
    private void OnlistGroupsWithGeneralPermissionOperationCompleted(object arg) {
        // When listGroupsWithGeneralPermissionCompletedEvent is null the group list and any error are dropped.
        if ((this.listGroupsWithGeneralPermissionCompletedEvent != null)) {
            // The cast relies on InvokeAsync always supplying an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The group list travels in Results inside
            // listGroupsWithGeneralPermissionCompletedEventArgs.
            this.listGroupsWithGeneralPermissionCompletedEvent(this, new listGroupsWithGeneralPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPluggablePermissionsForProjectReturn")]
    public string[] getPluggablePermissionsForProject(string sessionId, string projectId, string objectId) {
        // Three string arguments are sent in declaration order: sessionId, projectId, then
        // objectId.
        object[] results = this.Invoke("getPluggablePermissionsForProject", new object[] {
                    sessionId,
                    projectId,
                    objectId});
        // The return value is deserialized as a string array and cast from results[0].
        return ((string[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPluggablePermissionsForProject(string sessionId, string projectId, string objectId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form. The array is read later through EndgetPluggablePermissionsForProject.
        return this.BeginInvoke("getPluggablePermissionsForProject", new object[] {
                    sessionId,
                    projectId,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public string[] EndgetPluggablePermissionsForProject(System.IAsyncResult asyncResult) {
        // Blocks if the call is still running and rethrows a server fault.
        object[] results = this.EndInvoke(asyncResult);
        // Same index-0 cast as the synchronous method.
        return ((string[])(results[0]));
    }
    
    /// <remarks/>
    public void getPluggablePermissionsForProjectAsync(string sessionId, string projectId, string objectId) {
        // Forwards with a null userState.
        this.getPluggablePermissionsForProjectAsync(sessionId, projectId, objectId, null);
    }
    
    /// <remarks/>
    public void getPluggablePermissionsForProjectAsync(string sessionId, string projectId, string objectId, object userState) {
        // The delegate is created once, on first use.
        if ((this.getPluggablePermissionsForProjectOperationCompleted == null)) {
            this.getPluggablePermissionsForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPluggablePermissionsForProjectOperationCompleted);
        }
        // The permission names arrive through getPluggablePermissionsForProjectCompletedEvent.
        this.InvokeAsync("getPluggablePermissionsForProject", new object[] {
                    sessionId,
                    projectId,
                    objectId}, this.getPluggablePermissionsForProjectOperationCompleted, userState);
    }
    
    private void OngetPluggablePermissionsForProjectOperationCompleted(object arg) {
        // When getPluggablePermissionsForProjectCompletedEvent is null the permission names and any error are dropped.
        if ((this.getPluggablePermissionsForProjectCompletedEvent != null)) {
            // The cast relies on the base-class callback contract.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is forwarded so the handler can read the string array.
            this.getPluggablePermissionsForProjectCompletedEvent(this, new getPluggablePermissionsForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createUserReturn")]
    public UserSoapDO createUser(string sessionId, string userName, string email, string fullName, string locale, string timeZone, bool isSuperUser, bool isRestrictedUser, string password) {
        // Nine arguments go out in declaration order. locale and timeZone are adjacent strings,
        // and isSuperUser and isRestrictedUser are adjacent bools, so swapping either pair
        // compiles but creates a user with the wrong settings. password is sent in the request
        // body along with the rest.
        object[] results = this.Invoke("createUser", new object[] {
                    sessionId,
                    userName,
                    email,
                    fullName,
                    locale,
                    timeZone,
                    isSuperUser,
                    isRestrictedUser,
                    password});
        // The server's reply is deserialized into a UserSoapDO describing the created user.
        return ((UserSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreateUser(string sessionId, string userName, string email, string fullName, string locale, string timeZone, bool isSuperUser, bool isRestrictedUser, string password, System.AsyncCallback callback, object asyncState) {
        // Same nine arguments in the same order, started without blocking.
        return this.BeginInvoke("createUser", new object[] {
                    sessionId,
                    userName,
                    email,
                    fullName,
                    locale,
                    timeZone,
                    isSuperUser,
                    isRestrictedUser,
                    password}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserSoapDO EndcreateUser(System.IAsyncResult asyncResult) {
        // A server-side failure to create the user is thrown here.
        object[] results = this.EndInvoke(asyncResult);
        // Returns the UserSoapDO from index 0.
        return ((UserSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void createUserAsync(string sessionId, string userName, string email, string fullName, string locale, string timeZone, bool isSuperUser, bool isRestrictedUser, string password) {
        // Forwards all nine values with a null userState.
        this.createUserAsync(sessionId, userName, email, fullName, locale, timeZone, isSuperUser, isRestrictedUser, password, null);
    }
    
    /// <remarks/>
    public void createUserAsync(string sessionId, string userName, string email, string fullName, string locale, string timeZone, bool isSuperUser, bool isRestrictedUser, string password, object userState) {
        // The delegate is created lazily and shared by later createUserAsync calls.
        if ((this.createUserOperationCompleted == null)) {
            this.createUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateUserOperationCompleted);
        }
        // The created user comes back through createUserCompletedEvent. Nothing is returned from
        // this method.
        this.InvokeAsync("createUser", new object[] {
                    sessionId,
                    userName,
                    email,
                    fullName,
                    locale,
                    timeZone,
                    isSuperUser,
                    isRestrictedUser,
                    password}, this.createUserOperationCompleted, userState);
    }
    
    private void OncreateUserOperationCompleted(object arg) {
        // Without a handler in createUserCompletedEvent the created user object is discarded.
        if ((this.createUserCompletedEvent != null)) {
            // The cast relies on InvokeAsync always supplying an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results lets createUserCompletedEventArgs expose the UserSoapDO, and Error reports a
            // failed creation.
            this.createUserCompletedEvent(this, new createUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("findUsersReturn")]
    public UserSoapList findUsers(string sessionId, string queryString) {
        // queryString is passed through as given. Any query syntax is left to the server.
        object[] results = this.Invoke("findUsers", new object[] {
                    sessionId,
                    queryString});
        // The matching users come back as a UserSoapList at index 0.
        return ((UserSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginfindUsers(string sessionId, string queryString, System.AsyncCallback callback, object asyncState) {
        // Non-blocking search with the same two arguments.
        return this.BeginInvoke("findUsers", new object[] {
                    sessionId,
                    queryString}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserSoapList EndfindUsers(System.IAsyncResult asyncResult) {
        // Blocks until the search reply is in, rethrowing any fault.
        object[] results = this.EndInvoke(asyncResult);
        // Returns the search result from the first slot.
        return ((UserSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void findUsersAsync(string sessionId, string queryString) {
        // Forwards with a null userState.
        this.findUsersAsync(sessionId, queryString, null);
    }
    
    /// <remarks/>
    public void findUsersAsync(string sessionId, string queryString, object userState) {
        // The delegate is created on first use and kept.
        if ((this.findUsersOperationCompleted == null)) {
            this.findUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindUsersOperationCompleted);
        }
        // Search results are delivered through findUsersCompletedEvent.
        this.InvokeAsync("findUsers", new object[] {
                    sessionId,
                    queryString}, this.findUsersOperationCompleted, userState);
    }
    
    private void OnfindUsersOperationCompleted(object arg) {
        // When findUsersCompletedEvent is null the search result and any error are dropped.
        if ((this.findUsersCompletedEvent != null)) {
            // The cast relies on the base-class callback contract.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results carries the UserSoapList to the handler through findUsersCompletedEventArgs.
            this.findUsersCompletedEvent(this, new findUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createProjectGroupReturn")]
    public ProjectGroupSoapDO createProjectGroup(string sessionId, string title, string description) {
        // title and description are both strings and follow sessionId in that order.
        object[] results = this.Invoke("createProjectGroup", new object[] {
                    sessionId,
                    title,
                    description});
        // The created group is returned as a ProjectGroupSoapDO from index 0.
        return ((ProjectGroupSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreateProjectGroup(string sessionId, string title, string description, System.AsyncCallback callback, object asyncState) {
        // Non-blocking creation with the same argument order.
        return this.BeginInvoke("createProjectGroup", new object[] {
                    sessionId,
                    title,
                    description}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectGroupSoapDO EndcreateProjectGroup(System.IAsyncResult asyncResult) {
        // Rethrows any fault raised while creating the group.
        object[] results = this.EndInvoke(asyncResult);
        // Returns the new group once EndInvoke has succeeded.
        return ((ProjectGroupSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void createProjectGroupAsync(string sessionId, string title, string description) {
        // Forwards with a null userState.
        this.createProjectGroupAsync(sessionId, title, description, null);
    }
    
    /// <remarks/>
    public void createProjectGroupAsync(string sessionId, string title, string description, object userState) {
        // The delegate is built once and reused.
        if ((this.createProjectGroupOperationCompleted == null)) {
            this.createProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectGroupOperationCompleted);
        }
        // The created group arrives through createProjectGroupCompletedEvent.
        this.InvokeAsync("createProjectGroup", new object[] {
                    sessionId,
                    title,
                    description}, this.createProjectGroupOperationCompleted, userState);
    }
    
    private void OncreateProjectGroupOperationCompleted(object arg) {
        // When createProjectGroupCompletedEvent is null the created group and any error are dropped.
        if ((this.createProjectGroupCompletedEvent != null)) {
            // The cast relies on InvokeAsync always supplying an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is wrapped in createProjectGroupCompletedEventArgs for the handler.
            this.createProjectGroupCompletedEvent(this, new createProjectGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("listProjectGroupsReturn")]
    public ProjectGroupSoapList listProjectGroups(string sessionId) {
        // Only the session id is sent; the server decides which groups to list.
        object[] results = this.Invoke("listProjectGroups", new object[] {
                    sessionId});
        // Casts index 0 to ProjectGroupSoapList.
        return ((ProjectGroupSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginlistProjectGroups(string sessionId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form, finished with EndlistProjectGroups.
        return this.BeginInvoke("listProjectGroups", new object[] {
                    sessionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectGroupSoapList EndlistProjectGroups(System.IAsyncResult asyncResult) {
        // Blocks until the reply is in and rethrows any fault.
        object[] results = this.EndInvoke(asyncResult);
        // Returns the list from the first results slot.
        return ((ProjectGroupSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void listProjectGroupsAsync(string sessionId) {
        // Forwards with a null userState.
        this.listProjectGroupsAsync(sessionId, null);
    }
    
    /// <remarks/>
    public void listProjectGroupsAsync(string sessionId, object userState) {
        // The delegate is created on the first call and shared after that.
        if ((this.listProjectGroupsOperationCompleted == null)) {
            this.listProjectGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistProjectGroupsOperationCompleted);
        }
        // The list arrives later through listProjectGroupsCompletedEvent.
        this.InvokeAsync("listProjectGroups", new object[] {
                    sessionId}, this.listProjectGroupsOperationCompleted, userState);
    }
    
    private void OnlistProjectGroupsOperationCompleted(object arg) {
        // With nothing attached to listProjectGroupsCompletedEvent the list and any error are dropped.
        if ((this.listProjectGroupsCompletedEvent != null)) {
            // The cast relies on the base-class callback contract.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is forwarded so listProjectGroupsCompletedEventArgs can expose the list.
            this.listProjectGroupsCompletedEvent(this, new listProjectGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getMemberProjectsForProjectGroupReturn")]
    public Project2SoapList getMemberProjectsForProjectGroup(string sessionId, string projectGroupId) {
        // projectGroupId follows sessionId. Both are strings, so keep the order when changing this
        // call.
        object[] results = this.Invoke("getMemberProjectsForProjectGroup", new object[] {
                    sessionId,
                    projectGroupId});
        // The member projects come back as a Project2SoapList at index 0.
        return ((Project2SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetMemberProjectsForProjectGroup(string sessionId, string projectGroupId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form with the same two arguments.
        return this.BeginInvoke("getMemberProjectsForProjectGroup", new object[] {
                    sessionId,
                    projectGroupId}, callback, asyncState);
    }
    
    /// <remarks/>
    public Project2SoapList EndgetMemberProjectsForProjectGroup(System.IAsyncResult asyncResult) {
        // EndInvoke rethrows any fault and otherwise returns the results array.
        object[] results = this.EndInvoke(asyncResult);
        // Returns the project list from index 0.
        return ((Project2SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getMemberProjectsForProjectGroupAsync(string sessionId, string projectGroupId) {
        // Forwards with a null userState.
        this.getMemberProjectsForProjectGroupAsync(sessionId, projectGroupId, null);
    }
    
    /// <remarks/>
    public void getMemberProjectsForProjectGroupAsync(string sessionId, string projectGroupId, object userState) {
        // As with the other operations, the delegate is created lazily and cached in its own
        // field.
        if ((this.getMemberProjectsForProjectGroupOperationCompleted == null)) {
            this.getMemberProjectsForProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMemberProjectsForProjectGroupOperationCompleted);
        }
        // The project list is delivered through
        // OngetMemberProjectsForProjectGroupOperationCompleted on the captured synchronization
        // context, and userState is returned with it so the handler can match the call.
        this.InvokeAsync("getMemberProjectsForProjectGroup", new object[] {
                    sessionId,
                    projectGroupId}, this.getMemberProjectsForProjectGroupOperationCompleted, userState);
    }
}
