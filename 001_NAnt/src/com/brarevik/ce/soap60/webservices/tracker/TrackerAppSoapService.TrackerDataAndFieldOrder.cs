/*
 * Client-side proxy for a SOAP web service that manages trackers, tracker field layout and
 * artifacts. Each remote operation is offered four ways: a blocking call, a Begin/End pair, and an
 * event-based Async call with a private completion handler. Every variant packs its arguments into
 * an object array in parameter order and hands it, with the operation name, to the
 * SoapHttpClientProtocol base class, which serializes the RPC-encoded request and parses the
 * reply. Return values come back as element zero of a result array and are cast to the declared
 * type. The Async variants create one SendOrPostCallback per operation on first use, store it in a
 * field, and reuse it for later calls.
 */
namespace com.brarevik.ce.soap60.webservices.tracker {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Invoke locates this method by the name string, reads this attribute for the request and
        /// response wrapper namespaces and the empty SOAPAction, sends the six arguments and blocks
        /// until the reply arrives. A SOAP fault surfaces as a SoapException. The Begin and Async
        /// variants below pass the same name and reuse this method's metadata, so renaming this
        /// method without updating the string breaks all of them.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        public void setArtifactData(string sessionId, ArtifactSoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
            // The serializer pairs array entries with this method's parameters by position. The
            // four strings after artifactData would still compile if reordered, but each would
            // then be sent under the wrong parameter name.
            this.Invoke("setArtifactData", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId});
        }

        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback runs when the
        /// reply arrives, and asyncState comes back as the AsyncState of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginsetArtifactData(string sessionId, ArtifactSoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setArtifactData", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId}, callback, asyncState);
        }

        /// <summary>
        /// Needs the IAsyncResult returned by BeginsetArtifactData. It waits if the call is still
        /// running and rethrows any error from the call, which would otherwise go unseen.
        /// </summary>
        public void EndsetArtifactData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Passes a null userState, so handlers of the Completed event get no state to tell this
        /// call apart from others.
        /// </summary>
        public void setArtifactDataAsync(string sessionId, ArtifactSoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId) {
            this.setArtifactDataAsync(sessionId, artifactData, comment, attachmentFileName, attachmentMimeType, attachmentFileId, null);
        }

        public void setArtifactDataAsync(string sessionId, ArtifactSoapDO artifactData, string comment, string attachmentFileName, string attachmentMimeType, string attachmentFileId, object userState) {
            // The completion delegate is built only when the field is still null, so every later
            // Async call for this operation reuses the same SendOrPostCallback instance.
            if ((this.setArtifactDataOperationCompleted == null)) {
                this.setArtifactDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactDataOperationCompleted);
            }
            // InvokeAsync returns immediately. When the call ends, the base class posts the stored
            // delegate through the synchronization context captured at this call, so the Completed
            // event is raised there, for example on the UI thread of a forms application.
            this.InvokeAsync("setArtifactData", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachmentFileName,
                        attachmentMimeType,
                        attachmentFileId}, this.setArtifactDataOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured context. If nothing subscribes to setArtifactDataCompleted, the
        /// outcome is dropped, including any error.
        /// </summary>
        private void OnsetArtifactDataOperationCompleted(object arg) {
            if ((this.setArtifactDataCompleted != null)) {
                // The cast holds because the base class hands InvokeCompletedEventArgs to
                // callbacks registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // setArtifactData has no return value, so the plain AsyncCompletedEventArgs
                // forwards only the error, the cancel flag and the user state; Results is left
                // out.
                this.setArtifactDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Ten RPC parameters. displayLines and the three flags are value types, so they are boxed
        /// into the object array and sent as SOAP-encoded int and boolean values.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        public void addMultiSelectField(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText) {
            // fieldValues and defaultValues are both string arrays, so swapping them here would
            // compile and silently send each list under the other's name.
            this.Invoke("addMultiSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText});
        }

        /// <summary>
        /// Non-blocking form of addMultiSelectField. It takes the same ten arguments, followed by
        /// the callback and the state object that the IAsyncResult returns.
        /// </summary>
        public System.IAsyncResult BeginaddMultiSelectField(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addMultiSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText}, callback, asyncState);
        }

        /// <summary>
        /// Completes the call from BeginaddMultiSelectField. Because the operation returns nothing,
        /// its only job is to wait and to rethrow a failure.
        /// </summary>
        public void EndaddMultiSelectField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null userState to the overload that does the work.
        /// </summary>
        public void addMultiSelectFieldAsync(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText) {
            this.addMultiSelectFieldAsync(sessionId, trackerId, fieldName, displayLines, isRequired, isDisabled, isHiddenOnCreate, fieldValues, defaultValues, helpText, null);
        }

        public void addMultiSelectFieldAsync(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string[] defaultValues, string helpText, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation. Each
            // operation keeps its own field, so handlers never see a completion from another
            // operation.
            if ((this.addMultiSelectFieldOperationCompleted == null)) {
                this.addMultiSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddMultiSelectFieldOperationCompleted);
            }
            // Argument order here must stay identical to the blocking addMultiSelectField, because
            // InvokeAsync binds entries to that method's parameters by position.
            this.InvokeAsync("addMultiSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValues,
                        helpText}, this.addMultiSelectFieldOperationCompleted, userState);
        }

        /// <summary>
        /// Translates the base class completion into addMultiSelectFieldCompleted and does nothing
        /// when that event has no subscribers.
        /// </summary>
        private void OnaddMultiSelectFieldOperationCompleted(object arg) {
            if ((this.addMultiSelectFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is forwarded because the remote operation is void. A server fault
                // arrives in the Error property rather than as a thrown exception.
                this.addMultiSelectFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return attribute names the response element createTrackerReturn, and the
        /// deserializer looks for that element when reading the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createTrackerReturn")]
        public TrackerSoapDO createTracker(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon) {
            // Invoke returns an object array that holds the return value first, followed by any
            // out parameters. This operation has none, so the array carries a single entry.
            object[] results = this.Invoke("createTracker", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon});
            // A null result passes through the cast unchanged. An InvalidCastException occurs only
            // if the deserialized value is some other type.
            return ((TrackerSoapDO)(results[0]));
        }

        /// <summary>
        /// Non-blocking createTracker. The TrackerSoapDO is obtained later by passing the returned
        /// IAsyncResult to EndcreateTracker.
        /// </summary>
        public System.IAsyncResult BegincreateTracker(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTracker", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon}, callback, asyncState);
        }

        public TrackerSoapDO EndcreateTracker(System.IAsyncResult asyncResult) {
            // EndInvoke yields the same result array that Invoke would, so the tracker is again
            // element zero. A failed call throws here instead.
            object[] results = this.EndInvoke(asyncResult);
            return ((TrackerSoapDO)(results[0]));
        }

        public void createTrackerAsync(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon) {
            // Convenience overload with a null userState.
            this.createTrackerAsync(sessionId, projectId, trackerName, trackerTitle, trackerDescription, icon, null);
        }

        public void createTrackerAsync(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, object userState) {
            // Created once and then reused, like the other operations' completion delegates.
            if ((this.createTrackerOperationCompleted == null)) {
                this.createTrackerOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTrackerOperationCompleted);
            }
            // The six arguments follow the order of the blocking createTracker, which InvokeAsync
            // uses to name them in the request.
            this.InvokeAsync("createTracker", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon}, this.createTrackerOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for createTracker. It differs from the void operations in which
        /// event-args type it builds.
        /// </summary>
        private void OncreateTrackerOperationCompleted(object arg) {
            if ((this.createTrackerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the typed createTrackerCompletedEventArgs receives
                // invokeArgs.Results, so subscribers can read the created TrackerSoapDO from the
                // completion.
                this.createTrackerCompleted(this, new createTrackerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Four string parameters and no return value. separatorType and separatorLabel are passed
        /// as given, with no checks on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        public void addSeparator(string sessionId, string trackerId, string separatorType, string separatorLabel) {
            // All four entries are strings, so a reordering would compile and go unnoticed; keep
            // the order identical to the parameter list.
            this.Invoke("addSeparator", new object[] {
                        sessionId,
                        trackerId,
                        separatorType,
                        separatorLabel});
        }

        /// <summary>
        /// Begin form of addSeparator. Pair it with EndaddSeparator on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginaddSeparator(string sessionId, string trackerId, string separatorType, string separatorLabel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addSeparator", new object[] {
                        sessionId,
                        trackerId,
                        separatorType,
                        separatorLabel}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the addSeparator call and rethrows its error, if any.
        /// </summary>
        public void EndaddSeparator(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void addSeparatorAsync(string sessionId, string trackerId, string separatorType, string separatorLabel) {
            this.addSeparatorAsync(sessionId, trackerId, separatorType, separatorLabel, null);
        }

        /// <summary>
        /// Event-based addSeparator. The outcome arrives through addSeparatorCompleted, on the
        /// synchronization context current at this call.
        /// </summary>
        public void addSeparatorAsync(string sessionId, string trackerId, string separatorType, string separatorLabel, object userState) {
            if ((this.addSeparatorOperationCompleted == null)) {
                this.addSeparatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSeparatorOperationCompleted);
            }
            this.InvokeAsync("addSeparator", new object[] {
                        sessionId,
                        trackerId,
                        separatorType,
                        separatorLabel}, this.addSeparatorOperationCompleted, userState);
        }

        /// <summary>
        /// Drops the outcome when no handler is attached to addSeparatorCompleted.
        /// </summary>
        private void OnaddSeparatorOperationCompleted(object arg) {
            if ((this.addSeparatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSeparatorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removes a separator by layoutId. That is the same kind of id that reorderTrackerFields
        /// takes in its layoutIds array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteSeparator(string sessionId, string trackerId, string layoutId) {
            // Three string arguments, in the order trackerId then layoutId, matching the parameter
            // list.
            this.Invoke("deleteSeparator", new object[] {
                        sessionId,
                        trackerId,
                        layoutId});
        }

        /// <summary>
        /// Begin form of deleteSeparator. The state object is returned through the IAsyncResult's
        /// AsyncState.
        /// </summary>
        public System.IAsyncResult BegindeleteSeparator(string sessionId, string trackerId, string layoutId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteSeparator", new object[] {
                        sessionId,
                        trackerId,
                        layoutId}, callback, asyncState);
        }

        /// <summary>
        /// Completes BegindeleteSeparator and surfaces any fault as an exception.
        /// </summary>
        public void EnddeleteSeparator(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void deleteSeparatorAsync(string sessionId, string trackerId, string layoutId) {
            this.deleteSeparatorAsync(sessionId, trackerId, layoutId, null);
        }

        public void deleteSeparatorAsync(string sessionId, string trackerId, string layoutId, object userState) {
            // Lazily creates and caches the deleteSeparator completion delegate.
            if ((this.deleteSeparatorOperationCompleted == null)) {
                this.deleteSeparatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteSeparatorOperationCompleted);
            }
            this.InvokeAsync("deleteSeparator", new object[] {
                        sessionId,
                        trackerId,
                        layoutId}, this.deleteSeparatorOperationCompleted, userState);
        }

        /// <summary>
        /// Raises deleteSeparatorCompleted with error, cancel flag and user state, and no result.
        /// </summary>
        private void OndeleteSeparatorOperationCompleted(object arg) {
            if ((this.deleteSeparatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSeparatorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the tracker's fields as an OrderedTrackerFieldSoapList. The reply is read from
        /// the getOrderedTrackerFieldsReturn element named by the return attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getOrderedTrackerFieldsReturn")]
        public OrderedTrackerFieldSoapList getOrderedTrackerFields(string sessionId, string trackerId) {
            object[] results = this.Invoke("getOrderedTrackerFields", new object[] {
                        sessionId,
                        trackerId});
            // Element zero holds the list. A nil reply leaves the cast result as null, so callers
            // should not assume a list is present.
            return ((OrderedTrackerFieldSoapList)(results[0]));
        }

        public System.IAsyncResult BegingetOrderedTrackerFields(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            // Only the session and tracker ids are sent. The list comes back from
            // EndgetOrderedTrackerFields.
            return this.BeginInvoke("getOrderedTrackerFields", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }

        public OrderedTrackerFieldSoapList EndgetOrderedTrackerFields(System.IAsyncResult asyncResult) {
            // Same unpacking as the blocking call: the single result sits at index zero of the
            // EndInvoke array.
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderedTrackerFieldSoapList)(results[0]));
        }

        public void getOrderedTrackerFieldsAsync(string sessionId, string trackerId) {
            this.getOrderedTrackerFieldsAsync(sessionId, trackerId, null);
        }

        public void getOrderedTrackerFieldsAsync(string sessionId, string trackerId, object userState) {
            // The callback is created on first use and kept for later getOrderedTrackerFields
            // Async calls.
            if ((this.getOrderedTrackerFieldsOperationCompleted == null)) {
                this.getOrderedTrackerFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderedTrackerFieldsOperationCompleted);
            }
            this.InvokeAsync("getOrderedTrackerFields", new object[] {
                        sessionId,
                        trackerId}, this.getOrderedTrackerFieldsOperationCompleted, userState);
        }

        /// <summary>
        /// Typed completion for getOrderedTrackerFields. It is skipped entirely when there is no
        /// subscriber.
        /// </summary>
        private void OngetOrderedTrackerFieldsOperationCompleted(object arg) {
            if ((this.getOrderedTrackerFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes invokeArgs.Results into getOrderedTrackerFieldsCompletedEventArgs so
                // handlers receive the field list along with the error and state.
                this.getOrderedTrackerFieldsCompleted(this, new getOrderedTrackerFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends layoutIds as one SOAP-encoded string array. The order of its entries is the data
        /// itself, so the client sends it exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        public void reorderTrackerFields(string sessionId, string trackerId, string[] layoutIds) {
            // The layoutIds array is placed into the argument array as a single entry, not spread
            // out, so the serializer treats it as one array-typed parameter.
            this.Invoke("reorderTrackerFields", new object[] {
                        sessionId,
                        trackerId,
                        layoutIds});
        }

        /// <summary>
        /// Begin form of reorderTrackerFields. The array reference is stored in the argument array,
        /// so changing its contents before the request is serialized would change what gets sent.
        /// </summary>
        public System.IAsyncResult BeginreorderTrackerFields(string sessionId, string trackerId, string[] layoutIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reorderTrackerFields", new object[] {
                        sessionId,
                        trackerId,
                        layoutIds}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the reorder to finish and rethrows a failure from the server.
        /// </summary>
        public void EndreorderTrackerFields(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void reorderTrackerFieldsAsync(string sessionId, string trackerId, string[] layoutIds) {
            this.reorderTrackerFieldsAsync(sessionId, trackerId, layoutIds, null);
        }

        public void reorderTrackerFieldsAsync(string sessionId, string trackerId, string[] layoutIds, object userState) {
            // Lazily creates the reorderTrackerFields completion delegate, once per proxy
            // instance.
            if ((this.reorderTrackerFieldsOperationCompleted == null)) {
                this.reorderTrackerFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreorderTrackerFieldsOperationCompleted);
            }
            this.InvokeAsync("reorderTrackerFields", new object[] {
                        sessionId,
                        trackerId,
                        layoutIds}, this.reorderTrackerFieldsOperationCompleted, userState);
        }

        /// <summary>
        /// Posts reorderTrackerFieldsCompleted without a result, because the operation is void.
        /// </summary>
        private void OnreorderTrackerFieldsOperationCompleted(object arg) {
            if ((this.reorderTrackerFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reorderTrackerFieldsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads one tracker's data as a TrackerSoapDO. The object has the same type that
        /// createTracker returns and that setTrackerData accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTrackerDataReturn")]
        public TrackerSoapDO getTrackerData(string sessionId, string trackerId) {
            object[] results = this.Invoke("getTrackerData", new object[] {
                        sessionId,
                        trackerId});
            // The single return value is at index zero and is cast to TrackerSoapDO.
            return ((TrackerSoapDO)(results[0]));
        }

        public System.IAsyncResult BegingetTrackerData(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTrackerData", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }

        public TrackerSoapDO EndgetTrackerData(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows errors from the call; on success the tracker sits at index zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((TrackerSoapDO)(results[0]));
        }

        public void getTrackerDataAsync(string sessionId, string trackerId) {
            this.getTrackerDataAsync(sessionId, trackerId, null);
        }

        public void getTrackerDataAsync(string sessionId, string trackerId, object userState) {
            // Creates the getTrackerData completion delegate once and caches it.
            if ((this.getTrackerDataOperationCompleted == null)) {
                this.getTrackerDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTrackerDataOperationCompleted);
            }
            this.InvokeAsync("getTrackerData", new object[] {
                        sessionId,
                        trackerId}, this.getTrackerDataOperationCompleted, userState);
        }

        private void OngetTrackerDataOperationCompleted(object arg) {
            if ((this.getTrackerDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results in the typed getTrackerDataCompletedEventArgs so the
                // TrackerSoapDO reaches subscribers.
                this.getTrackerDataCompleted(this, new getTrackerDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Writes a whole TrackerSoapDO back to the server. The object is serialized as a
        /// SOAP-encoded structure alongside the session id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        public void setTrackerData(string sessionId, TrackerSoapDO trackerData) {
            // Two arguments: the session id first, then the tracker object.
            this.Invoke("setTrackerData", new object[] {
                        sessionId,
                        trackerData});
        }

        public System.IAsyncResult BeginsetTrackerData(string sessionId, TrackerSoapDO trackerData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setTrackerData", new object[] {
                        sessionId,
                        trackerData}, callback, asyncState);
        }

        /// <summary>
        /// Completes BeginsetTrackerData and rethrows any server fault.
        /// </summary>
        public void EndsetTrackerData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void setTrackerDataAsync(string sessionId, TrackerSoapDO trackerData) {
            this.setTrackerDataAsync(sessionId, trackerData, null);
        }

        public void setTrackerDataAsync(string sessionId, TrackerSoapDO trackerData, object userState) {
            // Lazy creation of the setTrackerData completion delegate.
            if ((this.setTrackerDataOperationCompleted == null)) {
                this.setTrackerDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTrackerDataOperationCompleted);
            }
            this.InvokeAsync("setTrackerData", new object[] {
                        sessionId,
                        trackerData}, this.setTrackerDataOperationCompleted, userState);
        }

        /// <summary>
        /// Raises setTrackerDataCompleted only when a handler is attached; otherwise the outcome is
        /// lost.
        /// </summary>
        private void OnsetTrackerDataOperationCompleted(object arg) {
            if ((this.setTrackerDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTrackerDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removes one artifact by id. There is no return value, so success shows only as the
        /// absence of an exception or error.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteArtifact(string sessionId, string artifactId) {
            // The session id goes first and the artifact id second; both are strings, so their
            // order must be kept by hand.
            this.Invoke("deleteArtifact", new object[] {
                        sessionId,
                        artifactId});
        }

        public System.IAsyncResult BegindeleteArtifact(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteArtifact", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows a failed deletion that was started with BegindeleteArtifact.
        /// </summary>
        public void EnddeleteArtifact(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void deleteArtifactAsync(string sessionId, string artifactId) {
            this.deleteArtifactAsync(sessionId, artifactId, null);
        }

        public void deleteArtifactAsync(string sessionId, string artifactId, object userState) {
            // Cached completion delegate for deleteArtifact, built on the first Async call.
            if ((this.deleteArtifactOperationCompleted == null)) {
                this.deleteArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteArtifactOperationCompleted);
            }
            this.InvokeAsync("deleteArtifact", new object[] {
                        sessionId,
                        artifactId}, this.deleteArtifactOperationCompleted, userState);
        }

        /// <summary>
        /// Void completion: only the error, cancel flag and user state reach
        /// deleteArtifactCompleted.
        /// </summary>
        private void OndeleteArtifactOperationCompleted(object arg) {
            if ((this.deleteArtifactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteArtifactCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Moves an artifact to targetFolderId with newAssignee and returns the resulting
        /// ArtifactSoapDO, read from the moveArtifactReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveArtifactReturn")]
        public ArtifactSoapDO moveArtifact(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            // All three ids and the assignee are strings, so a swap would compile; keep the order
            // artifactId, targetFolderId, newAssignee.
            object[] results = this.Invoke("moveArtifact", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee});
            // The moved artifact is element zero of the result array.
            return ((ArtifactSoapDO)(results[0]));
        }

        public System.IAsyncResult BeginmoveArtifact(string sessionId, string artifactId, string targetFolderId, string newAssignee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveArtifact", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, callback, asyncState);
        }

        public ArtifactSoapDO EndmoveArtifact(System.IAsyncResult asyncResult) {
            // Same unpacking as moveArtifact, after EndInvoke has rethrown any error from the
            // call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactSoapDO)(results[0]));
        }

        public void moveArtifactAsync(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            this.moveArtifactAsync(sessionId, artifactId, targetFolderId, newAssignee, null);
        }

        public void moveArtifactAsync(string sessionId, string artifactId, string targetFolderId, string newAssignee, object userState) {
            // Created once per proxy and then reused for every moveArtifact Async call.
            if ((this.moveArtifactOperationCompleted == null)) {
                this.moveArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveArtifactOperationCompleted);
            }
            this.InvokeAsync("moveArtifact", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, this.moveArtifactOperationCompleted, userState);
        }

        /// <summary>
        /// Typed completion for moveArtifact. It builds nothing when no handler is attached.
        /// </summary>
        private void OnmoveArtifactOperationCompleted(object arg) {
            if ((this.moveArtifactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // moveArtifactCompletedEventArgs receives Results, so handlers can read the
                // ArtifactSoapDO returned by the move.
                this.moveArtifactCompleted(this, new moveArtifactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an ArtifactDependencySoapList for one artifact id. The list is read from the
        /// getParentDependencyListReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getParentDependencyListReturn")]
        public ArtifactDependencySoapList getParentDependencyList(string sessionId, string artifactId) {
            object[] results = this.Invoke("getParentDependencyList", new object[] {
                        sessionId,
                        artifactId});
            // The list is at index zero of the result array; a null there passes through the cast.
            return ((ArtifactDependencySoapList)(results[0]));
        }

        /// <summary>
        /// Begin form of getParentDependencyList. The list is obtained from
        /// EndgetParentDependencyList.
        /// </summary>
        public System.IAsyncResult BegingetParentDependencyList(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getParentDependencyList", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }

        public ArtifactDependencySoapList EndgetParentDependencyList(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a fault; otherwise it returns the array whose first entry is the
            // list.
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDependencySoapList)(results[0]));
        }

        public void getParentDependencyListAsync(string sessionId, string artifactId) {
            // Forwards with a null userState.
            this.getParentDependencyListAsync(sessionId, artifactId, null);
        }

        public void getParentDependencyListAsync(string sessionId, string artifactId, object userState) {
            // Same lazy, one-time creation of the completion delegate as the other operations.
            if ((this.getParentDependencyListOperationCompleted == null)) {
                this.getParentDependencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentDependencyListOperationCompleted);
            }
            // Returns at once. The completion is posted through the stored callback on the context
            // captured here.
            this.InvokeAsync("getParentDependencyList", new object[] {
                        sessionId,
                        artifactId}, this.getParentDependencyListOperationCompleted, userState);
        }
    }
}
