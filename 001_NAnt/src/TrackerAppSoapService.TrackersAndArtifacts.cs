/*
 * Client-side proxy calls for a SOAP web service's tracker and artifact operations, each offered
 * three ways through the base SoapHttpClientProtocol: a blocking call, a Begin/End pair, and an
 * event-based Async method with a completion handler. The blocking and Begin calls put their
 * arguments into an object array in parameter order and pass it to the base class with the
 * operation name. The base class serializes an RPC-style request and returns the response values
 * as an array, whose first element is cast to the return type. Each Async method creates its
 * SendOrPostCallback once, keeps it on the instance and reuses it, and that callback turns the
 * base class's InvokeCompletedEventArgs into a public completion event. Every remote operation
 * here takes a session id as its first argument.
 */
using System.Web.Services.Protocols;

public partial class TrackerAppSoapService : SoapHttpClientProtocol {
    /// <summary>
    /// Completion events for the event-based asynchronous pattern. Subscribers receive the outcome
    /// of an Async call, including any error, instead of a return value.
    /// </summary>
    public event getArtifactList3CompletedEventHandler getArtifactList3Completed;
    public event getArtifactList2CompletedEventHandler getArtifactList2Completed;
    public event getCrossTrackerArtifactList2CompletedEventHandler getCrossTrackerArtifactList2Completed;
    public event getCrossTrackerArtifactListCompletedEventHandler getCrossTrackerArtifactListCompleted;
    public event getArtifactDetailList3CompletedEventHandler getArtifactDetailList3Completed;
    public event findArtifacts3CompletedEventHandler findArtifacts3Completed;
    public event findArtifacts2CompletedEventHandler findArtifacts2Completed;
    public event getArtifactData3CompletedEventHandler getArtifactData3Completed;
    public event setArtifactData3CompletedEventHandler setArtifactData3Completed;
    public event createArtifact3CompletedEventHandler createArtifact3Completed;
    public event moveArtifact3CompletedEventHandler moveArtifact3Completed;
    public event copyWorkflowTransitions2CompletedEventHandler copyWorkflowTransitions2Completed;
    public event getChildDependency2ListCompletedEventHandler getChildDependency2ListCompleted;
    public event getParentDependency2ListCompletedEventHandler getParentDependency2ListCompleted;
    public event reorderTrackersCompletedEventHandler reorderTrackersCompleted;
    /// <summary>
    /// Marks the method as an RPC-style SOAP operation whose request and response elements are
    /// qualified with the given service namespace, so both strings must match what the server
    /// expects.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getFieldsReturn")]
    public TrackerFieldSoapDO[] getFields(string sessionId, string trackerId) {
        // Invoke looks up this proxy method's SOAP metadata by the name string, so the string must
        // stay equal to the method name. Arguments are serialized by position, so the array must
        // list them in parameter order. The call blocks until the response arrives and throws if
        // the server returns a fault.
        object[] results = base.Invoke("getFields", new object[] {
            sessionId,
            trackerId});
        // results[0] holds the deserialized getFieldsReturn element. A null element casts to a
        // null array rather than throwing.
        return ((TrackerFieldSoapDO[])(results[0]));
    }
    /// <summary>
    /// Starts the same request without blocking. The callback runs on completion, and the returned
    /// IAsyncResult must be handed to EndgetFields to obtain the fields or the failure.
    /// </summary>
    public System.IAsyncResult BegingetFields(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
        return base.BeginInvoke("getFields", new object[] {
            sessionId,
            trackerId}, callback, asyncState);
    }
    public TrackerFieldSoapDO[] EndgetFields(System.IAsyncResult asyncResult) {
        // EndInvoke waits if the call is still running and rethrows any fault or transport error,
        // so failures of BegingetFields only surface here.
        object[] results = base.EndInvoke(asyncResult);
        return ((TrackerFieldSoapDO[])(results[0]));
    }
    public void getFieldsAsync(string sessionId, string trackerId) {
        // Passes null user state. The base class tracks outstanding async calls by user state, so
        // overlapping calls need distinct user state objects.
        this.getFieldsAsync(sessionId, trackerId, null);
    }
    public void getFieldsAsync(string sessionId, string trackerId, object userState) {
        // The callback delegate is created on first use and kept on the instance, so later calls
        // reuse it instead of allocating a new one.
        if ((this.getFieldsOperationCompleted == null)) {
            this.getFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFieldsOperationCompleted);
        }
        // Returns at once. On completion the base class posts the stored callback through the
        // synchronization context captured when the call began, so handlers run in the starting
        // context, such as a UI thread.
        this.InvokeAsync("getFields", new object[] {
            sessionId,
            trackerId}, this.getFieldsOperationCompleted, userState);
    }
    /// <summary>
    /// Republishes the base class's completion data as getFieldsCompleted. With no subscriber, the
    /// result and any error are dropped silently.
    /// </summary>
    private void OngetFieldsOperationCompleted(object arg) {
        if ((this.getFieldsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The typed args wrap the whole Results array together with the error, cancellation
            // flag and user state, so a handler should check Error before reading the result.
            this.getFieldsCompleted(this, new getFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void setField(string sessionId, string objectId, TrackerFieldSoapDO fieldData) {
        // No response value is read, but Invoke still throws on a fault, so returning normally
        // means the server accepted the field data for objectId.
        base.Invoke("setField", new object[] {
            sessionId,
            objectId,
            fieldData});
    }
    /// <summary>
    /// Argument order must match setField's parameters exactly, because the same metadata lookup by
    /// name is used for the asynchronous request.
    /// </summary>
    public System.IAsyncResult BeginsetField(string sessionId, string objectId, TrackerFieldSoapDO fieldData, System.AsyncCallback callback, object asyncState) {
        return base.BeginInvoke("setField", new object[] {
            sessionId,
            objectId,
            fieldData}, callback, asyncState);
    }
    /// <summary>
    /// Must still be called although nothing is returned, because it is where an error from
    /// BeginsetField is rethrown.
    /// </summary>
    public void EndsetField(System.IAsyncResult asyncResult) {
        base.EndInvoke(asyncResult);
    }
    public void setFieldAsync(string sessionId, string objectId, TrackerFieldSoapDO fieldData) {
        // Delegates with null user state, so the same one-outstanding-call limit applies as for
        // the other parameterless overloads.
        this.setFieldAsync(sessionId, objectId, fieldData, null);
    }
    public void setFieldAsync(string sessionId, string objectId, TrackerFieldSoapDO fieldData, object userState) {
        // Lazily creates the shared completion callback for setField the first time any
        // setFieldAsync call runs.
        if ((this.setFieldOperationCompleted == null)) {
            this.setFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFieldOperationCompleted);
        }
        // The fieldData object is serialized as part of the request when the call is sent. It
        // travels third, after the session and object ids.
        this.InvokeAsync("setField", new object[] {
            sessionId,
            objectId,
            fieldData}, this.setFieldOperationCompleted, userState);
    }
    /// <summary>
    /// Runs in the captured context after the setField request finishes, and forwards the outcome
    /// only if a handler is attached.
    /// </summary>
    private void OnsetFieldOperationCompleted(object arg) {
        if ((this.setFieldCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // A void operation has no results, so plain AsyncCompletedEventArgs carries only
            // error, cancellation and user state.
            this.setFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void copyWorkflowTransitions(string sessionId, string srcTrackerId, string dstTrackerId) {
        // Source and destination ids are both strings, so the compiler cannot catch a swap.
        // Reversing them in the array would send each id under the other's parameter name.
        base.Invoke("copyWorkflowTransitions", new object[] {
            sessionId,
            srcTrackerId,
            dstTrackerId});
    }
    public System.IAsyncResult BegincopyWorkflowTransitions(string sessionId, string srcTrackerId, string dstTrackerId, System.AsyncCallback callback, object asyncState) {
        // Same positional layout as the blocking call, with callback and state passed separately
        // to the base class rather than in the argument array.
        return base.BeginInvoke("copyWorkflowTransitions", new object[] {
            sessionId,
            srcTrackerId,
            dstTrackerId}, callback, asyncState);
    }
    /// <summary>
    /// Only observes completion and rethrows any failure, since the operation returns nothing.
    /// </summary>
    public void EndcopyWorkflowTransitions(System.IAsyncResult asyncResult) {
        base.EndInvoke(asyncResult);
    }
    public void copyWorkflowTransitionsAsync(string sessionId, string srcTrackerId, string dstTrackerId) {
        // Null user state again, so two copy requests started through this overload must not
        // overlap.
        this.copyWorkflowTransitionsAsync(sessionId, srcTrackerId, dstTrackerId, null);
    }
    public void copyWorkflowTransitionsAsync(string sessionId, string srcTrackerId, string dstTrackerId, object userState) {
        // One callback per operation: copy requests share this delegate, distinct from every other
        // operation's.
        if ((this.copyWorkflowTransitionsOperationCompleted == null)) {
            this.copyWorkflowTransitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyWorkflowTransitionsOperationCompleted);
        }
        // The operation name string selects the method metadata here too, and must stay in step
        // with copyWorkflowTransitions.
        this.InvokeAsync("copyWorkflowTransitions", new object[] {
            sessionId,
            srcTrackerId,
            dstTrackerId}, this.copyWorkflowTransitionsOperationCompleted, userState);
    }
    /// <summary>
    /// Converts the base completion args into the copyWorkflowTransitionsCompleted event.
    /// </summary>
    private void OncopyWorkflowTransitionsOperationCompleted(object arg) {
        if ((this.copyWorkflowTransitionsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Uses AsyncCompletedEventArgs because there is no result to carry.
            this.copyWorkflowTransitionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createTrackerReturn")]
    public TrackerSoapDO createTracker(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription) {
        // projectId, trackerName, trackerTitle and trackerDescription are all strings, so a
        // misordered entry compiles and is silently sent under the wrong name.
        object[] results = base.Invoke("createTracker", new object[] {
            sessionId,
            projectId,
            trackerName,
            trackerTitle,
            trackerDescription});
        // Returns the tracker object deserialized from createTrackerReturn, which reflects what
        // the server created rather than echoing the inputs.
        return ((TrackerSoapDO)(results[0]));
    }
    public System.IAsyncResult BegincreateTracker(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, System.AsyncCallback callback, object asyncState) {
        // Mirrors the blocking argument array. The five strings must keep the declared order.
        return base.BeginInvoke("createTracker", new object[] {
            sessionId,
            projectId,
            trackerName,
            trackerTitle,
            trackerDescription}, callback, asyncState);
    }
    /// <summary>
    /// Blocks until the create finishes if needed and rethrows its error before casting the first
    /// result to TrackerSoapDO.
    /// </summary>
    public TrackerSoapDO EndcreateTracker(System.IAsyncResult asyncResult) {
        object[] results = base.EndInvoke(asyncResult);
        return ((TrackerSoapDO)(results[0]));
    }
    public void createTrackerAsync(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription) {
        // Forwards with null user state to the overload that does the work.
        this.createTrackerAsync(sessionId, projectId, trackerName, trackerTitle, trackerDescription, null);
    }
    public void createTrackerAsync(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, object userState) {
        // Creates and caches the createTracker completion delegate on first use.
        if ((this.createTrackerOperationCompleted == null)) {
            this.createTrackerOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTrackerOperationCompleted);
        }
        // Starts the create without blocking. The new tracker reaches the caller only through
        // createTrackerCompleted.
        this.InvokeAsync("createTracker", new object[] {
            sessionId,
            projectId,
            trackerName,
            trackerTitle,
            trackerDescription}, this.createTrackerOperationCompleted, userState);
    }
    /// <summary>
    /// Raises createTrackerCompleted with the typed args only when a handler is attached.
    /// </summary>
    private void OncreateTrackerOperationCompleted(object arg) {
        if ((this.createTrackerCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is passed whole so the typed args can expose the created tracker, while
            // Error reports a failed create.
            this.createTrackerCompleted(this, new createTrackerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createArtifactReturn")]
    public ArtifactSoapDO createArtifact(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedHours, string assignedUsername, string releaseId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
        // Sixteen positional arguments, mostly adjacent strings, with priority and estimatedHours
        // boxed as ints. Any reordering of the strings compiles but sends values under the wrong
        // names. flexFields carries the extra field values as one object, and the three attachment
        // strings go last.
        object[] results = base.Invoke("createArtifact", new object[] {
            sessionId,
            trackerId,
            title,
            description,
            group,
            category,
            status,
            customer,
            priority,
            estimatedHours,
            assignedUsername,
            releaseId,
            flexFields,
            attachmentFileName,
            attachmentMimeType,
            attachmentFileId});
        // Returns the artifact deserialized from createArtifactReturn as the server stored it.
        return ((ArtifactSoapDO)(results[0]));
    }
    public System.IAsyncResult BegincreateArtifact(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedHours, string assignedUsername, string releaseId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId, System.AsyncCallback callback, object asyncState) {
        // Same sixteen-entry array as the blocking call. Callback and state stay outside it.
        return base.BeginInvoke("createArtifact", new object[] {
            sessionId,
            trackerId,
            title,
            description,
            group,
            category,
            status,
            customer,
            priority,
            estimatedHours,
            assignedUsername,
            releaseId,
            flexFields,
            attachmentFileName,
            attachmentMimeType,
            attachmentFileId}, callback, asyncState);
    }
    /// <summary>
    /// Rethrows any failure of BegincreateArtifact, then casts the first result to the created
    /// artifact.
    /// </summary>
    public ArtifactSoapDO EndcreateArtifact(System.IAsyncResult asyncResult) {
        object[] results = base.EndInvoke(asyncResult);
        return ((ArtifactSoapDO)(results[0]));
    }
    public void createArtifactAsync(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedHours, string assignedUsername, string releaseId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
        // Supplies null user state, so overlapping artifact creations must use the overload that
        // takes one.
        this.createArtifactAsync(sessionId, trackerId, title, description, group, category, status, customer, priority, estimatedHours, assignedUsername, releaseId, flexFields, attachmentFileName, attachmentMimeType, attachmentFileId, null);
    }
    public void createArtifactAsync(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedHours, string assignedUsername, string releaseId, SoapFieldValues flexFields, string attachmentFileName, string attachmentMimeType, string attachmentFileId, object userState) {
        // Caches the createArtifact completion delegate on first use.
        if ((this.createArtifactOperationCompleted == null)) {
            this.createArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifactOperationCompleted);
        }
        // Argument array identical in order to createArtifact. Completion is reported through the
        // cached callback.
        this.InvokeAsync("createArtifact", new object[] {
            sessionId,
            trackerId,
            title,
            description,
            group,
            category,
            status,
            customer,
            priority,
            estimatedHours,
            assignedUsername,
            releaseId,
            flexFields,
            attachmentFileName,
            attachmentMimeType,
            attachmentFileId}, this.createArtifactOperationCompleted, userState);
    }
    /// <summary>
    /// Turns the base completion data into createArtifactCompleted.
    /// </summary>
    private void OncreateArtifactOperationCompleted(object arg) {
        if ((this.createArtifactCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Typed args carry the Results array so handlers can read the new artifact after
            // checking Error.
            this.createArtifactCompleted(this, new createArtifactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getArtifactDataReturn")]
    public ArtifactSoapDO getArtifactData(string sessionId, string artifactId) {
        // Fetches one artifact by id. The server's reply element is getArtifactDataReturn.
        object[] results = base.Invoke("getArtifactData", new object[] {
            sessionId,
            artifactId});
        // A missing result element casts to null rather than throwing. A server fault has already
        // been thrown by Invoke.
        return ((ArtifactSoapDO)(results[0]));
    }
    public System.IAsyncResult BegingetArtifactData(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form. Pair it with EndgetArtifactData on the returned IAsyncResult.
        return base.BeginInvoke("getArtifactData", new object[] {
            sessionId,
            artifactId}, callback, asyncState);
    }
    public ArtifactSoapDO EndgetArtifactData(System.IAsyncResult asyncResult) {
        // Waits for and unpacks the asynchronous fetch, rethrowing its error.
        object[] results = base.EndInvoke(asyncResult);
        return ((ArtifactSoapDO)(results[0]));
    }
    public void getArtifactDataAsync(string sessionId, string artifactId) {
        // Null user state, so only one such fetch through this overload may be pending at a time.
        this.getArtifactDataAsync(sessionId, artifactId, null);
    }
    public void getArtifactDataAsync(string sessionId, string artifactId, object userState) {
        // First call creates the completion delegate, and later calls reuse it.
        if ((this.getArtifactDataOperationCompleted == null)) {
            this.getArtifactDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactDataOperationCompleted);
        }
        // Starts the fetch. The artifact arrives through getArtifactDataCompleted.
        this.InvokeAsync("getArtifactData", new object[] {
            sessionId,
            artifactId}, this.getArtifactDataOperationCompleted, userState);
    }
    /// <summary>
    /// Handler for the fetch. It forwards the outcome only if getArtifactDataCompleted has
    /// subscribers.
    /// </summary>
    private void OngetArtifactDataOperationCompleted(object arg) {
        if ((this.getArtifactDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The artifact sits in the Results array inside the typed args and is meaningful only
            // when Error is null.
            this.getArtifactDataCompleted(this, new getArtifactDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void setArtifactData(string sessionId, ArtifactSoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
        // Sends the whole artifact object plus a comment and attachment name, MIME type and file
        // id, in that order. Nothing is returned, so success is known only because no exception
        // was thrown.
        base.Invoke("setArtifactData", new object[] {
            sessionId,
            artifactData,
            comment,
            attachmentFileName,
            attachmentMimeType,
            attachmentFileId});
    }
    public System.IAsyncResult BeginsetArtifactData(string sessionId, ArtifactSoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId, System.AsyncCallback callback, object asyncState) {
        // Same six-entry array as setArtifactData. Callback and state go to BeginInvoke
        // separately.
        return base.BeginInvoke("setArtifactData", new object[] {
            sessionId,
            artifactData,
            comment,
            attachmentFileName,
            attachmentMimeType,
            attachmentFileId}, callback, asyncState);
    }
    public void EndsetArtifactData(System.IAsyncResult asyncResult) {
        // The only place an update started by BeginsetArtifactData can report a failure.
        base.EndInvoke(asyncResult);
    }
    public void setArtifactDataAsync(string sessionId, ArtifactSoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
        // Forwards with null user state, with the same one-pending-call limit as the other short
        // overloads.
        this.setArtifactDataAsync(sessionId, artifactData, comment, attachmentFileName, attachmentMimeType, attachmentFileId, null);
    }
    public void setArtifactDataAsync(string sessionId, ArtifactSoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId, object userState) {
        // Creates the setArtifactData completion delegate once.
        if ((this.setArtifactDataOperationCompleted == null)) {
            this.setArtifactDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactDataOperationCompleted);
        }
        // Starts the update without blocking, with the same argument order as the blocking call.
        this.InvokeAsync("setArtifactData", new object[] {
            sessionId,
            artifactData,
            comment,
            attachmentFileName,
            attachmentMimeType,
            attachmentFileId}, this.setArtifactDataOperationCompleted, userState);
    }
    /// <summary>
    /// Publishes completion of the update through setArtifactDataCompleted when handled.
    /// </summary>
    private void OnsetArtifactDataOperationCompleted(object arg) {
        if ((this.setArtifactDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Plain AsyncCompletedEventArgs is used because the update returns no data.
            this.setArtifactDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getTrackerDataReturn")]
    public TrackerSoapDO getTrackerData(string sessionId, string trackerId) {
        // Retrieves one tracker's data by id, read back from getTrackerDataReturn.
        object[] results = base.Invoke("getTrackerData", new object[] {
            sessionId,
            trackerId});
        // Casts the single returned value to TrackerSoapDO. A null element yields null.
        return ((TrackerSoapDO)(results[0]));
    }
    public System.IAsyncResult BegingetTrackerData(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
        // Asynchronous start of the same fetch. Results come from EndgetTrackerData.
        return base.BeginInvoke("getTrackerData", new object[] {
            sessionId,
            trackerId}, callback, asyncState);
    }
    public TrackerSoapDO EndgetTrackerData(System.IAsyncResult asyncResult) {
        // Blocks until the fetch is done if needed, rethrows its error, then unpacks the tracker.
        object[] results = base.EndInvoke(asyncResult);
        return ((TrackerSoapDO)(results[0]));
    }
    public void getTrackerDataAsync(string sessionId, string trackerId) {
        // Uses null user state, so overlapping fetches need the other overload.
        this.getTrackerDataAsync(sessionId, trackerId, null);
    }
    public void getTrackerDataAsync(string sessionId, string trackerId, object userState) {
        // Delegate for tracker-data completion, created once per proxy instance.
        if ((this.getTrackerDataOperationCompleted == null)) {
            this.getTrackerDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTrackerDataOperationCompleted);
        }
        // Non-blocking fetch whose tracker is delivered through getTrackerDataCompleted.
        this.InvokeAsync("getTrackerData", new object[] {
            sessionId,
            trackerId}, this.getTrackerDataOperationCompleted, userState);
    }
    /// <summary>
    /// Raises getTrackerDataCompleted only when someone is listening. Otherwise the result is lost.
    /// </summary>
    private void OngetTrackerDataOperationCompleted(object arg) {
        if ((this.getTrackerDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes the whole Results array so the typed args can expose the tracker, alongside
            // error and cancellation state.
            this.getTrackerDataCompleted(this, new getTrackerDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void setArtifactRank(string sessionId, string planningFolderId, string artfToRankId, string artfBeforeId, string artfAfterId) {
        // Sends the planning folder id, the id of the artifact being ranked, then the ids named
        // before and after it. All are strings, so their array order alone decides which parameter
        // each value fills.
        base.Invoke("setArtifactRank", new object[] {
            sessionId,
            planningFolderId,
            artfToRankId,
            artfBeforeId,
            artfAfterId});
    }
    public System.IAsyncResult BeginsetArtifactRank(string sessionId, string planningFolderId, string artfToRankId, string artfBeforeId, string artfAfterId, System.AsyncCallback callback, object asyncState) {
        // Same five-entry layout as setArtifactRank, followed by callback and state.
        return base.BeginInvoke("setArtifactRank", new object[] {
            sessionId,
            planningFolderId,
            artfToRankId,
            artfBeforeId,
            artfAfterId}, callback, asyncState);
    }
    public void EndsetArtifactRank(System.IAsyncResult asyncResult) {
        // Rethrows any failure of the ranking call. No value is returned.
        base.EndInvoke(asyncResult);
    }
    public void setArtifactRankAsync(string sessionId, string planningFolderId, string artfToRankId, string artfBeforeId, string artfAfterId) {
        // Null user state forwards to the full overload.
        this.setArtifactRankAsync(sessionId, planningFolderId, artfToRankId, artfBeforeId, artfAfterId, null);
    }
    public void setArtifactRankAsync(string sessionId, string planningFolderId, string artfToRankId, string artfBeforeId, string artfAfterId, object userState) {
        // Builds the setArtifactRank completion delegate on first use and keeps it.
        if ((this.setArtifactRankOperationCompleted == null)) {
            this.setArtifactRankOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactRankOperationCompleted);
        }
        // Starts the ranking call without blocking. The outcome is reported through
        // setArtifactRankCompleted.
        this.InvokeAsync("setArtifactRank", new object[] {
            sessionId,
            planningFolderId,
            artfToRankId,
            artfBeforeId,
            artfAfterId}, this.setArtifactRankOperationCompleted, userState);
    }
    /// <summary>
    /// Forwards ranking completion to subscribers, if any.
    /// </summary>
    private void OnsetArtifactRankOperationCompleted(object arg) {
        if ((this.setArtifactRankCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // No result to deliver, so only error, cancellation and user state are passed on.
            this.setArtifactRankCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void setTrackerData(string sessionId, TrackerSoapDO trackerData) {
        // Sends the tracker object as the second argument. A normal return means no fault came
        // back.
        base.Invoke("setTrackerData", new object[] {
            sessionId,
            trackerData});
    }
    public System.IAsyncResult BeginsetTrackerData(string sessionId, TrackerSoapDO trackerData, System.AsyncCallback callback, object asyncState) {
        // Non-blocking form of setTrackerData, using the same two-entry argument array with
        // callback and state handled by the base class.
        return base.BeginInvoke("setTrackerData", new object[] {
            sessionId,
            trackerData}, callback, asyncState);
    }
}
