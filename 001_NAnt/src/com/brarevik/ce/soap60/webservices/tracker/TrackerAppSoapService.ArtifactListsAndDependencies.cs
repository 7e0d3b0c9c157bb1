/*
 * Client-side SOAP proxy calls for a tracker service: reading child dependency lists, cloning
 * trackers within or across projects, creating and removing artifact dependencies, writing
 * artifact data in three object shapes, listing and searching artifacts, and reading artifact
 * data. Most remote operations come in three forms, all of which go through the
 * SoapHttpClientProtocol base class: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, and event-based Async overloads through InvokeAsync. Arguments are
 * packed into an object array in signature order, and returned values are read from element zero
 * of the result array and cast to the declared type. The event-based form keeps one
 * SendOrPostCallback field per operation, created on first use. The matching
 * On...OperationCompleted handler turns the base class's InvokeCompletedEventArgs into that
 * operation's Completed event.
 */
namespace com.brarevik.ce.soap60.webservices.tracker
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Runs through the SendOrPostCallback that getParentDependencyListAsync hands to
        /// InvokeAsync. arg is always the InvokeCompletedEventArgs built by the base class. When getParentDependencyListCompleted
        /// is null the completion is dropped, and Results, Error and UserState are not kept
        /// anywhere.
        /// </summary>
        private void OngetParentDependencyListOperationCompleted(object arg) {
            if ((this.getParentDependencyListCompleted != null)) {
                // The cast holds because the callback is only registered through InvokeAsync,
                // which posts InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the event args, unlike the blocking form,
                // which casts element zero itself; Error and Cancelled are forwarded so
                // subscribers can tell a failure or cancellation from a result.
                this.getParentDependencyListCompleted(this, new getParentDependencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style binding with an empty SOAPAction; the request and response wrappers use the
        /// given namespace, and the return attribute names the response part that must match what
        /// the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getChildDependencyListReturn")]
        public ArtifactDependencySoapList getChildDependencyList(string sessionId, string artifactId) {
            // The base class finds the binding by this operation name among this class's
            // SOAP-attributed methods, so the string must stay equal to the method name. Invoke
            // blocks until the reply arrives, and a SOAP fault or transport failure comes out as
            // an exception rather than as a return value.
            object[] results = this.Invoke("getChildDependencyList", new object[] {
                        sessionId,
                        artifactId});
            // Index zero of the result array holds the return value; a null value from the service
            // casts to null rather than throwing.
            return ((ArtifactDependencySoapList)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking the caller. The callback runs when the reply
        /// arrives, and asyncState comes back through the returned IAsyncResult. Each Begin call
        /// needs a matching EndgetChildDependencyList on the same IAsyncResult to obtain the list
        /// or the error.
        /// </summary>
        public System.IAsyncResult BegingetChildDependencyList(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getChildDependencyList", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request is still running, then rethrows any failure from it, so
        /// errors from the Begin call surface here.
        /// </summary>
        public ArtifactDependencySoapList EndgetChildDependencyList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDependencySoapList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so completions of overlapping calls made through this overload
        /// cannot be told apart by UserState.
        /// </summary>
        public void getChildDependencyListAsync(string sessionId, string artifactId) {
            this.getChildDependencyListAsync(sessionId, artifactId, null);
        }
        
        public void getChildDependencyListAsync(string sessionId, string artifactId, object userState) {
            // The delegate is built on the first asynchronous call and reused by later ones on
            // this instance.
            if ((this.getChildDependencyListOperationCompleted == null)) {
                this.getChildDependencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChildDependencyListOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context captured when the call starts, so in a UI application
            // getChildDependencyListCompleted handlers run on the thread that made this call. A
            // non-null userState must differ from the states of other pending calls on this
            // client.
            this.InvokeAsync("getChildDependencyList", new object[] {
                        sessionId,
                        artifactId}, this.getChildDependencyListOperationCompleted, userState);
        }
        
        private void OngetChildDependencyListOperationCompleted(object arg) {
            // Same pattern as the other completion handlers. When getChildDependencyListCompleted is null the result is
            // discarded.
            if ((this.getChildDependencyListCompleted != null)) {
                // The cast holds because only InvokeAsync posts to this callback, and it passes
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole; Cancelled is set when the call was stopped through
                // CancelAsync with the same userState.
                this.getChildDependencyListCompleted(this, new getChildDependencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding matches the other operations; the returned part is named cloneTrackerReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("cloneTrackerReturn")]
        public Tracker2SoapDO cloneTracker(string sessionId, string srcTrackerId, string destTrackerTitle, string destTrackerDescription) {
            // The base class maps array elements by position to the parameters of the attributed
            // method, so the element order must follow the signature. For example, swapping the
            // title and description here would send each value in the other's part.
            object[] results = this.Invoke("cloneTracker", new object[] {
                        sessionId,
                        srcTrackerId,
                        destTrackerTitle,
                        destTrackerDescription});
            // A cloned tracker object comes back at index zero; the cast throws only if the
            // deserialized value has another type.
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <summary>
        /// asyncState is not sent to the service; it only rides along in the IAsyncResult for the
        /// callback to read.
        /// </summary>
        public System.IAsyncResult BegincloneTracker(string sessionId, string srcTrackerId, string destTrackerTitle, string destTrackerDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cloneTracker", new object[] {
                        sessionId,
                        srcTrackerId,
                        destTrackerTitle,
                        destTrackerDescription}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the clone request begun by BegincloneTracker, so skipping this
        /// call hides errors.
        /// </summary>
        public Tracker2SoapDO EndcloneTracker(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <summary>
        /// Same as passing a null userState to the five-argument overload.
        /// </summary>
        public void cloneTrackerAsync(string sessionId, string srcTrackerId, string destTrackerTitle, string destTrackerDescription) {
            this.cloneTrackerAsync(sessionId, srcTrackerId, destTrackerTitle, destTrackerDescription, null);
        }
        
        public void cloneTrackerAsync(string sessionId, string srcTrackerId, string destTrackerTitle, string destTrackerDescription, object userState) {
            // The callback field is created lazily once and reused, so repeated clone calls share
            // one delegate.
            if ((this.cloneTrackerOperationCompleted == null)) {
                this.cloneTrackerOperationCompleted = new System.Threading.SendOrPostCallback(this.OncloneTrackerOperationCompleted);
            }
            // The four strings go out in signature order; the result arrives later through
            // OncloneTrackerOperationCompleted on the captured context.
            this.InvokeAsync("cloneTracker", new object[] {
                        sessionId,
                        srcTrackerId,
                        destTrackerTitle,
                        destTrackerDescription}, this.cloneTrackerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context. When cloneTrackerCompleted is null the new tracker in Results is lost.
        /// </summary>
        private void OncloneTrackerOperationCompleted(object arg) {
            if ((this.cloneTrackerCompleted != null)) {
                // The cast relies on InvokeAsync being the only place this callback is registered.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded whole, and Error carries any fault from the clone request.
                this.cloneTrackerCompleted(this, new cloneTrackerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned part is named cloneTrackerAcrossProjectReturn and must match the response
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("cloneTrackerAcrossProjectReturn")]
        public Tracker2SoapDO cloneTrackerAcrossProject(string sessionId, string srcTrackerId, string destProjectId, string destTrackerTitle, string destTrackerDescription) {
            // destProjectId sits third in the array, between the source tracker and the title,
            // matching the parameter order the base class expects.
            object[] results = this.Invoke("cloneTrackerAcrossProject", new object[] {
                        sessionId,
                        srcTrackerId,
                        destProjectId,
                        destTrackerTitle,
                        destTrackerDescription});
            // Index zero holds the deserialized tracker object; null from the service stays null.
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <summary>
        /// Five request arguments precede callback and asyncState; the last two are not sent.
        /// </summary>
        public System.IAsyncResult BegincloneTrackerAcrossProject(string sessionId, string srcTrackerId, string destProjectId, string destTrackerTitle, string destTrackerDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cloneTrackerAcrossProject", new object[] {
                        sessionId,
                        srcTrackerId,
                        destProjectId,
                        destTrackerTitle,
                        destTrackerDescription}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed and rethrows any failure from the request.
        /// </summary>
        public Tracker2SoapDO EndcloneTrackerAcrossProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Tracker2SoapDO)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void cloneTrackerAcrossProjectAsync(string sessionId, string srcTrackerId, string destProjectId, string destTrackerTitle, string destTrackerDescription) {
            this.cloneTrackerAcrossProjectAsync(sessionId, srcTrackerId, destProjectId, destTrackerTitle, destTrackerDescription, null);
        }
        
        public void cloneTrackerAcrossProjectAsync(string sessionId, string srcTrackerId, string destProjectId, string destTrackerTitle, string destTrackerDescription, object userState) {
            // Created once on first use, then reused for every later cross-project clone on this
            // instance.
            if ((this.cloneTrackerAcrossProjectOperationCompleted == null)) {
                this.cloneTrackerAcrossProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OncloneTrackerAcrossProjectOperationCompleted);
            }
            // Returns immediately; OncloneTrackerAcrossProjectOperationCompleted receives the
            // outcome on the captured synchronization context.
            this.InvokeAsync("cloneTrackerAcrossProject", new object[] {
                        sessionId,
                        srcTrackerId,
                        destProjectId,
                        destTrackerTitle,
                        destTrackerDescription}, this.cloneTrackerAcrossProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// When cloneTrackerAcrossProjectCompleted is null the completion is discarded.
        /// </summary>
        private void OncloneTrackerAcrossProjectOperationCompleted(object arg) {
            if ((this.cloneTrackerAcrossProjectCompleted != null)) {
                // InvokeCompletedEventArgs is the type InvokeAsync posts to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over whole, together with Error, Cancelled and the caller's
                // UserState.
                this.cloneTrackerAcrossProjectCompleted(this, new cloneTrackerAcrossProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute is present because the operation returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void createArtifactDependency(string sessionId, string originId, string targetId, string desc) {
            // The result array from Invoke is discarded; success means only that no exception was
            // thrown.
            this.Invoke("createArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        desc});
        }
        
        /// <summary>
        /// Void operation, but the Begin call still returns an IAsyncResult that must be passed to
        /// EndcreateArtifactDependency.
        /// </summary>
        public System.IAsyncResult BegincreateArtifactDependency(string sessionId, string originId, string targetId, string desc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        desc}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no value to return, yet EndInvoke is still needed, because a failed request
        /// surfaces only here as an exception.
        /// </summary>
        public void EndcreateArtifactDependency(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void createArtifactDependencyAsync(string sessionId, string originId, string targetId, string desc) {
            // Convenience overload with a null userState.
            this.createArtifactDependencyAsync(sessionId, originId, targetId, desc, null);
        }
        
        public void createArtifactDependencyAsync(string sessionId, string originId, string targetId, string desc, object userState) {
            if ((this.createArtifactDependencyOperationCompleted == null)) {
                // Lazily created once per instance, like the other operation callbacks.
                this.createArtifactDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifactDependencyOperationCompleted);
            }
            // originId, targetId and desc are sent in signature order; completion is posted to
            // OncreateArtifactDependencyOperationCompleted.
            this.InvokeAsync("createArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        desc}, this.createArtifactDependencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value there is no operation-specific event args type, so plain
        /// AsyncCompletedEventArgs is used.
        /// </summary>
        private void OncreateArtifactDependencyOperationCompleted(object arg) {
            if ((this.createArtifactDependencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results from the base args is ignored, and only Error, Cancelled and UserState
                // reach subscribers.
                this.createArtifactDependencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void RPC operation with the same namespaces as the rest of the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void removeArtifactDependency(string sessionId, string originId, string targetId) {
            // Success is signalled only by the absence of an exception from Invoke.
            this.Invoke("removeArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId});
        }
        
        /// <summary>
        /// Three request arguments, then the callback and the state that returns in the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginremoveArtifactDependency(string sessionId, string originId, string targetId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId}, callback, asyncState);
        }
        
        /// <summary>
        /// Needed even though nothing is returned, because any failure of the removal is rethrown
        /// here.
        /// </summary>
        public void EndremoveArtifactDependency(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void removeArtifactDependencyAsync(string sessionId, string originId, string targetId) {
            // Convenience overload with a null userState.
            this.removeArtifactDependencyAsync(sessionId, originId, targetId, null);
        }
        
        public void removeArtifactDependencyAsync(string sessionId, string originId, string targetId, object userState) {
            if ((this.removeArtifactDependencyOperationCompleted == null)) {
                // The delegate is built on the first call and reused afterwards.
                this.removeArtifactDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveArtifactDependencyOperationCompleted);
            }
            // Returns at once; the outcome reaches OnremoveArtifactDependencyOperationCompleted on
            // the captured context.
            this.InvokeAsync("removeArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId}, this.removeArtifactDependencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// When removeArtifactDependencyCompleted is null failures of the removal go unseen.
        /// </summary>
        private void OnremoveArtifactDependencyOperationCompleted(object arg) {
            if ((this.removeArtifactDependencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result, matching the void operation.
                this.removeArtifactDependencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The data object and the attachments array are serialized as encoded SOAP parts in the
        /// order given.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setArtifactData2(string sessionId, ArtifactSoapDO artifactData, string comment, AttachmentSoapDO[] attachments) {
            // The array order has to follow the signature: session, data object, comment,
            // attachments.
            this.Invoke("setArtifactData2", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments});
        }
        
        /// <summary>
        /// Begin form of setArtifactData2; pair it with EndsetArtifactData2 on the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginsetArtifactData2(string sessionId, ArtifactSoapDO artifactData, string comment, AttachmentSoapDO[] attachments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setArtifactData2", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the update, which is the only way this form reports one.
        /// </summary>
        public void EndsetArtifactData2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setArtifactData2Async(string sessionId, ArtifactSoapDO artifactData, string comment, AttachmentSoapDO[] attachments) {
            // Convenience overload with a null userState.
            this.setArtifactData2Async(sessionId, artifactData, comment, attachments, null);
        }
        
        public void setArtifactData2Async(string sessionId, ArtifactSoapDO artifactData, string comment, AttachmentSoapDO[] attachments, object userState) {
            if ((this.setArtifactData2OperationCompleted == null)) {
                // Created once on first use and shared by later setArtifactData2Async calls.
                this.setArtifactData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactData2OperationCompleted);
            }
            // Returns immediately; the completion is posted to
            // OnsetArtifactData2OperationCompleted.
            this.InvokeAsync("setArtifactData2", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments}, this.setArtifactData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Void completion; only Error and Cancelled carry information. Nothing is raised when setArtifactData2Completed
        /// is null.
        /// </summary>
        private void OnsetArtifactData2OperationCompleted(object arg) {
            if ((this.setArtifactData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since Results carries nothing for a void
                // operation.
                this.setArtifactData2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as setArtifactData2 but takes an Artifact2SoapDO and uses its own remote
        /// operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setArtifactData3(string sessionId, Artifact2SoapDO artifactData, string comment, AttachmentSoapDO[] attachments) {
            // Success is signalled only by the absence of an exception.
            this.Invoke("setArtifactData3", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments});
        }
        
        /// <summary>
        /// Begin form; asyncState is kept for the callback and not sent.
        /// </summary>
        public System.IAsyncResult BeginsetArtifactData3(string sessionId, Artifact2SoapDO artifactData, string comment, AttachmentSoapDO[] attachments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setArtifactData3", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke surfaces any failure of the update.
        /// </summary>
        public void EndsetArtifactData3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setArtifactData3Async(string sessionId, Artifact2SoapDO artifactData, string comment, AttachmentSoapDO[] attachments) {
            // Convenience overload with a null userState.
            this.setArtifactData3Async(sessionId, artifactData, comment, attachments, null);
        }
        
        public void setArtifactData3Async(string sessionId, Artifact2SoapDO artifactData, string comment, AttachmentSoapDO[] attachments, object userState) {
            if ((this.setArtifactData3OperationCompleted == null)) {
                // Built once, then reused for every later call on this instance.
                this.setArtifactData3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactData3OperationCompleted);
            }
            // Returns at once; OnsetArtifactData3OperationCompleted receives the outcome.
            this.InvokeAsync("setArtifactData3", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments}, this.setArtifactData3OperationCompleted, userState);
        }
        
        /// <summary>
        /// When setArtifactData3Completed is null the outcome is discarded.
        /// </summary>
        private void OnsetArtifactData3OperationCompleted(object arg) {
            if ((this.setArtifactData3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded.
                this.setArtifactData3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third variant of the artifact update, taking an Artifact3SoapDO under the operation name
        /// setArtifactData4.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setArtifactData4(string sessionId, Artifact3SoapDO artifactData, string comment, AttachmentSoapDO[] attachments) {
            // The result array is ignored; failures arrive as exceptions.
            this.Invoke("setArtifactData4", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments});
        }
        
        /// <summary>
        /// Begin form; must be matched by EndsetArtifactData4.
        /// </summary>
        public System.IAsyncResult BeginsetArtifactData4(string sessionId, Artifact3SoapDO artifactData, string comment, AttachmentSoapDO[] attachments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setArtifactData4", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the request begun by BeginsetArtifactData4.
        /// </summary>
        public void EndsetArtifactData4(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setArtifactData4Async(string sessionId, Artifact3SoapDO artifactData, string comment, AttachmentSoapDO[] attachments) {
            // Convenience overload with a null userState.
            this.setArtifactData4Async(sessionId, artifactData, comment, attachments, null);
        }
        
        public void setArtifactData4Async(string sessionId, Artifact3SoapDO artifactData, string comment, AttachmentSoapDO[] attachments, object userState) {
            if ((this.setArtifactData4OperationCompleted == null)) {
                // Created on first use and reused.
                this.setArtifactData4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetArtifactData4OperationCompleted);
            }
            // Returns at once; completion goes to OnsetArtifactData4OperationCompleted on the
            // captured context.
            this.InvokeAsync("setArtifactData4", new object[] {
                        sessionId,
                        artifactData,
                        comment,
                        attachments}, this.setArtifactData4OperationCompleted, userState);
        }
        
        /// <summary>
        /// When setArtifactData4Completed is null the outcome is discarded.
        /// </summary>
        private void OnsetArtifactData4OperationCompleted(object arg) {
            if ((this.setArtifactData4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void completion, so no Results are forwarded.
                this.setArtifactData4Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned part is named getArtifactListReturn; the filters array is serialized as an
        /// encoded array part.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListReturn")]
        public ArtifactSoapList getArtifactList(string sessionId, string containerId, SoapFilter[] filters) {
            // containerId and filters follow the session in signature order.
            object[] results = this.Invoke("getArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters});
            // The list object comes back at index zero of the result array.
            return ((ArtifactSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getArtifactList; EndgetArtifactList returns the list.
        /// </summary>
        public System.IAsyncResult BegingetArtifactList(string sessionId, string containerId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows failures, then casts element zero to ArtifactSoapList.
        /// </summary>
        public ArtifactSoapList EndgetArtifactList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactSoapList)(results[0]));
        }
        
        public void getArtifactListAsync(string sessionId, string containerId, SoapFilter[] filters) {
            // Convenience overload with a null userState.
            this.getArtifactListAsync(sessionId, containerId, filters, null);
        }
        
        public void getArtifactListAsync(string sessionId, string containerId, SoapFilter[] filters, object userState) {
            if ((this.getArtifactListOperationCompleted == null)) {
                // Lazily created once per instance.
                this.getArtifactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListOperationCompleted);
            }
            // Returns at once; OngetArtifactListOperationCompleted receives the reply on the
            // captured context.
            this.InvokeAsync("getArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters}, this.getArtifactListOperationCompleted, userState);
        }
        
        /// <summary>
        /// When getArtifactListCompleted is null the list is dropped.
        /// </summary>
        private void OngetArtifactListOperationCompleted(object arg) {
            if ((this.getArtifactListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes into getArtifactListCompletedEventArgs.
                this.getArtifactListCompleted(this, new getArtifactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs as getArtifactList, but a different operation name and an Artifact2SoapList
        /// result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactList2Return")]
        public Artifact2SoapList getArtifactList2(string sessionId, string containerId, SoapFilter[] filters) {
            // Argument order matches getArtifactList.
            object[] results = this.Invoke("getArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters});
            // The cast is to Artifact2SoapList; a reply holding another list type would throw
            // here.
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form; EndgetArtifactList2 yields the Artifact2SoapList.
        /// </summary>
        public System.IAsyncResult BegingetArtifactList2(string sessionId, string containerId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows failures, then casts element zero.
        /// </summary>
        public Artifact2SoapList EndgetArtifactList2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapList)(results[0]));
        }
        
        public void getArtifactList2Async(string sessionId, string containerId, SoapFilter[] filters) {
            // Convenience overload with a null userState.
            this.getArtifactList2Async(sessionId, containerId, filters, null);
        }
        
        public void getArtifactList2Async(string sessionId, string containerId, SoapFilter[] filters, object userState) {
            if ((this.getArtifactList2OperationCompleted == null)) {
                // Created once and reused for later calls.
                this.getArtifactList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactList2OperationCompleted);
            }
            // Returns at once; the reply is posted to OngetArtifactList2OperationCompleted.
            this.InvokeAsync("getArtifactList2", new object[] {
                        sessionId,
                        containerId,
                        filters}, this.getArtifactList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// When getArtifactList2Completed is null the list is dropped.
        /// </summary>
        private void OngetArtifactList2OperationCompleted(object arg) {
            if ((this.getArtifactList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded whole to getArtifactList2CompletedEventArgs.
                this.getArtifactList2Completed(this, new getArtifactList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned part is named findArtifactsReturn, and the result type is the same
        /// ArtifactSoapList that getArtifactList returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findArtifactsReturn")]
        public ArtifactSoapList findArtifacts(string sessionId, string queryString, string projectId, bool searchAttachments) {
            // searchAttachments is boxed into the object array and serialized as a boolean part
            // after the project id.
            object[] results = this.Invoke("findArtifacts", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments});
            // The search result list is at index zero; null stays null.
            return ((ArtifactSoapList)(results[0]));
        }
        
        /// <summary>
        /// Begin form; the boolean is boxed into the request array just as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginfindArtifacts(string sessionId, string queryString, string projectId, bool searchAttachments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findArtifacts", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts element zero to ArtifactSoapList.
        /// </summary>
        public ArtifactSoapList EndfindArtifacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactSoapList)(results[0]));
        }
        
        public void findArtifactsAsync(string sessionId, string queryString, string projectId, bool searchAttachments) {
            // Convenience overload with a null userState.
            this.findArtifactsAsync(sessionId, queryString, projectId, searchAttachments, null);
        }
        
        public void findArtifactsAsync(string sessionId, string queryString, string projectId, bool searchAttachments, object userState) {
            if ((this.findArtifactsOperationCompleted == null)) {
                // Built once on first use and reused.
                this.findArtifactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindArtifactsOperationCompleted);
            }
            // Returns at once; results reach OnfindArtifactsOperationCompleted on the captured
            // context.
            this.InvokeAsync("findArtifacts", new object[] {
                        sessionId,
                        queryString,
                        projectId,
                        searchAttachments}, this.findArtifactsOperationCompleted, userState);
        }
        
        /// <summary>
        /// When findArtifactsCompleted is null the search results are lost.
        /// </summary>
        private void OnfindArtifactsOperationCompleted(object arg) {
            if ((this.findArtifactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes whole into findArtifactsCompletedEventArgs, along with Error,
                // Cancelled and UserState.
                this.findArtifactsCompleted(this, new findArtifactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned part is named getArtifactData2Return; the result is a single
        /// Artifact2SoapDO.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactData2Return")]
        public Artifact2SoapDO getArtifactData2(string sessionId, string artifactId) {
            // Only the session and artifact id are sent, in that order.
            object[] results = this.Invoke("getArtifactData2", new object[] {
                        sessionId,
                        artifactId});
            // The artifact object is at index zero; a null value from the service casts to null.
            return ((Artifact2SoapDO)(results[0]));
        }
        
        /// <summary>
        /// Begin form; pair it with EndgetArtifactData2 on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetArtifactData2(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactData2", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the request is still running, rethrows any failure, then casts element zero.
        /// </summary>
        public Artifact2SoapDO EndgetArtifactData2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapDO)(results[0]));
        }
        
        public void getArtifactData2Async(string sessionId, string artifactId) {
            // Forwards with a null userState to the overload that takes one.
            this.getArtifactData2Async(sessionId, artifactId, null);
        }
    }
}
