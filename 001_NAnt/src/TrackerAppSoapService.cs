/*
 * Wraps a set of remote tracker operations as ordinary C# methods on a SOAP client proxy. Each
 * operation is exposed in up to three call styles: a blocking method built on Invoke, a Begin/End
 * pair built on BeginInvoke and EndInvoke, and event-based Async overloads built on InvokeAsync.
 * Every style packs its arguments into an object array in the operation's parameter order, and the
 * base class serializes that array into the request. Where an operation returns data, the caller
 * reads it from the first slot of the result array and casts it to the declared type. The event
 * style shares state through per-operation callback fields that are created on first use, while a
 * Begin call must later be matched by the End method of the same operation.
 */
using System.Xml.Serialization;
using System;

public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Starts addTextField without blocking the caller and returns the IAsyncResult that
    /// EndaddTextField needs. The callback runs when the response arrives, and asyncState comes
    /// back on that result's AsyncState.
    /// </summary>
    public System.IAsyncResult BeginaddTextField(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, System.AsyncCallback callback, object asyncState) {
        // The array is positional, so its order must match the operation's parameter list. If two
        // entries are swapped, such as displayColumns and displayLines, both still serialize as
        // ints but the server reads each under the other's name.
        return this.BeginInvoke("addTextField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    displayColumns,
                    displayLines,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    defaultValue}, callback, asyncState);
    }
    
    /// <summary>
    /// Pass only the IAsyncResult that BeginaddTextField returned. The call blocks until the
    /// exchange finishes and rethrows any fault or transport error. The operation returns nothing,
    /// so the result array is discarded.
    /// </summary>
    public void EndaddTextField(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <summary>
    /// Forwards a null userState to the full overload. The completion event then reports a null
    /// UserState, which leaves a caller with several outstanding addTextField calls no way to tell
    /// their completions apart.
    /// </summary>
    public void addTextFieldAsync(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue) {
        this.addTextFieldAsync(sessionId, trackerId, fieldName, displayColumns, displayLines, isRequired, isDisabled, isHiddenOnCreate, defaultValue, null);
    }
    
    public void addTextFieldAsync(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue, object userState) {
        // The completion delegate is created once per proxy instance and then reused on every
        // later call, so repeated calls don't allocate a new delegate.
        if ((this.addTextFieldOperationCompleted == null)) {
            this.addTextFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddTextFieldOperationCompleted);
        }
        // Returns at once. When the exchange ends, the base class hands an
        // InvokeCompletedEventArgs to the cached delegate through the synchronization context
        // captured by this call, so a call made on a UI thread completes on that thread.
        this.InvokeAsync("addTextField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    displayColumns,
                    displayLines,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    defaultValue}, this.addTextFieldOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs as the completion target of addTextFieldAsync and translates the library's argument
    /// object into the public completion event.
    /// </summary>
    private void OnaddTextFieldOperationCompleted(object arg) {
        // With no subscriber the outcome is dropped silently, including any error, so a failed
        // addTextField call made this way goes unnoticed.
        if ((this.addTextFieldCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // addTextField returns no value, so only Error, Cancelled and UserState are carried
            // over into plain AsyncCompletedEventArgs, and the Results array is ignored.
            this.addTextFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The attribute selects RPC-style SOAP with an empty action string, and it places the request
    /// and response wrappers in the service namespace. Invoke locates this metadata through the
    /// method name passed to it, so the name string and the method must stay in step.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void addSingleSelectField(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue) {
        // Blocks until the server replies, and a server fault is thrown as an exception from this
        // call. No return value is read. The fieldValues and defaultValue arguments go out
        // unchanged, because the proxy itself does no validation.
        this.Invoke("addSingleSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    fieldValues,
                    defaultValue});
    }
    
    /// <summary>
    /// This is the non-blocking form of addSingleSelectField. Its eight arguments keep the same
    /// order as the blocking method, and the returned IAsyncResult must be handed to
    /// EndaddSingleSelectField.
    /// </summary>
    public System.IAsyncResult BeginaddSingleSelectField(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("addSingleSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    fieldValues,
                    defaultValue}, callback, asyncState);
    }
    
    /// <summary>
    /// Waits for the call begun by BeginaddSingleSelectField to finish and surfaces its error, if
    /// any, as an exception. A void operation has nothing to return.
    /// </summary>
    public void EndaddSingleSelectField(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <summary>
    /// Convenience overload that supplies a null userState, with the consequences described for the
    /// other Async overloads.
    /// </summary>
    public void addSingleSelectFieldAsync(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue) {
        this.addSingleSelectFieldAsync(sessionId, trackerId, fieldName, isRequired, isDisabled, isHiddenOnCreate, fieldValues, defaultValue, null);
    }
    
    public void addSingleSelectFieldAsync(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, object userState) {
        // Lazily binds OnaddSingleSelectFieldOperationCompleted to this operation's cached
        // callback field, and later calls reuse the same delegate.
        if ((this.addSingleSelectFieldOperationCompleted == null)) {
            this.addSingleSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSingleSelectFieldOperationCompleted);
        }
        // The userState passed here is not sent to the server. It is only handed back on the
        // completion arguments so that the caller can match a result to its request.
        this.InvokeAsync("addSingleSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    fieldValues,
                    defaultValue}, this.addSingleSelectFieldOperationCompleted, userState);
    }
    
    /// <summary>
    /// Unpacks the completion of addSingleSelectFieldAsync and raises
    /// addSingleSelectFieldCompletedEvent. When nothing is subscribed, the result and any error are
    /// lost.
    /// </summary>
    private void OnaddSingleSelectFieldOperationCompleted(object arg) {
        if ((this.addSingleSelectFieldCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // As with the other void operations, the Results array is dropped and only the error,
            // the cancellation flag and the user state reach subscribers.
            this.addSingleSelectFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// This method uses the same RPC binding and namespaces as the other operations, and the base
    /// class finds this metadata by the name "addMultiSelectField".
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void addMultiSelectField(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues) {
        // Nine arguments are sent in order. displayLines is the only int and sits fourth, and the
        // two string arrays fieldValues and defaultValues are forwarded exactly as the caller
        // passed them.
        this.Invoke("addMultiSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    displayLines,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    fieldValues,
                    defaultValues});
    }
    
    /// <summary>
    /// Starts addMultiSelectField asynchronously. The argument order matches the blocking call, and
    /// callback and asyncState are passed through to BeginInvoke untouched.
    /// </summary>
    public System.IAsyncResult BeginaddMultiSelectField(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("addMultiSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    displayLines,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    fieldValues,
                    defaultValues}, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the call begun by BeginaddMultiSelectField, blocking if it is still running. Any
    /// fault from the server is rethrown here rather than in the Begin method.
    /// </summary>
    public void EndaddMultiSelectField(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <summary>
    /// Shorthand that passes a null userState to the full overload.
    /// </summary>
    public void addMultiSelectFieldAsync(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues) {
        this.addMultiSelectFieldAsync(sessionId, trackerId, fieldName, displayLines, isRequired, isDisabled, isHiddenOnCreate, fieldValues, defaultValues, null);
    }
    
    public void addMultiSelectFieldAsync(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, object userState) {
        // The callback field for this operation is filled only once, so every later
        // addMultiSelectFieldAsync call on this proxy shares the same delegate.
        if ((this.addMultiSelectFieldOperationCompleted == null)) {
            this.addMultiSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddMultiSelectFieldOperationCompleted);
        }
        // Queues the request and returns at once. The outcome arrives later through
        // OnaddMultiSelectFieldOperationCompleted.
        this.InvokeAsync("addMultiSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    displayLines,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    fieldValues,
                    defaultValues}, this.addMultiSelectFieldOperationCompleted, userState);
    }
    
    /// <summary>
    /// Converts the library's completion object for addMultiSelectField into the public event, and
    /// does nothing when no handler is attached.
    /// </summary>
    private void OnaddMultiSelectFieldOperationCompleted(object arg) {
        if ((this.addMultiSelectFieldCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.addMultiSelectFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The RPC binding mirrors the other operations, and the name given to Invoke must match this
    /// method for the metadata lookup to succeed.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void addUserSelectField(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter) {
        // The parameter order here differs from addMultiSelectField: defaultValues comes before
        // userFilter, and there is no list of selectable values. This array has to follow that
        // order.
        this.Invoke("addUserSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    displayLines,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    defaultValues,
                    userFilter});
    }
    
    /// <summary>
    /// Non-blocking form of addUserSelectField. The returned IAsyncResult goes to
    /// EndaddUserSelectField.
    /// </summary>
    public System.IAsyncResult BeginaddUserSelectField(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("addUserSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    displayLines,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    defaultValues,
                    userFilter}, callback, asyncState);
    }
    
    /// <summary>
    /// Blocks until the begun call ends and rethrows any failure. There is no return value.
    /// </summary>
    public void EndaddUserSelectField(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <summary>
    /// Delegates with a null userState, so completions can't be correlated per call.
    /// </summary>
    public void addUserSelectFieldAsync(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter) {
        this.addUserSelectFieldAsync(sessionId, trackerId, fieldName, displayLines, isRequired, isDisabled, isHiddenOnCreate, defaultValues, userFilter, null);
    }
    
    public void addUserSelectFieldAsync(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, object userState) {
        // The delegate is created on first use and cached in this operation's own field, separate
        // from the fields of the other operations.
        if ((this.addUserSelectFieldOperationCompleted == null)) {
            this.addUserSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserSelectFieldOperationCompleted);
        }
        // Packs the same nine arguments as the blocking call and returns without waiting for the
        // server.
        this.InvokeAsync("addUserSelectField", new object[] {
                    sessionId,
                    trackerId,
                    fieldName,
                    displayLines,
                    isRequired,
                    isDisabled,
                    isHiddenOnCreate,
                    defaultValues,
                    userFilter}, this.addUserSelectFieldOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises addUserSelectFieldCompletedEvent with the error, cancellation flag and user state,
    /// and only does so when at least one handler is attached.
    /// </summary>
    private void OnaddUserSelectFieldOperationCompleted(object arg) {
        if ((this.addUserSelectFieldCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.addUserSelectFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The return attribute names the response element getFields2Return, which the deserializer
    /// reads the returned array from.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getFields2Return")]
    public TrackerField2SoapDO[] getFields2(string sessionId, string trackerId) {
        // Blocks for the reply. The result array's first slot holds the deserialized return value.
        object[] results = this.Invoke("getFields2", new object[] {
                    sessionId,
                    trackerId});
        // Casting a null reply yields null rather than an empty array, so callers must check for
        // null before iterating. A reply of another type throws InvalidCastException.
        return ((TrackerField2SoapDO[])(results[0]));
    }
    
    /// <summary>
    /// Starts getFields2 with only the session and tracker identifiers, and returns the handle that
    /// EndgetFields2 needs.
    /// </summary>
    public System.IAsyncResult BegingetFields2(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getFields2", new object[] {
                    sessionId,
                    trackerId}, callback, asyncState);
    }
    
    /// <summary>
    /// Unlike the void End methods, this one reads slot zero of the completed call's results and
    /// casts it to TrackerField2SoapDO[], the same way the blocking method does.
    /// </summary>
    public TrackerField2SoapDO[] EndgetFields2(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((TrackerField2SoapDO[])(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState on to the full overload.
    /// </summary>
    public void getFields2Async(string sessionId, string trackerId) {
        this.getFields2Async(sessionId, trackerId, null);
    }
    
    public void getFields2Async(string sessionId, string trackerId, object userState) {
        // Lazily creates and caches the completion delegate for getFields2.
        if ((this.getFields2OperationCompleted == null)) {
            this.getFields2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFields2OperationCompleted);
        }
        // Returns immediately. The field array becomes available later through
        // getFields2CompletedEvent.
        this.InvokeAsync("getFields2", new object[] {
                    sessionId,
                    trackerId}, this.getFields2OperationCompleted, userState);
    }
    
    /// <summary>
    /// When no one has subscribed, the fetched fields are discarded along with any error.
    /// </summary>
    private void OngetFields2OperationCompleted(object arg) {
        if ((this.getFields2CompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The whole Results array is handed to getFields2CompletedEventArgs, so the typed
            // event arguments, not this handler, extract the returned fields.
            this.getFields2CompletedEvent(this, new getFields2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The response element is named getArtifactDetailList2Return, and the proxy uses the same RPC
    /// binding as every other operation here.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getArtifactDetailList2Return")]
    public ArtifactDetail2SoapList getArtifactDetailList2(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
        // All nine query inputs are forwarded unchanged: the column list, filters, sort keys, the
        // startIndex/maxRows pair and the two booleans. Paging and caching are decided by the
        // server, not by this proxy.
        object[] results = this.Invoke("getArtifactDetailList2", new object[] {
                    sessionId,
                    trackerId,
                    selectedColumns,
                    filters,
                    sortKeys,
                    startIndex,
                    maxRows,
                    exceptionIfExpiredCache,
                    forceNewQuery});
        // The reply is cast to ArtifactDetail2SoapList. As elsewhere, a null reply comes back as
        // null.
        return ((ArtifactDetail2SoapList)(results[0]));
    }
    
    /// <summary>
    /// Starts the same query without blocking. The argument order must stay identical to the
    /// blocking method, because the array is positional.
    /// </summary>
    public System.IAsyncResult BegingetArtifactDetailList2(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getArtifactDetailList2", new object[] {
                    sessionId,
                    trackerId,
                    selectedColumns,
                    filters,
                    sortKeys,
                    startIndex,
                    maxRows,
                    exceptionIfExpiredCache,
                    forceNewQuery}, callback, asyncState);
    }
    
    /// <summary>
    /// Reads and casts slot zero of the completed results, and rethrows if the query failed on the
    /// server.
    /// </summary>
    public ArtifactDetail2SoapList EndgetArtifactDetailList2(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ArtifactDetail2SoapList)(results[0]));
    }
    
    /// <summary>
    /// Convenience overload with a null userState.
    /// </summary>
    public void getArtifactDetailList2Async(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
        this.getArtifactDetailList2Async(sessionId, trackerId, selectedColumns, filters, sortKeys, startIndex, maxRows, exceptionIfExpiredCache, forceNewQuery, null);
    }
    
    public void getArtifactDetailList2Async(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, object userState) {
        // Caches the completion delegate for getArtifactDetailList2 the first time the async form
        // is used.
        if ((this.getArtifactDetailList2OperationCompleted == null)) {
            this.getArtifactDetailList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactDetailList2OperationCompleted);
        }
        // Sends the query in the background, and the user state comes back on the completion
        // arguments.
        this.InvokeAsync("getArtifactDetailList2", new object[] {
                    sessionId,
                    trackerId,
                    selectedColumns,
                    filters,
                    sortKeys,
                    startIndex,
                    maxRows,
                    exceptionIfExpiredCache,
                    forceNewQuery}, this.getArtifactDetailList2OperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the Results array in getArtifactDetailList2CompletedEventArgs for subscribers, and
    /// drops the outcome when none are attached.
    /// </summary>
    private void OngetArtifactDetailList2OperationCompleted(object arg) {
        if ((this.getArtifactDetailList2CompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getArtifactDetailList2CompletedEvent(this, new getArtifactDetailList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The return value is read from the findArtifactsReturn element of the RPC response.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("findArtifactsReturn")]
    public ArtifactSoapList findArtifacts(string sessionId, string queryString, string projectId, bool searchAttachments) {
        // Sends the query string, the project id and the searchAttachments flag in that order,
        // then waits for the reply.
        object[] results = this.Invoke("findArtifacts", new object[] {
                    sessionId,
                    queryString,
                    projectId,
                    searchAttachments});
        // The reply is cast to ArtifactSoapList, which is a different type from the detail list
        // returned by getArtifactDetailList2.
        return ((ArtifactSoapList)(results[0]));
    }
    
    /// <summary>
    /// Begins findArtifacts with four arguments plus the callback and state that BeginInvoke
    /// requires.
    /// </summary>
    public System.IAsyncResult BeginfindArtifacts(string sessionId, string queryString, string projectId, bool searchAttachments, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("findArtifacts", new object[] {
                    sessionId,
                    queryString,
                    projectId,
                    searchAttachments}, callback, asyncState);
    }
    
    /// <summary>
    /// Ends the search begun by BeginfindArtifacts and returns its ArtifactSoapList, or throws if
    /// the call failed.
    /// </summary>
    public ArtifactSoapList EndfindArtifacts(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ArtifactSoapList)(results[0]));
    }
    
    /// <summary>
    /// Supplies a null userState to the full overload.
    /// </summary>
    public void findArtifactsAsync(string sessionId, string queryString, string projectId, bool searchAttachments) {
        this.findArtifactsAsync(sessionId, queryString, projectId, searchAttachments, null);
    }
    
    public void findArtifactsAsync(string sessionId, string queryString, string projectId, bool searchAttachments, object userState) {
        // The search's completion delegate is created on the first call and reused after that.
        if ((this.findArtifactsOperationCompleted == null)) {
            this.findArtifactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindArtifactsOperationCompleted);
        }
        // Returns immediately. The matches are delivered through findArtifactsCompletedEvent.
        this.InvokeAsync("findArtifacts", new object[] {
                    sessionId,
                    queryString,
                    projectId,
                    searchAttachments}, this.findArtifactsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards the results to findArtifactsCompletedEvent wrapped in
    /// findArtifactsCompletedEventArgs, and does so only when a handler exists.
    /// </summary>
    private void OnfindArtifactsOperationCompleted(object arg) {
        if ((this.findArtifactsCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.findArtifactsCompletedEvent(this, new findArtifactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The return element is getArtifactData2Return, and the binding and namespaces match the other
    /// operations.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getArtifactData2Return")]
    public Artifact2SoapDO getArtifactData2(string sessionId, string artifactId) {
        // Fetches a single artifact by id and blocks until the reply arrives.
        object[] results = this.Invoke("getArtifactData2", new object[] {
                    sessionId,
                    artifactId});
        // Slot zero is cast to Artifact2SoapDO, which is the same type setArtifactData2 accepts. A
        // fetched object can therefore be edited and sent back.
        return ((Artifact2SoapDO)(results[0]));
    }
    
    /// <summary>
    /// Starts fetching one artifact asynchronously, and EndgetArtifactData2 collects it.
    /// </summary>
    public System.IAsyncResult BegingetArtifactData2(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getArtifactData2", new object[] {
                    sessionId,
                    artifactId}, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the fetched artifact from slot zero of the completed results, and rethrows on
    /// failure.
    /// </summary>
    public Artifact2SoapDO EndgetArtifactData2(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((Artifact2SoapDO)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void getArtifactData2Async(string sessionId, string artifactId) {
        this.getArtifactData2Async(sessionId, artifactId, null);
    }
    
    public void getArtifactData2Async(string sessionId, string artifactId, object userState) {
        // Creates the completion delegate for getArtifactData2 on first use.
        if ((this.getArtifactData2OperationCompleted == null)) {
            this.getArtifactData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactData2OperationCompleted);
        }
        // Sends the request without waiting, and the artifact arrives through
        // getArtifactData2CompletedEvent.
        this.InvokeAsync("getArtifactData2", new object[] {
                    sessionId,
                    artifactId}, this.getArtifactData2OperationCompleted, userState);
    }
    
    /// <summary>
    /// Packs the Results array into getArtifactData2CompletedEventArgs when a subscriber exists,
    /// and otherwise drops it.
    /// </summary>
    private void OngetArtifactData2OperationCompleted(object arg) {
        if ((this.getArtifactData2CompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getArtifactData2CompletedEvent(this, new getArtifactData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// No return attribute is present because the operation returns nothing. The RPC binding and
    /// namespaces match the other operations.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void setArtifactData2(string sessionId, Artifact2SoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
        // Sends the whole artifact object together with a comment and three attachment strings,
        // and blocks until the server acknowledges. The attachment values are forwarded even when
        // they are null.
        this.Invoke("setArtifactData2", new object[] {
                    sessionId,
                    artifactData,
                    comment,
                    attachmentFileName,
                    attachmentMimeType,
                    attachmentFileId});
    }
    
    /// <summary>
    /// Non-blocking form of setArtifactData2. The six arguments keep the blocking method's order.
    /// </summary>
    public System.IAsyncResult BeginsetArtifactData2(string sessionId, Artifact2SoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setArtifactData2", new object[] {
                    sessionId,
                    artifactData,
                    comment,
                    attachmentFileName,
                    attachmentMimeType,
                    attachmentFileId}, callback, asyncState);
    }
    
    /// <summary>
    /// Waits for the update to finish and rethrows any server fault. No data comes back.
    /// </summary>
    public void EndsetArtifactData2(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void setArtifactData2Async(string sessionId, Artifact2SoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
        this.setArtifactData2Async(sessionId, artifactData, comment, attachmentFileName, attachmentMimeType, attachmentFileId, null);
    }
    
    public void setArtifactData2Async(string sessionId, Artifact2SoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId, object userState) {
        // Caches this operation's completion delegate the first time it is needed.
        if ((this.setArtifactData2OperationCompleted == null)) {
            this.setArtifactData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactData2OperationCompleted);
        }
        // Queues the update and returns. Its success or failure is reported only through
        // setArtifactData2CompletedEvent.
        this.InvokeAsync("setArtifactData2", new object[] {
                    sessionId,
                    artifactData,
                    comment,
                    attachmentFileName,
                    attachmentMimeType,
                    attachmentFileId}, this.setArtifactData2OperationCompleted, userState);
    }
    
    /// <summary>
    /// If nothing is subscribed, a failed update sent through setArtifactData2Async produces no
    /// visible error at all.
    /// </summary>
    private void OnsetArtifactData2OperationCompleted(object arg) {
        if ((this.setArtifactData2CompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Only the error, the cancellation flag and the user state are passed on, because the
            // update has no result.
            this.setArtifactData2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The created artifact comes back in the createArtifact2Return element of the response.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createArtifact2Return")]
    public Artifact2SoapDO createArtifact2(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
        // Nineteen arguments are sent positionally. The three ints (priority, estimatedEffort,
        // remainingEffort) and the autosumming bool are value types, so they are always sent and
        // can't be left null; flexFields carries values for fields outside this fixed list.
        object[] results = this.Invoke("createArtifact2", new object[] {
                    sessionId,
                    trackerId,
                    title,
                    description,
                    group,
                    category,
                    status,
                    customer,
                    priority,
                    estimatedEffort,
                    remainingEffort,
                    autosumming,
                    assignedUsername,
                    releaseId,
                    planningFolderId,
                    flexFields,
                    attachmentFileName,
                    attachmentMimeType,
                    attachmentFileId});
        // Returns the server's copy of the new artifact as Artifact2SoapDO, or null if the reply
        // slot is empty.
        return ((Artifact2SoapDO)(results[0]));
    }
    
    /// <summary>
    /// Starts the create call without blocking. Keeping the nineteen entries in the same order as
    /// the blocking method is the only thing that ties each value to its parameter.
    /// </summary>
    public System.IAsyncResult BegincreateArtifact2(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createArtifact2", new object[] {
                    sessionId,
                    trackerId,
                    title,
                    description,
                    group,
                    category,
                    status,
                    customer,
                    priority,
                    estimatedEffort,
                    remainingEffort,
                    autosumming,
                    assignedUsername,
                    releaseId,
                    planningFolderId,
                    flexFields,
                    attachmentFileName,
                    attachmentMimeType,
                    attachmentFileId}, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the created artifact from the completed call, and rethrows if creation failed.
    /// </summary>
    public Artifact2SoapDO EndcreateArtifact2(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((Artifact2SoapDO)(results[0]));
    }
    
    /// <summary>
    /// Convenience overload that appends a null userState after the nineteen arguments.
    /// </summary>
    public void createArtifact2Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
        this.createArtifact2Async(sessionId, trackerId, title, description, group, category, status, customer, priority, estimatedEffort, remainingEffort, autosumming, assignedUsername, releaseId, planningFolderId, flexFields, attachmentFileName, attachmentMimeType, attachmentFileId, null);
    }
    
    public void createArtifact2Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId, object userState) {
        // Lazily binds OncreateArtifact2OperationCompleted to this operation's callback field and
        // keeps it for later calls.
        if ((this.createArtifact2OperationCompleted == null)) {
            this.createArtifact2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifact2OperationCompleted);
        }
        // Sends the create request in the background and returns at once. The created artifact is
        // delivered only through the cached completion delegate.
        this.InvokeAsync("createArtifact2", new object[] {
                    sessionId,
                    trackerId,
                    title,
                    description,
                    group,
                    category,
                    status,
                    customer,
                    priority,
                    estimatedEffort,
                    remainingEffort,
                    autosumming,
                    assignedUsername,
                    releaseId,
                    planningFolderId,
                    flexFields,
                    attachmentFileName,
                    attachmentMimeType,
                    attachmentFileId}, this.createArtifact2OperationCompleted, userState);
    }
}
