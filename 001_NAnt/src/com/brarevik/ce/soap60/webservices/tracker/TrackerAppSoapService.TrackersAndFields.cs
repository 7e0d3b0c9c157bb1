/*
 * Client-side calls for tracker, field and artifact operations on a SOAP RPC web service. Most
 * operations come in three forms: a blocking call through Invoke, a Begin/End pair over
 * BeginInvoke and EndInvoke, and event-based ...Async overloads that raise a matching ...Completed
 * event. Every form packs its arguments into an object array under the operation name, in the
 * parameter order of the attributed method, so that order is what reaches the server. Methods that
 * return data read element 0 of the result array and cast it to the expected data object type. The
 * event-based path builds one SendOrPostCallback per operation on first use and keeps it in an
 * instance field; InvokeAsync calls it on completion, and it raises the public event only when a
 * handler is attached.
 */
namespace com.brarevik.ce.soap60.webservices.tracker {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event getFields2CompletedEventHandler getFields2Completed {
            // Synchronized on an instance accessor takes a lock on this client object for the
            // whole add, so concurrent subscriptions cannot lose each other's handlers; external
            // code that locks the same client instance will contend with it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combining into the backing delegate field: adding the same handler twice makes
                // it run twice per completion, and adding null leaves the list unchanged.
                this.getFields2CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removal drops only the last matching registration; removing a handler that was
                // never added is ignored without error.
                this.getFields2CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getCrossTrackerArtifactListCompletedEventHandler getCrossTrackerArtifactListCompleted {
            // Same locked add/remove pattern as above; every event in this class follows it, so
            // subscription changes on one event serialize with changes on the others through the
            // shared instance lock.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCrossTrackerArtifactListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCrossTrackerArtifactListCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getCrossTrackerArtifactList2CompletedEventHandler getCrossTrackerArtifactList2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCrossTrackerArtifactList2CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCrossTrackerArtifactList2CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getArtifactDetailList2CompletedEventHandler getArtifactDetailList2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getArtifactDetailList2CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getArtifactDetailList2CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event reorderTrackersCompletedEventHandler reorderTrackersCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The handler list is only read when the operation's completion callback fires, so
                // a handler added after that point is not called for the earlier call.
                this.reorderTrackersCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.reorderTrackersCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getUnitsByProjectCompletedEventHandler getUnitsByProjectCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getUnitsByProjectCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getUnitsByProjectCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event moveArtifact2CompletedEventHandler moveArtifact2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.moveArtifact2CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.moveArtifact2CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event setArtifactRankCompletedEventHandler setArtifactRankCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setArtifactRankCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setArtifactRankCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event addDateFieldCompletedEventHandler addDateFieldCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addDateFieldCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addDateFieldCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event deleteFieldCompletedEventHandler deleteFieldCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.deleteFieldCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.deleteFieldCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getArtifactDetailListCompletedEventHandler getArtifactDetailListCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getArtifactDetailListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getArtifactDetailListCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getArtifactDataCompletedEventHandler getArtifactDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getArtifactDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getArtifactDataCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event addTextFieldCompletedEventHandler addTextFieldCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addTextFieldCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addTextFieldCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getAllowedWorkflowTransitionList2CompletedEventHandler getAllowedWorkflowTransitionList2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAllowedWorkflowTransitionList2CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAllowedWorkflowTransitionList2CompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event getFieldsCompletedEventHandler getFieldsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getFieldsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getFieldsCompletedEvent -= value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setField(string sessionId, string objectId, TrackerFieldSoapDO fieldData) {
            // Blocks until the server replies; a SOAP fault or transport failure surfaces here as
            // an exception. The three values sit at index 0, 1 and 2, matching the parameters of
            // setField, and fieldData is serialized as one encoded parameter.
            object[] results = this.Invoke("setField", new object[] {
                        sessionId,
                        objectId,
                        fieldData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetField(string sessionId, string objectId, TrackerFieldSoapDO fieldData, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. callback and asyncState are passed to
            // BeginInvoke outside the argument array and return through the IAsyncResult, which
            // must later go to EndsetField.
            return this.BeginInvoke("setField", new object[] {
                        sessionId,
                        objectId,
                        fieldData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetField(System.IAsyncResult asyncResult) {
            // Waits if the request is still running and rethrows any failure from it; nothing is
            // returned, so calling this is the only way to learn whether setField succeeded on the
            // Begin/End path.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setFieldAsync(string sessionId, string objectId, TrackerFieldSoapDO fieldData) {
            // Forwards with a null userState, so completed events from overlapping calls made
            // through this overload cannot be told apart by UserState.
            this.setFieldAsync(sessionId, objectId, fieldData, null);
        }
        
        /// <remarks/>
        public void setFieldAsync(string sessionId, string objectId, TrackerFieldSoapDO fieldData, object userState) {
            // The completion callback is created on first use and cached in this field, so later
            // setFieldAsync calls reuse the same delegate instead of allocating one each time.
            if ((this.setFieldOperationCompleted == null)) {
                this.setFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFieldOperationCompleted);
            }
            // InvokeAsync returns at once; when the call ends it invokes the cached callback with
            // an InvokeCompletedEventArgs through the synchronization context captured at call
            // time, so a UI caller sees the event on its own thread.
            this.InvokeAsync("setField", new object[] {
                        sessionId,
                        objectId,
                        fieldData}, this.setFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished setFieldAsync call; arg comes from InvokeAsync as an
        /// InvokeCompletedEventArgs, and the cast below relies on that.
        /// </summary>
        private void OnsetFieldOperationCompleted(object arg) {
            // With no handler attached the outcome is dropped here, including any Error, so a
            // caller of the Async form must subscribe before the call completes.
            if ((this.setFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // setField returns nothing, so only Error, Cancelled and UserState are handed on
                // in a plain AsyncCompletedEventArgs; a handler has to check Error before treating
                // the call as done.
                this.setFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createTracker3Return")]
        public Tracker3SoapDO createTracker3(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, string trackerUnitId, bool autosumForeignChildren) {
            // Eight values in signature order. For example, with trackerUnitId "u1" and
            // autosumForeignChildren true, "u1" lands at index 6 and the boxed true at index 7;
            // swapping them would send a mistyped message.
            object[] results = this.Invoke("createTracker3", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon,
                        trackerUnitId,
                        autosumForeignChildren});
            // The single return part, named createTracker3Return by the attribute, arrives as
            // results[0]; a null entry casts to null, while a value of another type raises
            // InvalidCastException here.
            return ((Tracker3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTracker3(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, string trackerUnitId, bool autosumForeignChildren, System.AsyncCallback callback, object asyncState) {
            // Same eight-element array as the blocking call, so the two stay in step if parameters
            // change; callback and asyncState follow it as separate BeginInvoke arguments.
            return this.BeginInvoke("createTracker3", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon,
                        trackerUnitId,
                        autosumForeignChildren}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker3SoapDO EndcreateTracker3(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion and rethrows any failure first, so the cast on the
            // next line is only reached when the call succeeded.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form: element 0 holds the deserialized Tracker3SoapDO.
            return ((Tracker3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createTracker3Async(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, string trackerUnitId, bool autosumForeignChildren) {
            // Delegates with a null userState; the nine-argument overload below does the work.
            this.createTracker3Async(sessionId, projectId, trackerName, trackerTitle, trackerDescription, icon, trackerUnitId, autosumForeignChildren, null);
        }
        
        /// <remarks/>
        public void createTracker3Async(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, string trackerUnitId, bool autosumForeignChildren, object userState) {
            // Lazily creates and caches the callback for createTracker3, separate from the field
            // used by other operations, so each operation's completion reaches only its own event.
            if ((this.createTracker3OperationCompleted == null)) {
                this.createTracker3OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTracker3OperationCompleted);
            }
            // Eight values in the same positions as createTracker3, with autosumForeignChildren
            // last at index 7.
            this.InvokeAsync("createTracker3", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon,
                        trackerUnitId,
                        autosumForeignChildren}, this.createTracker3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on completion of createTracker3Async with the InvokeCompletedEventArgs built by
        /// InvokeAsync.
        /// </summary>
        private void OncreateTracker3OperationCompleted(object arg) {
            // No handler means the created tracker and any error are discarded.
            if ((this.createTracker3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the whole Results array is passed to
                // createTracker3CompletedEventArgs together with Error, Cancelled and UserState,
                // so the returned data reaches the handler through that type.
                this.createTracker3Completed(this, new createTracker3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addSingleSelectField(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText) {
            // Nine values; the fieldValues array takes a single slot at index 6 rather than being
            // spread, because the outer array holds one entry per SOAP parameter. The three
            // booleans are boxed at index 3, 4 and 5.
            object[] results = this.Invoke("addSingleSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddSingleSelectField(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText, System.AsyncCallback callback, object asyncState) {
            // Same nine-element layout as the blocking call, followed by callback and asyncState.
            return this.BeginInvoke("addSingleSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddSingleSelectField(System.IAsyncResult asyncResult) {
            // Completes the Begin call and rethrows its failure, if any; the operation has no
            // return value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addSingleSelectFieldAsync(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText) {
            // Forwards with a null userState.
            this.addSingleSelectFieldAsync(sessionId, trackerId, fieldName, isRequired, isDisabled, isHiddenOnCreate, fieldValues, defaultValue, helpText, null);
        }
        
        /// <remarks/>
        public void addSingleSelectFieldAsync(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] fieldValues, string defaultValue, string helpText, object userState) {
            // Builds the completion callback once per client instance and reuses it for every
            // later addSingleSelectFieldAsync call.
            if ((this.addSingleSelectFieldOperationCompleted == null)) {
                this.addSingleSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSingleSelectFieldOperationCompleted);
            }
            // Arguments in the same order as the blocking form; the cached callback and userState
            // are passed beside the array.
            this.InvokeAsync("addSingleSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        fieldValues,
                        defaultValue,
                        helpText}, this.addSingleSelectFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for addSingleSelectFieldAsync.
        /// </summary>
        private void OnaddSingleSelectFieldOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached.
            if ((this.addSingleSelectFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No return value exists, so a plain AsyncCompletedEventArgs carries Error,
                // Cancelled and the caller's UserState.
                this.addSingleSelectFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createTracker2Return")]
        public Tracker2SoapDO createTracker2(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, string trackerUnitId) {
            // Seven values: the createTracker3 layout without autosumForeignChildren, so
            // trackerUnitId is the last entry at index 6.
            object[] results = this.Invoke("createTracker2", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon,
                        trackerUnitId});
            // results[0] is the createTracker2Return part cast to Tracker2SoapDO; a mismatched
            // type throws here rather than later.
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTracker2(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, string trackerUnitId, System.AsyncCallback callback, object asyncState) {
            // Seven-element array identical to the blocking call, then callback and asyncState.
            return this.BeginInvoke("createTracker2", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon,
                        trackerUnitId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker2SoapDO EndcreateTracker2(System.IAsyncResult asyncResult) {
            // Blocks until the request finishes and rethrows any error before results is used.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 carries the returned tracker object.
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createTracker2Async(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, string trackerUnitId) {
            // Delegates with a null userState.
            this.createTracker2Async(sessionId, projectId, trackerName, trackerTitle, trackerDescription, icon, trackerUnitId, null);
        }
        
        /// <remarks/>
        public void createTracker2Async(string sessionId, string projectId, string trackerName, string trackerTitle, string trackerDescription, string icon, string trackerUnitId, object userState) {
            // Lazily creates the createTracker2 callback; the createTracker3 callback stays
            // separate, so the two operations raise different events.
            if ((this.createTracker2OperationCompleted == null)) {
                this.createTracker2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTracker2OperationCompleted);
            }
            // Seven values in signature order, matching the blocking and Begin forms.
            this.InvokeAsync("createTracker2", new object[] {
                        sessionId,
                        projectId,
                        trackerName,
                        trackerTitle,
                        trackerDescription,
                        icon,
                        trackerUnitId}, this.createTracker2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when createTracker2Async finishes.
        /// </summary>
        private void OncreateTracker2OperationCompleted(object arg) {
            // Skips raising when no handler is subscribed; the result is then lost.
            if ((this.createTracker2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array into createTracker2CompletedEventArgs so the handler
                // receives the returned data along with Error, Cancelled and UserState.
                this.createTracker2Completed(this, new createTracker2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addUserSelectField(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText) {
            // Ten values. displayLines is boxed as an int at index 3, the three booleans follow at
            // index 4 to 6, and the whole defaultValues array sits at index 7.
            object[] results = this.Invoke("addUserSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUserSelectField(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText, System.AsyncCallback callback, object asyncState) {
            // Same ten-element array as the blocking call; reordering either copy alone would make
            // the two forms send different messages.
            return this.BeginInvoke("addUserSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddUserSelectField(System.IAsyncResult asyncResult) {
            // Waits for and rethrows from the Begin call; nothing to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addUserSelectFieldAsync(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText) {
            // Forwards with a null userState.
            this.addUserSelectFieldAsync(sessionId, trackerId, fieldName, displayLines, isRequired, isDisabled, isHiddenOnCreate, defaultValues, userFilter, helpText, null);
        }
        
        /// <remarks/>
        public void addUserSelectFieldAsync(string sessionId, string trackerId, string fieldName, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string[] defaultValues, string userFilter, string helpText, object userState) {
            // Creates the addUserSelectField callback on first use and stores it for reuse.
            if ((this.addUserSelectFieldOperationCompleted == null)) {
                this.addUserSelectFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserSelectFieldOperationCompleted);
            }
            // Ten values in signature order, then the cached callback and userState.
            this.InvokeAsync("addUserSelectField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValues,
                        userFilter,
                        helpText}, this.addUserSelectFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for addUserSelectFieldAsync.
        /// </summary>
        private void OnaddUserSelectFieldOperationCompleted(object arg) {
            // Outcome is reported only if a handler is attached.
            if ((this.addUserSelectFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only Error, Cancelled and UserState are handed on.
                this.addUserSelectFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setTracker2Data(string sessionId, Tracker2SoapDO trackerData) {
            // Two values; the whole trackerData object is one encoded parameter at index 1.
            object[] results = this.Invoke("setTracker2Data", new object[] {
                        sessionId,
                        trackerData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTracker2Data(string sessionId, Tracker2SoapDO trackerData, System.AsyncCallback callback, object asyncState) {
            // Same two-element array, with callback and asyncState outside it.
            return this.BeginInvoke("setTracker2Data", new object[] {
                        sessionId,
                        trackerData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTracker2Data(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the Begin call; there is no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTracker2DataAsync(string sessionId, Tracker2SoapDO trackerData) {
            // Forwards with a null userState.
            this.setTracker2DataAsync(sessionId, trackerData, null);
        }
        
        /// <remarks/>
        public void setTracker2DataAsync(string sessionId, Tracker2SoapDO trackerData, object userState) {
            // Caches the callback for setTracker2Data on first use.
            if ((this.setTracker2DataOperationCompleted == null)) {
                this.setTracker2DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTracker2DataOperationCompleted);
            }
            // Session id first, tracker data second, as in the blocking form.
            this.InvokeAsync("setTracker2Data", new object[] {
                        sessionId,
                        trackerData}, this.setTracker2DataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when setTracker2DataAsync completes.
        /// </summary>
        private void OnsetTracker2DataOperationCompleted(object arg) {
            // Raised only when subscribed.
            if ((this.setTracker2DataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since the operation returns no data.
                this.setTracker2DataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTracker3DataReturn")]
        public Tracker3SoapDO getTracker3Data(string sessionId, string trackerId) {
            // Two values: session id at index 0, tracker id at index 1.
            object[] results = this.Invoke("getTracker3Data", new object[] {
                        sessionId,
                        trackerId});
            // The getTracker3DataReturn part arrives as results[0] and is cast to Tracker3SoapDO,
            // the same type setTracker3Data sends back.
            return ((Tracker3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTracker3Data(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            // Same two-element array, then callback and asyncState.
            return this.BeginInvoke("getTracker3Data", new object[] {
                        sessionId,
                        trackerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Tracker3SoapDO EndgetTracker3Data(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 is the tracker data returned by the server.
            return ((Tracker3SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getTracker3DataAsync(string sessionId, string trackerId) {
            // Forwards with a null userState.
            this.getTracker3DataAsync(sessionId, trackerId, null);
        }
        
        /// <remarks/>
        public void getTracker3DataAsync(string sessionId, string trackerId, object userState) {
            // Caches the getTracker3Data callback for reuse across calls.
            if ((this.getTracker3DataOperationCompleted == null)) {
                this.getTracker3DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTracker3DataOperationCompleted);
            }
            // Two values, matching the blocking call.
            this.InvokeAsync("getTracker3Data", new object[] {
                        sessionId,
                        trackerId}, this.getTracker3DataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getTracker3DataAsync.
        /// </summary>
        private void OngetTracker3DataOperationCompleted(object arg) {
            // Without a handler the fetched data and any error are dropped.
            if ((this.getTracker3DataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed into getTracker3DataCompletedEventArgs so the
                // handler can reach the returned tracker data.
                this.getTracker3DataCompleted(this, new getTracker3DataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setTracker3Data(string sessionId, Tracker3SoapDO trackerData) {
            // Two values; trackerData is sent as one encoded Tracker3SoapDO parameter.
            object[] results = this.Invoke("setTracker3Data", new object[] {
                        sessionId,
                        trackerData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetTracker3Data(string sessionId, Tracker3SoapDO trackerData, System.AsyncCallback callback, object asyncState) {
            // Same layout as the blocking call, plus callback and asyncState.
            return this.BeginInvoke("setTracker3Data", new object[] {
                        sessionId,
                        trackerData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetTracker3Data(System.IAsyncResult asyncResult) {
            // Completes the Begin call and rethrows its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTracker3DataAsync(string sessionId, Tracker3SoapDO trackerData) {
            // Forwards with a null userState.
            this.setTracker3DataAsync(sessionId, trackerData, null);
        }
        
        /// <remarks/>
        public void setTracker3DataAsync(string sessionId, Tracker3SoapDO trackerData, object userState) {
            // Caches the setTracker3Data callback on first use.
            if ((this.setTracker3DataOperationCompleted == null)) {
                this.setTracker3DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTracker3DataOperationCompleted);
            }
            // Session id and tracker data in signature order.
            this.InvokeAsync("setTracker3Data", new object[] {
                        sessionId,
                        trackerData}, this.setTracker3DataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when setTracker3DataAsync finishes.
        /// </summary>
        private void OnsetTracker3DataOperationCompleted(object arg) {
            // Raised only when a handler is attached.
            if ((this.setTracker3DataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No return value, so only Error, Cancelled and UserState are passed on.
                this.setTracker3DataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void addSingleSelectChildField(string sessionId, string trackerId, string fieldName, string[] fieldValues, string parentFieldId, SoapNamedValues parentChildFieldValueMap, string helpText) {
            // Seven values: the fieldValues array occupies index 3, parentFieldId index 4, and the
            // parentChildFieldValueMap object index 5, each as a single encoded parameter.
            object[] results = this.Invoke("addSingleSelectChildField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        fieldValues,
                        parentFieldId,
                        parentChildFieldValueMap,
                        helpText});
        }
    }
}
