public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Starts deleteProject2 in the Begin/End style and returns at once. The four values are placed
    /// in the request in this array order, and the returned IAsyncResult must later be handed to
    /// EnddeleteProject2 to finish the call and surface any error.
    /// </summary>
    public System.IAsyncResult BegindeleteProject2(string sessionId, string projectId, bool noNotification, bool forceDeleteEvenIfChildFound, System.AsyncCallback callback, object asyncState) {
        // BeginInvoke finds the operation's SOAP metadata by the name string, so "deleteProject2"
        // must stay equal to the name of a method of this class that carries the SOAP attribute.
        // The callback runs when the response arrives, and asyncState comes back on the
        // IAsyncResult.
        return this.BeginInvoke("deleteProject2", new object[] {
                    sessionId,
                    projectId,
                    noNotification,
                    forceDeleteEvenIfChildFound}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EnddeleteProject2(System.IAsyncResult asyncResult) {
        // EndInvoke waits if the call is still running and rethrows any error from it, such as a
        // SOAP fault. The operation has no return value, so the result array is discarded.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void deleteProject2Async(string sessionId, string projectId, bool noNotification, bool forceDeleteEvenIfChildFound) {
        // Forwards with a null userState, so every completion raised through this overload reports
        // null as UserState and concurrent calls cannot be told apart that way.
        this.deleteProject2Async(sessionId, projectId, noNotification, forceDeleteEvenIfChildFound, null);
    }
    
    /// <remarks/>
    public void deleteProject2Async(string sessionId, string projectId, bool noNotification, bool forceDeleteEvenIfChildFound, object userState) {
        // The completion delegate is built on the first asynchronous call and kept in the field,
        // so later calls reuse one SendOrPostCallback instead of allocating a new one each time.
        if ((this.deleteProject2OperationCompleted == null)) {
            this.deleteProject2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteProject2OperationCompleted);
        }
        // InvokeAsync returns immediately. When the call ends, the stored callback is posted to
        // the synchronization context captured at the start, so OndeleteProject2OperationCompleted
        // runs there and not on the I/O thread.
        this.InvokeAsync("deleteProject2", new object[] {
                    sessionId,
                    projectId,
                    noNotification,
                    forceDeleteEvenIfChildFound}, this.deleteProject2OperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the library's completion notice into the public deleteProject2Completed event. If no
    /// handler is attached nothing happens, and the outcome, including any error, is not reported
    /// anywhere.
    /// </summary>
    private void OndeleteProject2OperationCompleted(object arg) {
        if ((this.deleteProject2Completed != null)) {
            // InvokeAsync posts an InvokeCompletedEventArgs to this callback; any other argument
            // type would make the cast throw.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The operation returns nothing, so plain AsyncCompletedEventArgs carries just the
            // error, the cancel flag and the caller's userState. Handlers must check Error before
            // treating the delete as done.
            this.deleteProject2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Declares an RPC-style SOAP call with an empty SOAPAction and the service's request and
    /// response namespaces. The return attribute names the response element from which the
    /// serializer reads the result.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getAuditHistoryList2Return")]
    public AuditHistorySoapList getAuditHistoryList2(string sessionId, string objectId, bool includeDerivedChanges) {
        // Invoke blocks until the response arrives and returns the decoded response values as an
        // array. The three arguments are sent positionally in the order listed.
        object[] results = this.Invoke("getAuditHistoryList2", new object[] {
                    sessionId,
                    objectId,
                    includeDerivedChanges});
        // The operation's return value is element 0. Casting yields null if the service sent no
        // list, and throws InvalidCastException if the element is of another type.
        return ((AuditHistorySoapList)(results[0]));
    }
    
    /// <summary>
    /// Asynchronous counterpart of getAuditHistoryList2 with the same three values. The list can
    /// only be obtained by passing the returned IAsyncResult to EndgetAuditHistoryList2.
    /// </summary>
    public System.IAsyncResult BegingetAuditHistoryList2(string sessionId, string objectId, bool includeDerivedChanges, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getAuditHistoryList2", new object[] {
                    sessionId,
                    objectId,
                    includeDerivedChanges}, callback, asyncState);
    }
    
    /// <remarks/>
    public AuditHistorySoapList EndgetAuditHistoryList2(System.IAsyncResult asyncResult) {
        // Errors from the remote call are thrown here, from EndInvoke, rather than from
        // BeginInvoke or inside the callback.
        object[] results = this.EndInvoke(asyncResult);
        // Unpacked the same way as the synchronous call: element 0 is the returned list.
        return ((AuditHistorySoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getAuditHistoryList2Async(string sessionId, string objectId, bool includeDerivedChanges) {
        // A null userState means the completion event's UserState will be null for calls made
        // through this overload.
        this.getAuditHistoryList2Async(sessionId, objectId, includeDerivedChanges, null);
    }
    
    /// <remarks/>
    public void getAuditHistoryList2Async(string sessionId, string objectId, bool includeDerivedChanges, object userState) {
        // Lazily creates the shared completion delegate once per proxy instance; later calls find
        // it set and skip this step.
        if ((this.getAuditHistoryList2OperationCompleted == null)) {
            this.getAuditHistoryList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuditHistoryList2OperationCompleted);
        }
        // The sync-context callback leads to OngetAuditHistoryList2OperationCompleted, which
        // raises the public event.
        this.InvokeAsync("getAuditHistoryList2", new object[] {
                    sessionId,
                    objectId,
                    includeDerivedChanges}, this.getAuditHistoryList2OperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises getAuditHistoryList2Completed only when a handler is subscribed.
    /// </summary>
    private void OngetAuditHistoryList2OperationCompleted(object arg) {
        if ((this.getAuditHistoryList2Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Unlike the void operations, this passes the raw result array invokeArgs.Results to
            // getAuditHistoryList2CompletedEventArgs, so a handler gets the returned list through
            // the event args together with Error, Cancelled and UserState.
            this.getAuditHistoryList2Completed(this, new getAuditHistoryList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes only the session id, so the returned value depends on nothing but that session.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getUserEffectiveModeReturn")]
    public string getUserEffectiveMode(string sessionId) {
        object[] results = this.Invoke("getUserEffectiveMode", new object[] {
                    sessionId});
        // Element 0 is cast to string; a null element gives a null result rather than an
        // exception.
        return ((string)(results[0]));
    }
    
    /// <summary>
    /// Begin half of getUserEffectiveMode; pair each call with exactly one EndgetUserEffectiveMode
    /// on the returned handle.
    /// </summary>
    public System.IAsyncResult BegingetUserEffectiveMode(string sessionId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getUserEffectiveMode", new object[] {
                    sessionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndgetUserEffectiveMode(System.IAsyncResult asyncResult) {
        // EndInvoke rethrows any fault from the call, so callers should wrap this line rather than
        // the Begin call when handling service errors.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void getUserEffectiveModeAsync(string sessionId) {
        // Delegates with null userState to the overload below.
        this.getUserEffectiveModeAsync(sessionId, null);
    }
    
    /// <remarks/>
    public void getUserEffectiveModeAsync(string sessionId, object userState) {
        // The completion delegate is cached in a field on first use, as with every other Async
        // method here.
        if ((this.getUserEffectiveModeOperationCompleted == null)) {
            this.getUserEffectiveModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserEffectiveModeOperationCompleted);
        }
        // The sync-context callback leads to OngetUserEffectiveModeOperationCompleted.
        this.InvokeAsync("getUserEffectiveMode", new object[] {
                    sessionId}, this.getUserEffectiveModeOperationCompleted, userState);
    }
    
    private void OngetUserEffectiveModeOperationCompleted(object arg) {
        if ((this.getUserEffectiveModeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes the result array so the handler's event args can expose the mode string along
            // with Error, Cancelled and UserState.
            this.getUserEffectiveModeCompleted(this, new getUserEffectiveModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// RPC-style call; the result is read from the getProjectByPathReturn element.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getProjectByPathReturn")]
    public ProjectSoapDO getProjectByPath(string sessionId, string projectPath) {
        // projectPath is sent as-is, with no client-side check or normalization of the path text.
        object[] results = this.Invoke("getProjectByPath", new object[] {
                    sessionId,
                    projectPath});
        // Element 0 is the project object; a null element comes back as null, which callers must
        // handle when nothing is found at the path.
        return ((ProjectSoapDO)(results[0]));
    }
    
    /// <summary>
    /// Begin half of getProjectByPath; the project is retrieved with EndgetProjectByPath.
    /// </summary>
    public System.IAsyncResult BegingetProjectByPath(string sessionId, string projectPath, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProjectByPath", new object[] {
                    sessionId,
                    projectPath}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectSoapDO EndgetProjectByPath(System.IAsyncResult asyncResult) {
        // Blocks if the call is still running, then rethrows any error raised during it.
        object[] results = this.EndInvoke(asyncResult);
        return ((ProjectSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getProjectByPathAsync(string sessionId, string projectPath) {
        // Forwards with null userState.
        this.getProjectByPathAsync(sessionId, projectPath, null);
    }
    
    /// <remarks/>
    public void getProjectByPathAsync(string sessionId, string projectPath, object userState) {
        // First asynchronous use creates the cached callback; subsequent calls reuse it.
        if ((this.getProjectByPathOperationCompleted == null)) {
            this.getProjectByPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectByPathOperationCompleted);
        }
        this.InvokeAsync("getProjectByPath", new object[] {
                    sessionId,
                    projectPath}, this.getProjectByPathOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises getProjectByPathCompleted only if a handler is attached; otherwise the result and any
    /// error are dropped.
    /// </summary>
    private void OngetProjectByPathOperationCompleted(object arg) {
        if ((this.getProjectByPathCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The result array goes into getProjectByPathCompletedEventArgs so the handler can
            // reach the returned project.
            this.getProjectByPathCompleted(this, new getProjectByPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// RPC-style call whose result is read from the listUsersWithGeneralPermissionReturn element.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("listUsersWithGeneralPermissionReturn")]
    public UserSoapList listUsersWithGeneralPermission(string sessionId, string projectId, string operationString, string objectId) {
        // The four strings are sent in this exact order: session, project id, operation string and
        // object id. Swapping any two would send values under the wrong parameter.
        object[] results = this.Invoke("listUsersWithGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId});
        // Element 0 is the user list, or null if the service returned none.
        return ((UserSoapList)(results[0]));
    }
    
    /// <summary>
    /// Begin half of listUsersWithGeneralPermission, with the same four values in the same order.
    /// </summary>
    public System.IAsyncResult BeginlistUsersWithGeneralPermission(string sessionId, string projectId, string operationString, string objectId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("listUsersWithGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserSoapList EndlistUsersWithGeneralPermission(System.IAsyncResult asyncResult) {
        // EndInvoke waits for the call and throws its error, if any.
        object[] results = this.EndInvoke(asyncResult);
        return ((UserSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void listUsersWithGeneralPermissionAsync(string sessionId, string projectId, string operationString, string objectId) {
        // Null userState, so UserState on completion is null.
        this.listUsersWithGeneralPermissionAsync(sessionId, projectId, operationString, objectId, null);
    }
    
    /// <remarks/>
    public void listUsersWithGeneralPermissionAsync(string sessionId, string projectId, string operationString, string objectId, object userState) {
        // Caches the completion callback the first time an async call is made.
        if ((this.listUsersWithGeneralPermissionOperationCompleted == null)) {
            this.listUsersWithGeneralPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistUsersWithGeneralPermissionOperationCompleted);
        }
        // Returns immediately; completion is routed to
        // OnlistUsersWithGeneralPermissionOperationCompleted.
        this.InvokeAsync("listUsersWithGeneralPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId}, this.listUsersWithGeneralPermissionOperationCompleted, userState);
    }
    
    private void OnlistUsersWithGeneralPermissionOperationCompleted(object arg) {
        if ((this.listUsersWithGeneralPermissionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards invokeArgs.Results so the handler can reach the user list.
            this.listUsersWithGeneralPermissionCompleted(this, new listUsersWithGeneralPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// RPC-style call; its reply is a SoapNamedValues object read from the
    /// getProjectHierarchyPathsReturn element.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getProjectHierarchyPathsReturn")]
    public SoapNamedValues getProjectHierarchyPaths(string sessionId, string[] projectIds) {
        // projectIds is sent as one array parameter, so many projects are looked up in a single
        // round trip. A null or empty array is passed on unchanged and is not checked here.
        object[] results = this.Invoke("getProjectHierarchyPaths", new object[] {
                    sessionId,
                    projectIds});
        // Element 0 holds the SoapNamedValues reply.
        return ((SoapNamedValues)(results[0]));
    }
    
    /// <summary>
    /// Begin half of getProjectHierarchyPaths; the same array reference is captured into the
    /// argument list.
    /// </summary>
    public System.IAsyncResult BegingetProjectHierarchyPaths(string sessionId, string[] projectIds, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProjectHierarchyPaths", new object[] {
                    sessionId,
                    projectIds}, callback, asyncState);
    }
    
    /// <remarks/>
    public SoapNamedValues EndgetProjectHierarchyPaths(System.IAsyncResult asyncResult) {
        // Finishes the call and rethrows any remote error.
        object[] results = this.EndInvoke(asyncResult);
        return ((SoapNamedValues)(results[0]));
    }
    
    /// <remarks/>
    public void getProjectHierarchyPathsAsync(string sessionId, string[] projectIds) {
        // Null userState overload.
        this.getProjectHierarchyPathsAsync(sessionId, projectIds, null);
    }
    
    /// <remarks/>
    public void getProjectHierarchyPathsAsync(string sessionId, string[] projectIds, object userState) {
        // Creates the cached callback only once per instance.
        if ((this.getProjectHierarchyPathsOperationCompleted == null)) {
            this.getProjectHierarchyPathsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectHierarchyPathsOperationCompleted);
        }
        this.InvokeAsync("getProjectHierarchyPaths", new object[] {
                    sessionId,
                    projectIds}, this.getProjectHierarchyPathsOperationCompleted, userState);
    }
    
    private void OngetProjectHierarchyPathsOperationCompleted(object arg) {
        if ((this.getProjectHierarchyPathsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Result array handed to getProjectHierarchyPathsCompletedEventArgs for the handler.
            this.getProjectHierarchyPathsCompleted(this, new getProjectHierarchyPathsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Only the session id is sent; the reply is a boolean in the canReceiveOwnUpdatesReturn
    /// element.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("canReceiveOwnUpdatesReturn")]
    public bool canReceiveOwnUpdates(string sessionId) {
        object[] results = this.Invoke("canReceiveOwnUpdates", new object[] {
                    sessionId});
        // The cast unboxes element 0, so it must be a boolean; a null element would throw
        // NullReferenceException instead of returning false.
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Begin half of canReceiveOwnUpdates.
    /// </summary>
    public System.IAsyncResult BegincanReceiveOwnUpdates(string sessionId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("canReceiveOwnUpdates", new object[] {
                    sessionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public bool EndcanReceiveOwnUpdates(System.IAsyncResult asyncResult) {
        // EndInvoke rethrows the call's error before any unboxing happens.
        object[] results = this.EndInvoke(asyncResult);
        // Same unboxing rule as the synchronous version: a null element throws.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public void canReceiveOwnUpdatesAsync(string sessionId) {
        // Null userState overload.
        this.canReceiveOwnUpdatesAsync(sessionId, null);
    }
    
    /// <remarks/>
    public void canReceiveOwnUpdatesAsync(string sessionId, object userState) {
        // Lazily creates the completion callback.
        if ((this.canReceiveOwnUpdatesOperationCompleted == null)) {
            this.canReceiveOwnUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OncanReceiveOwnUpdatesOperationCompleted);
        }
        this.InvokeAsync("canReceiveOwnUpdates", new object[] {
                    sessionId}, this.canReceiveOwnUpdatesOperationCompleted, userState);
    }
    
    private void OncanReceiveOwnUpdatesOperationCompleted(object arg) {
        if ((this.canReceiveOwnUpdatesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes the result array to canReceiveOwnUpdatesCompletedEventArgs so the handler
            // sees the boolean.
            this.canReceiveOwnUpdatesCompleted(this, new canReceiveOwnUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// No return attribute because the operation returns nothing; success is signalled only by the
    /// absence of an exception.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void addProjectsToProjectGroup(string sessionId, string projectGroupId, string[] projectIds) {
        // Invoke's result array is ignored; a SOAP fault is thrown from here. The whole projectIds
        // array is sent in one request.
        this.Invoke("addProjectsToProjectGroup", new object[] {
                    sessionId,
                    projectGroupId,
                    projectIds});
    }
    
    /// <summary>
    /// Begin half of addProjectsToProjectGroup; success or failure is known only after
    /// EndaddProjectsToProjectGroup.
    /// </summary>
    public System.IAsyncResult BeginaddProjectsToProjectGroup(string sessionId, string projectGroupId, string[] projectIds, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("addProjectsToProjectGroup", new object[] {
                    sessionId,
                    projectGroupId,
                    projectIds}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndaddProjectsToProjectGroup(System.IAsyncResult asyncResult) {
        // No value to unpack; the call only waits and rethrows any error.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void addProjectsToProjectGroupAsync(string sessionId, string projectGroupId, string[] projectIds) {
        // Null userState overload.
        this.addProjectsToProjectGroupAsync(sessionId, projectGroupId, projectIds, null);
    }
    
    /// <remarks/>
    public void addProjectsToProjectGroupAsync(string sessionId, string projectGroupId, string[] projectIds, object userState) {
        // Caches the callback the first time it is needed.
        if ((this.addProjectsToProjectGroupOperationCompleted == null)) {
            this.addProjectsToProjectGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProjectsToProjectGroupOperationCompleted);
        }
        this.InvokeAsync("addProjectsToProjectGroup", new object[] {
                    sessionId,
                    projectGroupId,
                    projectIds}, this.addProjectsToProjectGroupOperationCompleted, userState);
    }
    
    private void OnaddProjectsToProjectGroupOperationCompleted(object arg) {
        if ((this.addProjectsToProjectGroupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Void operation, so plain AsyncCompletedEventArgs is used and only Error tells the
            // handler whether the projects were added.
            this.addProjectsToProjectGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// RPC-style read of one project group's data, returned in the getProjectGroupDataReturn
    /// element.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getProjectGroupDataReturn")]
    public ProjectGroupSoapDO getProjectGroupData(string sessionId, string projectGroupId) {
        object[] results = this.Invoke("getProjectGroupData", new object[] {
                    sessionId,
                    projectGroupId});
        // Element 0 is the group object; the cast gives null if the service sent none.
        return ((ProjectGroupSoapDO)(results[0]));
    }
    
    /// <summary>
    /// Begin half of getProjectGroupData.
    /// </summary>
    public System.IAsyncResult BegingetProjectGroupData(string sessionId, string projectGroupId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProjectGroupData", new object[] {
                    sessionId,
                    projectGroupId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectGroupSoapDO EndgetProjectGroupData(System.IAsyncResult asyncResult) {
        // Waits if needed and rethrows any remote error.
        object[] results = this.EndInvoke(asyncResult);
        return ((ProjectGroupSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getProjectGroupDataAsync(string sessionId, string projectGroupId) {
        // Null userState overload.
        this.getProjectGroupDataAsync(sessionId, projectGroupId, null);
    }
    
    /// <remarks/>
    public void getProjectGroupDataAsync(string sessionId, string projectGroupId, object userState) {
        // One cached callback per instance.
        if ((this.getProjectGroupDataOperationCompleted == null)) {
            this.getProjectGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupDataOperationCompleted);
        }
        this.InvokeAsync("getProjectGroupData", new object[] {
                    sessionId,
                    projectGroupId}, this.getProjectGroupDataOperationCompleted, userState);
    }
    
    private void OngetProjectGroupDataOperationCompleted(object arg) {
        if ((this.getProjectGroupDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The result array is passed so the handler can read the group object.
            this.getProjectGroupDataCompleted(this, new getProjectGroupDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Sends a whole ProjectGroupSoapDO. It is typically the one returned by getProjectGroupData,
    /// edited and sent back; nothing is returned.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void setProjectGroupData(string sessionId, ProjectGroupSoapDO projectGroupData) {
        // The object is serialized with SOAP encoding as a single parameter; this client does not
        // check the object or fill in missing fields.
        this.Invoke("setProjectGroupData", new object[] {
                    sessionId,
                    projectGroupData});
    }
    
    /// <summary>
    /// Begin half of setProjectGroupData; the object is serialized when the request is written, so
    /// changing it before the send completes may alter what is sent.
    /// </summary>
    public System.IAsyncResult BeginsetProjectGroupData(string sessionId, ProjectGroupSoapDO projectGroupData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setProjectGroupData", new object[] {
                    sessionId,
                    projectGroupData}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndsetProjectGroupData(System.IAsyncResult asyncResult) {
        // Only completes the call and rethrows errors.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void setProjectGroupDataAsync(string sessionId, ProjectGroupSoapDO projectGroupData) {
        // Null userState overload.
        this.setProjectGroupDataAsync(sessionId, projectGroupData, null);
    }
    
    /// <remarks/>
    public void setProjectGroupDataAsync(string sessionId, ProjectGroupSoapDO projectGroupData, object userState) {
        // Callback created on first use.
        if ((this.setProjectGroupDataOperationCompleted == null)) {
            this.setProjectGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProjectGroupDataOperationCompleted);
        }
        this.InvokeAsync("setProjectGroupData", new object[] {
                    sessionId,
                    projectGroupData}, this.setProjectGroupDataOperationCompleted, userState);
    }
    
    private void OnsetProjectGroupDataOperationCompleted(object arg) {
        if ((this.setProjectGroupDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Void result: the handler learns of success only through a null Error.
            this.setProjectGroupDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Grants group admin rights to every name in usernames in one call; void, so errors arrive as
    /// exceptions.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void addProjectGroupAdmins(string sessionId, string projectGroupId, string[] usernames) {
        this.Invoke("addProjectGroupAdmins", new object[] {
                    sessionId,
                    projectGroupId,
                    usernames});
    }
    
    /// <summary>
    /// Begin half of addProjectGroupAdmins.
    /// </summary>
    public System.IAsyncResult BeginaddProjectGroupAdmins(string sessionId, string projectGroupId, string[] usernames, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("addProjectGroupAdmins", new object[] {
                    sessionId,
                    projectGroupId,
                    usernames}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndaddProjectGroupAdmins(System.IAsyncResult asyncResult) {
        // Rethrows any error raised by the call.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void addProjectGroupAdminsAsync(string sessionId, string projectGroupId, string[] usernames) {
        // Null userState overload.
        this.addProjectGroupAdminsAsync(sessionId, projectGroupId, usernames, null);
    }
    
    /// <remarks/>
    public void addProjectGroupAdminsAsync(string sessionId, string projectGroupId, string[] usernames, object userState) {
        // Cached callback creation.
        if ((this.addProjectGroupAdminsOperationCompleted == null)) {
            this.addProjectGroupAdminsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProjectGroupAdminsOperationCompleted);
        }
        this.InvokeAsync("addProjectGroupAdmins", new object[] {
                    sessionId,
                    projectGroupId,
                    usernames}, this.addProjectGroupAdminsOperationCompleted, userState);
    }
    
    private void OnaddProjectGroupAdminsOperationCompleted(object arg) {
        if ((this.addProjectGroupAdminsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // No result values, so AsyncCompletedEventArgs suffices.
            this.addProjectGroupAdminsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Removal counterpart of addProjectGroupAdmins, taking the same parameters in the same order.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void removeProjectGroupAdmins(string sessionId, string projectGroupId, string[] usernames) {
        this.Invoke("removeProjectGroupAdmins", new object[] {
                    sessionId,
                    projectGroupId,
                    usernames});
    }
    
    /// <summary>
    /// Begin half of removeProjectGroupAdmins.
    /// </summary>
    public System.IAsyncResult BeginremoveProjectGroupAdmins(string sessionId, string projectGroupId, string[] usernames, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("removeProjectGroupAdmins", new object[] {
                    sessionId,
                    projectGroupId,
                    usernames}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndremoveProjectGroupAdmins(System.IAsyncResult asyncResult) {
        // Completes the call; errors surface here.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void removeProjectGroupAdminsAsync(string sessionId, string projectGroupId, string[] usernames) {
        // Null userState overload.
        this.removeProjectGroupAdminsAsync(sessionId, projectGroupId, usernames, null);
    }
    
    /// <remarks/>
    public void removeProjectGroupAdminsAsync(string sessionId, string projectGroupId, string[] usernames, object userState) {
        // Cached callback creation.
        if ((this.removeProjectGroupAdminsOperationCompleted == null)) {
            this.removeProjectGroupAdminsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProjectGroupAdminsOperationCompleted);
        }
        this.InvokeAsync("removeProjectGroupAdmins", new object[] {
                    sessionId,
                    projectGroupId,
                    usernames}, this.removeProjectGroupAdminsOperationCompleted, userState);
    }
    
    private void OnremoveProjectGroupAdminsOperationCompleted(object arg) {
        if ((this.removeProjectGroupAdminsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Handlers should check Error to know whether the admins were removed.
            this.removeProjectGroupAdminsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes a single userName rather than an array, so removing several members needs one call
    /// each.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void removeProjectGroupMember(string sessionId, string projectGroupId, string userName) {
        // Each call blocks for one full round trip.
        this.Invoke("removeProjectGroupMember", new object[] {
                    sessionId,
                    projectGroupId,
                    userName});
    }
    
    /// <summary>
    /// Begin half of removeProjectGroupMember.
    /// </summary>
    public System.IAsyncResult BeginremoveProjectGroupMember(string sessionId, string projectGroupId, string userName, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("removeProjectGroupMember", new object[] {
                    sessionId,
                    projectGroupId,
                    userName}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndremoveProjectGroupMember(System.IAsyncResult asyncResult) {
        // Completes the call and rethrows any fault.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void removeProjectGroupMemberAsync(string sessionId, string projectGroupId, string userName) {
        // Null userState overload.
        this.removeProjectGroupMemberAsync(sessionId, projectGroupId, userName, null);
    }
    
    /// <remarks/>
    public void removeProjectGroupMemberAsync(string sessionId, string projectGroupId, string userName, object userState) {
        // Cached callback creation.
        if ((this.removeProjectGroupMemberOperationCompleted == null)) {
            this.removeProjectGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProjectGroupMemberOperationCompleted);
        }
        this.InvokeAsync("removeProjectGroupMember", new object[] {
                    sessionId,
                    projectGroupId,
                    userName}, this.removeProjectGroupMemberOperationCompleted, userState);
    }
    
    private void OnremoveProjectGroupMemberOperationCompleted(object arg) {
        if ((this.removeProjectGroupMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Void operation, so only Error, Cancelled and UserState are reported.
            this.removeProjectGroupMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// RPC-style read of a group's member list from the getProjectGroupMemberListReturn element.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getProjectGroupMemberListReturn")]
    public ProjectGroupMemberSoapList getProjectGroupMemberList(string sessionId, string projectGroupId) {
        object[] results = this.Invoke("getProjectGroupMemberList", new object[] {
                    sessionId,
                    projectGroupId});
        // Element 0 is the member list, or null if the service returned none.
        return ((ProjectGroupMemberSoapList)(results[0]));
    }
    
    /// <summary>
    /// Begin half of getProjectGroupMemberList; the list is obtained with
    /// EndgetProjectGroupMemberList.
    /// </summary>
    public System.IAsyncResult BegingetProjectGroupMemberList(string sessionId, string projectGroupId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProjectGroupMemberList", new object[] {
                    sessionId,
                    projectGroupId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectGroupMemberSoapList EndgetProjectGroupMemberList(System.IAsyncResult asyncResult) {
        // EndInvoke waits for the response and throws any error raised during the call.
        object[] results = this.EndInvoke(asyncResult);
        // Same unpacking as the synchronous call: element 0 cast to the member list type.
        return ((ProjectGroupMemberSoapList)(results[0]));
    }
}
