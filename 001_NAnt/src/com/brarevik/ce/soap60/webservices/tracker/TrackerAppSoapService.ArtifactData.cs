/*
 * Client-side proxy methods for a set of tracker SOAP operations. Each method packs its arguments
 * into an object array in the server's parameter order, hands that array and the operation name to
 * the SoapHttpClientProtocol base, and casts the first element of the returned array to the
 * expected type. Most operations come in three forms that share the same operation name and
 * argument layout: a blocking call through Invoke, a Begin/End pair over IAsyncResult, and an
 * event-based Async call through InvokeAsync. The event-based form creates a SendOrPostCallback
 * field once per proxy instance. On completion, a private handler repackages the framework's
 * InvokeCompletedEventArgs into operation-specific event args and raises the matching event. A
 * Begin call must be finished by the End method of the same operation, because each End casts
 * results[0] to its own return type.
 */
namespace com.brarevik.ce.soap60.webservices.tracker {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Event-based form of getArtifactData2. It returns at once and reports the outcome through
        /// the getArtifactData2Completed event instead of a return value, so a subscriber has to be
        /// attached before the call.
        /// </summary>
        public void getArtifactData2Async(string sessionId, string artifactId, object userState) {
            // The callback delegate is built only on the first async call made on this proxy
            // instance. Later calls reuse the same delegate stored in the field, so every
            // completion is routed to OngetArtifactData2OperationCompleted.
            if ((this.getArtifactData2OperationCompleted == null)) {
                this.getArtifactData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactData2OperationCompleted);
            }
            // The name string must match the server operation exactly. The base class also uses it
            // to find the SOAP metadata of the client method with that name.
            string methodName = "getArtifactData2";
            // Two slots, in wire order: the session ID first, then the artifact ID. Swapping them
            // sends each value under the other parameter's position.
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = artifactId;
            // userState is passed through untouched and comes back in the completed event args, so
            // a handler can match a reply to the request that caused it.
            this.InvokeAsync(methodName, parameters, this.getArtifactData2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The framework calls this when getArtifactData2Async finishes. When getArtifactData2Completed is null the
        /// completion is discarded, and so is any server fault held in Error. Callers using this
        /// path only see failures if getArtifactData2Completed is set before the call.
        /// </summary>
        private void OngetArtifactData2OperationCompleted(object arg) {
            // The subscriber check comes before the cast, so with no subscriber the argument is
            // never examined.
            if ((this.getArtifactData2Completed != null)) {
                // The framework hands the completion to this handler as a plain object. The cast
                // recovers the InvokeCompletedEventArgs that carries the results, error, cancel
                // flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args
                // unchanged, and the event is raised with this proxy as sender.
                this.getArtifactData2Completed(this, new getArtifactData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style SOAP with an empty SOAPAction. The request and response elements both use the
        /// same service namespace string, and every operation in this file repeats that attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactData3Return")]
        public Artifact3SoapDO getArtifactData3(string sessionId, string artifactId) {
            // Blocking form: Invoke serializes the request, sends it and waits for the response
            // before this method continues.
            string methodName = "getArtifactData3";
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = artifactId;
            // Invoke returns the decoded return value followed by any out values. This operation
            // has only a return value, so the value sits at index 0.
            object[] results = this.Invoke(methodName, parameters);
            // A null return element yields null here. A decoded object of some other type would
            // make the cast throw InvalidCastException.
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <summary>
        /// Starts the same getArtifactData3 request without blocking. The returned IAsyncResult
        /// must later be passed to EndgetArtifactData3 to get the artifact or the failure.
        /// </summary>
        public System.IAsyncResult BegingetArtifactData3(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            string methodName = "getArtifactData3";
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = artifactId;
            // callback runs when the response arrives, and asyncState is exposed to it through
            // IAsyncResult.AsyncState.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        /// <summary>
        /// Only an IAsyncResult from BegingetArtifactData3 fits here, since the result is cast to
        /// Artifact3SoapDO.
        /// </summary>
        public Artifact3SoapDO EndgetArtifactData3(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished yet and rethrows any failure from the
            // request, so errors surface here rather than in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 cast as the blocking getArtifactData3.
            return ((Artifact3SoapDO)(results[0]));
        }
        
        /// <summary>
        /// Overload without a user state; it forwards with userState set to null.
        /// </summary>
        public void getArtifactData3Async(string sessionId, string artifactId) {
            this.getArtifactData3Async(sessionId, artifactId, null);
        }
        
        public void getArtifactData3Async(string sessionId, string artifactId, object userState) {
            // The callback field is created lazily and kept for the life of the proxy. Every
            // getArtifactData3Async call therefore completes through
            // OngetArtifactData3OperationCompleted.
            if ((this.getArtifactData3OperationCompleted == null)) {
                this.getArtifactData3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactData3OperationCompleted);
            }
            string methodName = "getArtifactData3";
            // Same two-slot layout as the blocking and Begin forms: session ID, then artifact ID.
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = artifactId;
            // Control returns to the caller right away. The result arrives later only through the
            // getArtifactData3Completed event.
            this.InvokeAsync(methodName, parameters, this.getArtifactData3OperationCompleted, userState);
        }
        
        /// <summary>
        /// When getArtifactData3Completed is null, the result and any error of getArtifactData3Async are dropped without
        /// notice.
        /// </summary>
        private void OngetArtifactData3OperationCompleted(object arg) {
            if ((this.getArtifactData3Completed != null)) {
                // Same unwrapping as the other completion handlers: the framework's args are cast
                // back from object before the typed args are built.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the Error and Cancelled flags, so a handler has to check
                // them before it reads the result.
                this.getArtifactData3Completed(this, new getArtifactData3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createArtifact2Return")]
        public ArtifactSoapDO createArtifact2(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments) {
            // Eighteen arguments travel as one positional array. Where each value lands in the
            // request is decided by its index, not by its C# parameter name.
            string methodName = "createArtifact2";
            object[] parameters = new object[18];
            // Slots 0 to 7 carry the strings, in order: session, tracker, title, description,
            // group, category, status and customer.
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            parameters[2] = title;
            parameters[3] = description;
            parameters[4] = group;
            parameters[5] = category;
            parameters[6] = status;
            parameters[7] = customer;
            // priority, the two effort values and points are boxed ints. The client does no range
            // check, so a zero or negative value reaches the serializer unchanged.
            parameters[8] = priority;
            parameters[9] = estimatedEffort;
            parameters[10] = remainingEffort;
            // autosumming is the only bool in this call and sits at index 11, between
            // remainingEffort and points.
            parameters[11] = autosumming;
            parameters[12] = points;
            // Slots 13 to 15 carry the assignee name, the release ID and the planning folder ID.
            parameters[13] = assignedUsername;
            parameters[14] = releaseId;
            parameters[15] = planningFolderId;
            // flexFields and attachments are placed in the last two slots without any null check
            // by the client.
            parameters[16] = flexFields;
            parameters[17] = attachments;
            // This is a blocking round trip. With a large attachments array, the call returns only
            // after the whole request has been sent and the reply decoded.
            object[] results = this.Invoke(methodName, parameters);
            // The created artifact comes back as an ArtifactSoapDO at index 0.
            return ((ArtifactSoapDO)(results[0]));
        }
        
        /// <summary>
        /// Builds the same 18-slot array as createArtifact2 and createArtifact2Async. Reordering or
        /// adding a parameter means changing all three builders together, or the forms will send
        /// different requests.
        /// </summary>
        public System.IAsyncResult BegincreateArtifact2(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments, System.AsyncCallback callback, object asyncState) {
            string methodName = "createArtifact2";
            object[] parameters = new object[18];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            parameters[2] = title;
            parameters[3] = description;
            parameters[4] = group;
            parameters[5] = category;
            parameters[6] = status;
            parameters[7] = customer;
            parameters[8] = priority;
            parameters[9] = estimatedEffort;
            parameters[10] = remainingEffort;
            parameters[11] = autosumming;
            parameters[12] = points;
            parameters[13] = assignedUsername;
            parameters[14] = releaseId;
            parameters[15] = planningFolderId;
            parameters[16] = flexFields;
            parameters[17] = attachments;
            // The request is started and the IAsyncResult is returned. The new artifact is
            // available only from EndcreateArtifact2.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        public ArtifactSoapDO EndcreateArtifact2(System.IAsyncResult asyncResult) {
            // A failure of the create request is rethrown here, not in BegincreateArtifact2.
            object[] results = this.EndInvoke(asyncResult);
            // The cast must stay in step with the ArtifactSoapDO return type of createArtifact2.
            return ((ArtifactSoapDO)(results[0]));
        }
        
        public void createArtifact2Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments) {
            // Forwards all eighteen values with a null user state.
            this.createArtifact2Async(sessionId, trackerId, title, description, group, category, status, customer, priority, estimatedEffort, remainingEffort, autosumming, points, assignedUsername, releaseId, planningFolderId, flexFields, attachments, null);
        }
        
        public void createArtifact2Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, string assignedUsername, string releaseId, string planningFolderId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments, object userState) {
            // The completion delegate is created once per proxy and then reused by every
            // createArtifact2Async call.
            if ((this.createArtifact2OperationCompleted == null)) {
                this.createArtifact2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifact2OperationCompleted);
            }
            string methodName = "createArtifact2";
            // Same eighteen-slot layout as the blocking and Begin forms. Index 16 is flexFields
            // and index 17 is attachments.
            object[] parameters = new object[18];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            parameters[2] = title;
            parameters[3] = description;
            parameters[4] = group;
            parameters[5] = category;
            parameters[6] = status;
            parameters[7] = customer;
            parameters[8] = priority;
            parameters[9] = estimatedEffort;
            parameters[10] = remainingEffort;
            parameters[11] = autosumming;
            parameters[12] = points;
            parameters[13] = assignedUsername;
            parameters[14] = releaseId;
            parameters[15] = planningFolderId;
            parameters[16] = flexFields;
            parameters[17] = attachments;
            // Returns at once; the outcome is reported only through the createArtifact2Completed
            // event.
            this.InvokeAsync(methodName, parameters, this.createArtifact2OperationCompleted, userState);
        }
        
        /// <summary>
        /// When createArtifact2Completed is null, a failed createArtifact2Async leaves no trace on the client, even
        /// though the artifact may or may not exist on the server.
        /// </summary>
        private void OncreateArtifact2OperationCompleted(object arg) {
            if ((this.createArtifact2Completed != null)) {
                // Cast back from the object parameter that the framework's completion callback
                // receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Error property of the args is how a handler learns whether the create
                // request failed.
                this.createArtifact2Completed(this, new createArtifact2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createArtifact3Return")]
        public Artifact2SoapDO createArtifact3(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, bool autoSummingPoints, string assignedUsername, string releaseId, string planningFolderId, string teamId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments) {
            // Twenty slots. autoSummingPoints is added at index 13 and teamId at 17, so
            // assignedUsername moves from index 13 (as in createArtifact2) to 14, and flexFields
            // and attachments move from 16 and 17 to 18 and 19.
            string methodName = "createArtifact3";
            object[] parameters = new object[20];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            parameters[2] = title;
            parameters[3] = description;
            parameters[4] = group;
            parameters[5] = category;
            parameters[6] = status;
            parameters[7] = customer;
            parameters[8] = priority;
            parameters[9] = estimatedEffort;
            parameters[10] = remainingEffort;
            parameters[11] = autosumming;
            parameters[12] = points;
            // autoSummingPoints is a boxed bool placed right after points.
            parameters[13] = autoSummingPoints;
            parameters[14] = assignedUsername;
            parameters[15] = releaseId;
            parameters[16] = planningFolderId;
            // teamId is placed after planningFolderId and before the flex fields.
            parameters[17] = teamId;
            parameters[18] = flexFields;
            parameters[19] = attachments;
            object[] results = this.Invoke(methodName, parameters);
            // The cast targets Artifact2SoapDO, while createArtifact2 casts to ArtifactSoapDO;
            // each cast has to match its own operation's return type.
            return ((Artifact2SoapDO)(results[0]));
        }
        
        /// <summary>
        /// Builds the same 20-slot array as createArtifact3, including the shifted indexes for
        /// assignedUsername, flexFields and attachments.
        /// </summary>
        public System.IAsyncResult BegincreateArtifact3(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, bool autoSummingPoints, string assignedUsername, string releaseId, string planningFolderId, string teamId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments, System.AsyncCallback callback, object asyncState) {
            string methodName = "createArtifact3";
            object[] parameters = new object[20];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            parameters[2] = title;
            parameters[3] = description;
            parameters[4] = group;
            parameters[5] = category;
            parameters[6] = status;
            parameters[7] = customer;
            parameters[8] = priority;
            parameters[9] = estimatedEffort;
            parameters[10] = remainingEffort;
            parameters[11] = autosumming;
            parameters[12] = points;
            parameters[13] = autoSummingPoints;
            parameters[14] = assignedUsername;
            parameters[15] = releaseId;
            parameters[16] = planningFolderId;
            parameters[17] = teamId;
            parameters[18] = flexFields;
            parameters[19] = attachments;
            // The returned IAsyncResult must be given to EndcreateArtifact3, whose cast expects
            // Artifact2SoapDO.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        public Artifact2SoapDO EndcreateArtifact3(System.IAsyncResult asyncResult) {
            // Waits for completion if needed and rethrows any failure of the create request.
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapDO)(results[0]));
        }
        
        public void createArtifact3Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, bool autoSummingPoints, string assignedUsername, string releaseId, string planningFolderId, string teamId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments) {
            // Forwards all twenty values with a null user state.
            this.createArtifact3Async(sessionId, trackerId, title, description, group, category, status, customer, priority, estimatedEffort, remainingEffort, autosumming, points, autoSummingPoints, assignedUsername, releaseId, planningFolderId, teamId, flexFields, attachments, null);
        }
        
        public void createArtifact3Async(string sessionId, string trackerId, string title, string description, string group, string category, string status, string customer, int priority, int estimatedEffort, int remainingEffort, bool autosumming, int points, bool autoSummingPoints, string assignedUsername, string releaseId, string planningFolderId, string teamId, SoapFieldValues flexFields, AttachmentSoapDO[] attachments, object userState) {
            // The callback field is set up on first use and shared by every later
            // createArtifact3Async call on this proxy.
            if ((this.createArtifact3OperationCompleted == null)) {
                this.createArtifact3OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifact3OperationCompleted);
            }
            string methodName = "createArtifact3";
            // Same twenty-slot order as the blocking form. A change here has to be mirrored in
            // createArtifact3 and BegincreateArtifact3.
            object[] parameters = new object[20];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            parameters[2] = title;
            parameters[3] = description;
            parameters[4] = group;
            parameters[5] = category;
            parameters[6] = status;
            parameters[7] = customer;
            parameters[8] = priority;
            parameters[9] = estimatedEffort;
            parameters[10] = remainingEffort;
            parameters[11] = autosumming;
            parameters[12] = points;
            parameters[13] = autoSummingPoints;
            parameters[14] = assignedUsername;
            parameters[15] = releaseId;
            parameters[16] = planningFolderId;
            parameters[17] = teamId;
            parameters[18] = flexFields;
            parameters[19] = attachments;
            // Non-blocking; the result is delivered through createArtifact3Completed.
            this.InvokeAsync(methodName, parameters, this.createArtifact3OperationCompleted, userState);
        }
        
        /// <summary>
        /// When createArtifact3Completed is null, the outcome of createArtifact3Async is discarded, including faults.
        /// </summary>
        private void OncreateArtifact3OperationCompleted(object arg) {
            if ((this.createArtifact3Completed != null)) {
                // Same cast back from the object argument as in the other completion handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the raw Results array inside the typed args, together with
                // Error and Cancelled.
                this.createArtifact3Completed(this, new createArtifact3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllowedWorkflowTransitionList3Return")]
        public WorkflowTransition3SoapList getAllowedWorkflowTransitionList3(string sessionId, string trackerId) {
            // Takes only a session and a tracker ID, so the transition list is requested for the
            // whole tracker.
            string methodName = "getAllowedWorkflowTransitionList3";
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            // Blocking round trip; the decoded transition list is the single element of the
            // results.
            object[] results = this.Invoke(methodName, parameters);
            // A null return element gives a null list here, not an empty one.
            return ((WorkflowTransition3SoapList)(results[0]));
        }
        
        /// <summary>
        /// Same two-slot layout as the blocking form; finish the call with
        /// EndgetAllowedWorkflowTransitionList3.
        /// </summary>
        public System.IAsyncResult BegingetAllowedWorkflowTransitionList3(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            string methodName = "getAllowedWorkflowTransitionList3";
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        public WorkflowTransition3SoapList EndgetAllowedWorkflowTransitionList3(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request and otherwise yields the list at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkflowTransition3SoapList)(results[0]));
        }
        
        public void getAllowedWorkflowTransitionList3Async(string sessionId, string trackerId) {
            // Null user state overload.
            this.getAllowedWorkflowTransitionList3Async(sessionId, trackerId, null);
        }
        
        public void getAllowedWorkflowTransitionList3Async(string sessionId, string trackerId, object userState) {
            // The callback is created lazily and stays in the field for every later call.
            if ((this.getAllowedWorkflowTransitionList3OperationCompleted == null)) {
                this.getAllowedWorkflowTransitionList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllowedWorkflowTransitionList3OperationCompleted);
            }
            string methodName = "getAllowedWorkflowTransitionList3";
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            // The list arrives later through getAllowedWorkflowTransitionList3Completed.
            this.InvokeAsync(methodName, parameters, this.getAllowedWorkflowTransitionList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// When getAllowedWorkflowTransitionList3Completed is null, the transition list result is discarded.
        /// </summary>
        private void OngetAllowedWorkflowTransitionList3OperationCompleted(object arg) {
            if ((this.getAllowedWorkflowTransitionList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are carried over, so a handler can tell a failed call from
                // an empty result.
                this.getAllowedWorkflowTransitionList3Completed(this, new getAllowedWorkflowTransitionList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("findArtifacts2Return")]
        public Artifact2SoapList findArtifacts2(
                    string sessionId, 
                    string queryString, 
                    string projectId, 
                    bool searchAttachments) {
            // Four slots: session, query string, project ID and the searchAttachments flag, in
            // that order.
            string methodName = "findArtifacts2";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = queryString;
            parameters[2] = projectId;
            // searchAttachments is boxed as a bool and sent in the last slot.
            parameters[3] = searchAttachments;
            object[] results = this.Invoke(methodName, parameters);
            // Matches are returned as a single Artifact2SoapList at index 0.
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <summary>
        /// Same four-slot layout as findArtifacts2; pair it with EndfindArtifacts2.
        /// </summary>
        public System.IAsyncResult BeginfindArtifacts2(string sessionId, string queryString, string projectId, bool searchAttachments, System.AsyncCallback callback, object asyncState) {
            string methodName = "findArtifacts2";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = queryString;
            parameters[2] = projectId;
            parameters[3] = searchAttachments;
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        public Artifact2SoapList EndfindArtifacts2(System.IAsyncResult asyncResult) {
            // Any failure of the search surfaces here when the call is ended.
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapList)(results[0]));
        }
        
        public void findArtifacts2Async(string sessionId, string queryString, string projectId, bool searchAttachments) {
            // Null user state overload of the event-based search.
            this.findArtifacts2Async(sessionId, queryString, projectId, searchAttachments, null);
        }
        
        public void findArtifacts2Async(string sessionId, string queryString, string projectId, bool searchAttachments, object userState) {
            // The completion delegate is built on the first search and reused after that.
            if ((this.findArtifacts2OperationCompleted == null)) {
                this.findArtifacts2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindArtifacts2OperationCompleted);
            }
            string methodName = "findArtifacts2";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = queryString;
            parameters[2] = projectId;
            parameters[3] = searchAttachments;
            // The search runs in the background; results come through findArtifacts2Completed.
            this.InvokeAsync(methodName, parameters, this.findArtifacts2OperationCompleted, userState);
        }
        
        /// <summary>
        /// When findArtifacts2Completed is null, search results and errors from findArtifacts2Async are dropped.
        /// </summary>
        private void OnfindArtifacts2OperationCompleted(object arg) {
            if ((this.findArtifacts2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array along with Error, Cancelled and
                // UserState.
                this.findArtifacts2Completed(this, new findArtifacts2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFields2Return")]
        public TrackerField2SoapDO[] getFields2(string sessionId, string trackerId) {
            // Fetches the tracker's field definitions using only the session and the tracker ID.
            string methodName = "getFields2";
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            object[] results = this.Invoke(methodName, parameters);
            // The return value is cast to an array of TrackerField2SoapDO rather than a list
            // wrapper type, unlike most calls in this file.
            return ((TrackerField2SoapDO[])(results[0]));
        }
        
        /// <summary>
        /// Same two-slot layout as getFields2; finish the call with EndgetFields2.
        /// </summary>
        public System.IAsyncResult BegingetFields2(string sessionId, string trackerId, System.AsyncCallback callback, object asyncState) {
            string methodName = "getFields2";
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        public TrackerField2SoapDO[] EndgetFields2(System.IAsyncResult asyncResult) {
            // Rethrows any failure and otherwise returns the decoded array.
            object[] results = this.EndInvoke(asyncResult);
            return ((TrackerField2SoapDO[])(results[0]));
        }
        
        public void getFields2Async(string sessionId, string trackerId) {
            // Null user state overload.
            this.getFields2Async(sessionId, trackerId, null);
        }
        
        public void getFields2Async(string sessionId, string trackerId, object userState) {
            // Lazily creates the callback that routes completion to
            // OngetFields2OperationCompleted.
            if ((this.getFields2OperationCompleted == null)) {
                this.getFields2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFields2OperationCompleted);
            }
            string methodName = "getFields2";
            object[] parameters = new object[2];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            // Results are raised through getFields2CompletedEvent, which is the event name this
            // handler checks.
            this.InvokeAsync(methodName, parameters, this.getFields2OperationCompleted, userState);
        }
        
        /// <summary>
        /// When getFields2CompletedEvent is null, the field data is discarded.
        /// </summary>
        private void OngetFields2OperationCompleted(object arg) {
            if ((this.getFields2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built from the same four values as in the other handlers.
                this.getFields2CompletedEvent(this, new getFields2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCrossTrackerArtifactListReturn")]
        public ArtifactDetailSoapList getCrossTrackerArtifactList(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns) {
            // Four slots: session, container ID, the filter array and the column array. Here the
            // filters come before the columns.
            string methodName = "getCrossTrackerArtifactList";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = containerId;
            // Both arrays go into the request unchanged; the client does not check them for null
            // or emptiness.
            parameters[2] = filters;
            parameters[3] = selectedColumns;
            object[] results = this.Invoke(methodName, parameters);
            // Decoded as an ArtifactDetailSoapList at index 0.
            return ((ArtifactDetailSoapList)(results[0]));
        }
        
        /// <summary>
        /// Same four-slot order as the blocking form, with filters before selectedColumns.
        /// </summary>
        public System.IAsyncResult BegingetCrossTrackerArtifactList(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns, System.AsyncCallback callback, object asyncState) {
            string methodName = "getCrossTrackerArtifactList";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = containerId;
            parameters[2] = filters;
            parameters[3] = selectedColumns;
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        public ArtifactDetailSoapList EndgetCrossTrackerArtifactList(System.IAsyncResult asyncResult) {
            // A failure of the query is rethrown here when the call is ended.
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDetailSoapList)(results[0]));
        }
        
        public void getCrossTrackerArtifactListAsync(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns) {
            // Null user state overload.
            this.getCrossTrackerArtifactListAsync(sessionId, containerId, filters, selectedColumns, null);
        }
        
        public void getCrossTrackerArtifactListAsync(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns, object userState) {
            // The callback field is created on the first call and kept for the life of the proxy.
            if ((this.getCrossTrackerArtifactListOperationCompleted == null)) {
                this.getCrossTrackerArtifactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCrossTrackerArtifactListOperationCompleted);
            }
            string methodName = "getCrossTrackerArtifactList";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = containerId;
            parameters[2] = filters;
            parameters[3] = selectedColumns;
            // The result is raised later through getCrossTrackerArtifactListCompletedEvent.
            this.InvokeAsync(methodName, parameters, this.getCrossTrackerArtifactListOperationCompleted, userState);
        }
        
        /// <summary>
        /// When getCrossTrackerArtifactListCompletedEvent is null, the cross-tracker result is discarded.
        /// </summary>
        private void OngetCrossTrackerArtifactListOperationCompleted(object arg) {
            if ((this.getCrossTrackerArtifactListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the raw Results array, Error, Cancelled and UserState
                // wrapped in typed args.
                this.getCrossTrackerArtifactListCompletedEvent(this, new getCrossTrackerArtifactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCrossTrackerArtifactList2Return")]
        public ArtifactDetail2SoapList getCrossTrackerArtifactList2(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns) {
            // Same argument layout as getCrossTrackerArtifactList; only the operation name and the
            // result type differ.
            string methodName = "getCrossTrackerArtifactList2";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = containerId;
            parameters[2] = filters;
            parameters[3] = selectedColumns;
            object[] results = this.Invoke(methodName, parameters);
            // Cast to ArtifactDetail2SoapList, not the ArtifactDetailSoapList returned by the
            // first cross-tracker call.
            return ((ArtifactDetail2SoapList)(results[0]));
        }
        
        /// <summary>
        /// Must be finished with EndgetCrossTrackerArtifactList2 so that the matching cast is
        /// applied.
        /// </summary>
        public System.IAsyncResult BegingetCrossTrackerArtifactList2(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns, System.AsyncCallback callback, object asyncState) {
            string methodName = "getCrossTrackerArtifactList2";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = containerId;
            parameters[2] = filters;
            parameters[3] = selectedColumns;
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        public ArtifactDetail2SoapList EndgetCrossTrackerArtifactList2(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDetail2SoapList)(results[0]));
        }
        
        public void getCrossTrackerArtifactList2Async(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns) {
            // Null user state overload.
            this.getCrossTrackerArtifactList2Async(sessionId, containerId, filters, selectedColumns, null);
        }
        
        public void getCrossTrackerArtifactList2Async(string sessionId, string containerId, SoapFilter[] filters, string[] selectedColumns, object userState) {
            // The callback is built once and reused for every later call.
            if ((this.getCrossTrackerArtifactList2OperationCompleted == null)) {
                this.getCrossTrackerArtifactList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCrossTrackerArtifactList2OperationCompleted);
            }
            string methodName = "getCrossTrackerArtifactList2";
            object[] parameters = new object[4];
            parameters[0] = sessionId;
            parameters[1] = containerId;
            parameters[2] = filters;
            parameters[3] = selectedColumns;
            // The result is delivered through getCrossTrackerArtifactList2CompletedEvent.
            this.InvokeAsync(methodName, parameters, this.getCrossTrackerArtifactList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// When getCrossTrackerArtifactList2CompletedEvent is null, the result of getCrossTrackerArtifactList2Async is discarded.
        /// </summary>
        private void OngetCrossTrackerArtifactList2OperationCompleted(object arg) {
            if ((this.getCrossTrackerArtifactList2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the Error and Cancelled flags from the framework args.
                this.getCrossTrackerArtifactList2CompletedEvent(this, new getCrossTrackerArtifactList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactDetailList2Return")]
        public ArtifactDetail2SoapList getArtifactDetailList2(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
            // Nine slots. Unlike the cross-tracker calls, selectedColumns (index 2) comes before
            // filters (index 3), followed by the sort keys at index 4.
            string methodName = "getArtifactDetailList2";
            object[] parameters = new object[9];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            parameters[2] = selectedColumns;
            parameters[3] = filters;
            parameters[4] = sortKeys;
            // startIndex and maxRows are boxed ints and are sent without any range check by the
            // client, so a negative or zero value reaches the server unchanged.
            parameters[5] = startIndex;
            parameters[6] = maxRows;
            // The two bools, exceptionIfExpiredCache and forceNewQuery, occupy the last two slots
            // in that order.
            parameters[7] = exceptionIfExpiredCache;
            parameters[8] = forceNewQuery;
            object[] results = this.Invoke(methodName, parameters);
            // Decoded as ArtifactDetail2SoapList, the same type as the second cross-tracker call.
            return ((ArtifactDetail2SoapList)(results[0]));
        }
        
        /// <summary>
        /// Same nine-slot order as getArtifactDetailList2, with columns before filters.
        /// </summary>
        public System.IAsyncResult BegingetArtifactDetailList2(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, System.AsyncCallback callback, object asyncState) {
            string methodName = "getArtifactDetailList2";
            object[] parameters = new object[9];
            parameters[0] = sessionId;
            parameters[1] = trackerId;
            parameters[2] = selectedColumns;
            parameters[3] = filters;
            parameters[4] = sortKeys;
            parameters[5] = startIndex;
            parameters[6] = maxRows;
            parameters[7] = exceptionIfExpiredCache;
            parameters[8] = forceNewQuery;
            // Finish the call with EndgetArtifactDetailList2, which applies the
            // ArtifactDetail2SoapList cast.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }
        
        public ArtifactDetail2SoapList EndgetArtifactDetailList2(System.IAsyncResult asyncResult) {
            // Any failure of the query, including one reported by the server, is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDetail2SoapList)(results[0]));
        }
        
        public void getArtifactDetailList2Async(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
            // Forwards all nine values unchanged and passes a null user state to the overload that
            // takes one.
            this.getArtifactDetailList2Async(sessionId, trackerId, selectedColumns, filters, sortKeys, startIndex, maxRows, exceptionIfExpiredCache, forceNewQuery, null);
        }
    }
}
