/*
 * Wraps a remote SOAP service as a client proxy, offering each remote operation in three forms: a
 * blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async method whose
 * completion is raised as a .NET event. Every form passes the operation name and an object[] of
 * arguments to the SoapHttpClientProtocol base class. The base class serializes them in RPC style
 * under the namespaces set by each SoapRpcMethodAttribute and returns the reply as an object[]
 * whose first element is the typed return value. The event-based form keeps state across calls:
 * one SendOrPostCallback per operation, created on first use, and one delegate field per
 * completion event, which the explicitly written events update under a lock on the proxy instance.
 * A Begin call must be paired with the matching End call on the same IAsyncResult to get the
 * result or the error.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;

public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <remarks/>
	public event addProjectGroupAdminsCompletedEventHandler addProjectGroupAdminsCompleted
	{
		// MethodImplOptions.Synchronized locks the instance for the whole accessor, so concurrent
		// subscribers cannot lose each other's handler in the read-combine-write of addProjectGroupAdminsCompletedEvent.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			// Delegate.Combine returns a new invocation list and does not mutate addProjectGroupAdminsCompletedEvent; without the
			// assignment the handler would be dropped. A null addProjectGroupAdminsCompletedEvent with a handler gives just that
			// handler.
			this.addProjectGroupAdminsCompletedEvent = (addProjectGroupAdminsCompletedEventHandler)System.Delegate.Combine(this.addProjectGroupAdminsCompletedEvent, value);
		}
		// Removal takes the same instance lock as add, so an add and a remove racing on addProjectGroupAdminsCompletedEvent cannot
		// interleave.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			// Delegate.Remove returns null once the last handler is gone, which leaves addProjectGroupAdminsCompletedEvent null
			// again, the "no subscribers" state.
			this.addProjectGroupAdminsCompletedEvent = (addProjectGroupAdminsCompletedEventHandler)System.Delegate.Remove(this.addProjectGroupAdminsCompletedEvent, value);
		}
	}

    /// <remarks/>
	public event removeProjectGroupAdminsCompletedEventHandler removeProjectGroupAdminsCompleted
	{
		// MethodImplOptions.Synchronized on an instance accessor locks the proxy object itself, so
		// outside code holding a lock on this proxy also blocks subscription here, and the
		// reverse.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			// The backing field removeProjectGroupAdminsCompletedEvent holds every subscriber as one multicast delegate. Combine with
			// a null removeProjectGroupAdminsCompletedEvent yields just the new handler.
			this.removeProjectGroupAdminsCompletedEvent = (removeProjectGroupAdminsCompletedEventHandler)System.Delegate.Combine(removeProjectGroupAdminsCompletedEvent, value);
		}
		// The add and remove accessors take the same lock on this instance, so an unsubscribe
		// cannot interleave with a concurrent subscribe to removeProjectGroupAdminsCompletedEvent.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			// Removing a handler that was never added leaves removeProjectGroupAdminsCompletedEvent unchanged instead of throwing.
			this.removeProjectGroupAdminsCompletedEvent = (removeProjectGroupAdminsCompletedEventHandler)System.Delegate.Remove(removeProjectGroupAdminsCompletedEvent, value);
		}
	}

    /// <remarks/>
    public event removeProjectGroupMemberCompletedEventHandler removeProjectGroupMemberCompleted
	{
		// All of these synchronized accessors share one monitor. Subscribing to any event waits
		// while another thread is inside any synchronized accessor of the same proxy.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			// Subscribers accumulate in removeProjectGroupMemberCompletedEvent. Adding the same handler twice puts it in the list
			// twice, and it is then invoked twice.
			this.removeProjectGroupMemberCompletedEvent = (removeProjectGroupMemberCompletedEventHandler)System.Delegate.Combine(removeProjectGroupMemberCompletedEvent, value);
		}
		// The lock turns the read of removeProjectGroupMemberCompletedEvent, the Remove and the
		// write-back into one step. Without it, a concurrent add could overwrite the result, or be
		// overwritten by it.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			// Remove drops only the last matching entry from removeProjectGroupMemberCompletedEvent, so a handler added twice needs
			// two removes.
			this.removeProjectGroupMemberCompletedEvent = (removeProjectGroupMemberCompletedEventHandler)System.Delegate.Remove(removeProjectGroupMemberCompletedEvent, value);
		}
	}

    /// <remarks/>
    public event getProjectGroupMemberListCompletedEventHandler getProjectGroupMemberListCompleted
	{
		// Delegates are immutable. Code that has already read
		// getProjectGroupMemberListCompletedEvent keeps invoking that older list, even if a
		// handler is added while it runs.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			// The combined list is stored back into getProjectGroupMemberListCompletedEvent under the instance lock, so concurrent adds
			// are serialized.
			this.getProjectGroupMemberListCompletedEvent = (getProjectGroupMemberListCompletedEventHandler)System.Delegate.Combine(getProjectGroupMemberListCompletedEvent, value);
		}
		// Delegate.Remove matches by target object and method. A newly built delegate for the same
		// instance method therefore removes the earlier subscription.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			// A null result from Remove is stored as-is, so getProjectGroupMemberListCompletedEvent is null once no handlers remain.
			this.getProjectGroupMemberListCompletedEvent = (getProjectGroupMemberListCompletedEventHandler)System.Delegate.Remove(getProjectGroupMemberListCompletedEvent, value);
		}
	}

    /// <remarks/>
	public event getWebAndSoapSessionIdCompletedEventHandler getWebAndSoapSessionIdCompleted
	{
		// Combining with a null value returns getWebAndSoapSessionIdCompletedEvent unchanged, so
		// subscribing null changes nothing.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			// Invocation order of handlers in getWebAndSoapSessionIdCompletedEvent follows the order they were added.
			this.getWebAndSoapSessionIdCompletedEvent = (getWebAndSoapSessionIdCompletedEventHandler)System.Delegate.Combine(getWebAndSoapSessionIdCompletedEvent, value);
		}
		// This accessor holds the same instance lock as the add accessor, which keeps the stored
		// invocation list consistent when subscribe and unsubscribe run at the same time.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			// Removing from an empty (null) getWebAndSoapSessionIdCompletedEvent is a no-op that keeps getWebAndSoapSessionIdCompletedEvent null.
			this.getWebAndSoapSessionIdCompletedEvent = (getWebAndSoapSessionIdCompletedEventHandler)System.Delegate.Remove(getWebAndSoapSessionIdCompletedEvent, value);
		}
	}

    /// <remarks/>
    public event getJSessionBySoapIdCompletedEventHandler getJSessionBySoapIdCompleted
	{
		// The cast back to getJSessionBySoapIdCompletedEventHandler is needed because
		// Delegate.Combine returns a plain Delegate. Combining delegates of different types throws
		// ArgumentException at this call.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			// Handlers stored in getJSessionBySoapIdCompletedEvent fire in the order they were subscribed.
			this.getJSessionBySoapIdCompletedEvent = (getJSessionBySoapIdCompletedEventHandler)System.Delegate.Combine(getJSessionBySoapIdCompletedEvent, value);
		}
		// The monitor on this proxy is held for the whole remove accessor and is released even if
		// the cast or Remove throws.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			// If value is not in the list, the field keeps its old list. If value is the only
			// entry, the field becomes null.
			this.getJSessionBySoapIdCompletedEvent = (getJSessionBySoapIdCompletedEventHandler)System.Delegate.Remove(getJSessionBySoapIdCompletedEvent, value);
		}
	}

    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("createGroupReturn")]
    public GroupSoapDO createGroup(string sessionId, string fullName, string description) {
        // Invoke blocks until the reply arrives. The base class finds this method's SOAP metadata
        // by the name "createGroup", so the string must match the method name, and the array must
        // follow its parameter order. The empty first argument of SoapRpcMethodAttribute sends an
        // empty SOAPAction. A SOAP fault is thrown as an exception, not returned.
        object[] results = this.Invoke("createGroup", new object[] {
                    sessionId,
                    fullName,
                    description});
        // results[0] is the value read from the reply element named createGroupReturn by the
        // return attribute. If it is null, null is returned. If it is of another type, the cast
        // throws InvalidCastException.
        return ((GroupSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreateGroup(string sessionId, string fullName, string description, System.AsyncCallback callback, object asyncState) {
        // Returns at once. When the call ends, callback runs if it is not null, and asyncState
        // comes back as IAsyncResult.AsyncState. The reply is held until EndcreateGroup collects
        // it.
        return this.BeginInvoke("createGroup", new object[] {
                    sessionId,
                    fullName,
                    description}, callback, asyncState);
    }
    
    /// <remarks/>
    public GroupSoapDO EndcreateGroup(System.IAsyncResult asyncResult) {
        // EndInvoke waits if the call is still running. Any failure of the request is thrown here,
        // not from BegincreateGroup.
        object[] results = this.EndInvoke(asyncResult);
        // Unpacks the reply the same way as the blocking createGroup: the first array element is
        // the returned group.
        return ((GroupSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void createGroupAsync(string sessionId, string fullName, string description) {
        // Passing null as userState gives the completion args a null UserState, so handlers cannot
        // tell overlapping createGroup calls apart by it.
        this.createGroupAsync(sessionId, fullName, description, null);
    }
    
    /// <remarks/>
    public void createGroupAsync(string sessionId, string fullName, string description, object userState) {
        // The callback delegate is created on the first asynchronous createGroup and kept in
        // createGroupOperationCompleted. Later calls reuse it rather than allocate a new one.
        if ((this.createGroupOperationCompleted == null)) {
            this.createGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateGroupOperationCompleted);
        }
        // InvokeAsync returns immediately. When the call ends, the base class posts
        // createGroupOperationCompleted through the synchronization context captured here, so in a
        // UI app OncreateGroupOperationCompleted runs on the calling thread. userState is returned
        // with the result and is the key that CancelAsync takes to cancel this call.
        this.InvokeAsync("createGroup", new object[] {
                    sessionId,
                    fullName,
                    description}, this.createGroupOperationCompleted, userState);
    }
    
    /// <summary>
    /// This runs when createGroupAsync finishes. If no handler is attached to createGroupCompletedEvent, the result is
    /// silently dropped.
    /// </summary>
    private void OncreateGroupOperationCompleted(object arg) {
        if ((this.createGroupCompletedEvent != null)) {
            // The cast holds because the base class passes InvokeCompletedEventArgs to the
            // callback given to InvokeAsync, and createGroupAsync is where this method is handed
            // out.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Error, Cancelled and UserState pass through unchanged. The raw Results array is
            // wrapped in createGroupCompletedEventArgs for the handler to read.
            this.createGroupCompletedEvent(this, new createGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("getVersionReturn")]
    public string getVersion(string sessionId) {
        // Only the session id is sent. The string reply comes back as the first element of
        // results.
        object[] results = this.Invoke("getVersion", new object[] {
                    sessionId});
        // If results[0] is null, the method returns null rather than an empty string.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetVersion(string sessionId, System.AsyncCallback callback, object asyncState) {
        // Sends the same request as getVersion without blocking. The reply must be collected with
        // EndgetVersion.
        return this.BeginInvoke("getVersion", new object[] {
                    sessionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndgetVersion(System.IAsyncResult asyncResult) {
        // Blocks until the reply is in, then throws any error the call hit.
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void getVersionAsync(string sessionId) {
        this.getVersionAsync(sessionId, null);
    }
    
    /// <remarks/>
    public void getVersionAsync(string sessionId, object userState) {
        // The callback is stored on first use and never reset, so one delegate serves every later
        // getVersionAsync on this proxy.
        if ((this.getVersionOperationCompleted == null)) {
            this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
        }
        // sessionId is the only argument. The reply reaches handlers through the
        // getVersionCompletedEventArgs built in OngetVersionOperationCompleted.
        this.InvokeAsync("getVersion", new object[] {
                    sessionId}, this.getVersionOperationCompleted, userState);
    }
    
    /// <summary>
    /// The completion result is discarded when getVersionCompletedEvent has no handlers.
    /// </summary>
    private void OngetVersionOperationCompleted(object arg) {
        if ((this.getVersionCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // UserState is the object passed to getVersionAsync, or null if the one-argument
            // overload was used.
            this.getVersionCompletedEvent(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void setUserData(string sessionId, UserSoapDO userData) {
        // The array returned by Invoke is ignored because the operation returns nothing. A failure
        // still surfaces as an exception thrown from this call.
        this.Invoke("setUserData", new object[] {
                    sessionId,
                    userData});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginsetUserData(string sessionId, UserSoapDO userData, System.AsyncCallback callback, object asyncState) {
        // userData is serialized as a UserSoapDO in the request body, after sessionId, matching
        // the order of setUserData's parameters.
        return this.BeginInvoke("setUserData", new object[] {
                    sessionId,
                    userData}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndsetUserData(System.IAsyncResult asyncResult) {
        // Even with no result, EndsetUserData should be called: it waits for completion, and any
        // error of the call is thrown here.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void setUserDataAsync(string sessionId, UserSoapDO userData) {
        // Delegates to the three-argument overload with a null userState.
        this.setUserDataAsync(sessionId, userData, null);
    }
    
    /// <remarks/>
    public void setUserDataAsync(string sessionId, UserSoapDO userData, object userState) {
        if ((this.setUserDataOperationCompleted == null)) {
            // Created once per proxy; later setUserDataAsync calls find the field already set and
            // skip this line.
            this.setUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserDataOperationCompleted);
        }
        // The completion of this call is routed to OnsetUserDataOperationCompleted through
        // setUserDataOperationCompleted.
        this.InvokeAsync("setUserData", new object[] {
                    sessionId,
                    userData}, this.setUserDataOperationCompleted, userState);
    }
    
    /// <summary>
    /// A void operation has no Results, so plain AsyncCompletedEventArgs are raised through setUserDataCompletedEvent.
    /// </summary>
    private void OnsetUserDataOperationCompleted(object arg) {
        // Completions with no subscriber on setUserDataCompletedEvent are dropped, including any error.
        if ((this.setUserDataCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // AsyncCompletedEventArgs carries no result value, so handlers receive only Error,
            // Cancelled and UserState, and the Results array is not read.
            this.setUserDataCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("hasPermissionReturn")]
    public bool hasPermission(string sessionId, string projectId, string operationString, string objectId) {
        // The four arguments go in this order: session, project, operation string, object. For
        // example, if the server answers true, results is {true}.
        object[] results = this.Invoke("hasPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId});
        // This is an unboxing cast, so results[0] must be a boxed bool. A null element throws
        // NullReferenceException here, unlike the reference-type casts, which pass null through.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginhasPermission(string sessionId, string projectId, string operationString, string objectId, System.AsyncCallback callback, object asyncState) {
        // Same argument order as hasPermission. The bool is returned only through
        // EndhasPermission.
        return this.BeginInvoke("hasPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public bool EndhasPermission(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Unboxes the first reply element exactly as the blocking hasPermission does.
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    public void hasPermissionAsync(string sessionId, string projectId, string operationString, string objectId) {
        this.hasPermissionAsync(sessionId, projectId, operationString, objectId, null);
    }
    
    /// <remarks/>
    public void hasPermissionAsync(string sessionId, string projectId, string operationString, string objectId, object userState) {
        if ((this.hasPermissionOperationCompleted == null)) {
            // The delegate is bound to this instance's OnhasPermissionOperationCompleted, so
            // completions are raised on the proxy that started the call.
            this.hasPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhasPermissionOperationCompleted);
        }
        // Returns before the permission answer is known. Handlers read it from
        // hasPermissionCompletedEventArgs.
        this.InvokeAsync("hasPermission", new object[] {
                    sessionId,
                    projectId,
                    operationString,
                    objectId}, this.hasPermissionOperationCompleted, userState);
    }
    
    /// <summary>
    /// Handlers attached to hasPermissionCompletedEvent receive the typed result. With no handlers, the result is discarded.
    /// </summary>
    private void OnhasPermissionOperationCompleted(object arg) {
        if ((this.hasPermissionCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The raw Results array, still holding the boxed bool, is handed to
            // hasPermissionCompletedEventArgs together with the error and cancel flags.
            this.hasPermissionCompletedEvent(this, new hasPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("getUserDataReturn")]
    public UserSoapDO getUserData(string sessionId, string username) {
        // The username is sent as the second parameter, so the lookup can be for a user other than
        // the session's own.
        object[] results = this.Invoke("getUserData", new object[] {
                    sessionId,
                    username});
        // results[0] is read from the getUserDataReturn element and cast to UserSoapDO.
        return ((UserSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetUserData(string sessionId, string username, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getUserData", new object[] {
                    sessionId,
                    username}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserSoapDO EndgetUserData(System.IAsyncResult asyncResult) {
        // Waits for and unpacks the reply started by BegingetUserData. Failures of that call are
        // thrown here.
        object[] results = this.EndInvoke(asyncResult);
        return ((UserSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getUserDataAsync(string sessionId, string username) {
        this.getUserDataAsync(sessionId, username, null);
    }
    
    /// <remarks/>
    public void getUserDataAsync(string sessionId, string username, object userState) {
        if ((this.getUserDataOperationCompleted == null)) {
            // The callback is created lazily, so a proxy that never calls getUserDataAsync never
            // allocates it.
            this.getUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserDataOperationCompleted);
        }
        // userState comes back unchanged in the completion args, which lets a handler match
        // replies when several lookups are pending.
        this.InvokeAsync("getUserData", new object[] {
                    sessionId,
                    username}, this.getUserDataOperationCompleted, userState);
    }
    
    /// <summary>
    /// Handlers are raised through getUserDataCompletedEvent. With none attached, the result is dropped.
    /// </summary>
    private void OngetUserDataOperationCompleted(object arg) {
        if ((this.getUserDataCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getUserDataCompletedEvent(this, new getUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("listAttachmentsReturn")]
    public AttachmentSoapList listAttachments(string sessionId, string objectId) {
        // Asks for the attachments of the object named by objectId. The whole list returns as a
        // single AttachmentSoapList in results[0].
        object[] results = this.Invoke("listAttachments", new object[] {
                    sessionId,
                    objectId});
        return ((AttachmentSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginlistAttachments(string sessionId, string objectId, System.AsyncCallback callback, object asyncState) {
        // The object[] for the asynchronous form is built the same way as for the blocking
        // listAttachments, so both send the same request.
        return this.BeginInvoke("listAttachments", new object[] {
                    sessionId,
                    objectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public AttachmentSoapList EndlistAttachments(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Casts the first reply element to AttachmentSoapList. A null element gives a null return.
        return ((AttachmentSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void listAttachmentsAsync(string sessionId, string objectId) {
        this.listAttachmentsAsync(sessionId, objectId, null);
    }
    
    /// <remarks/>
    public void listAttachmentsAsync(string sessionId, string objectId, object userState) {
        if ((this.listAttachmentsOperationCompleted == null)) {
            this.listAttachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistAttachmentsOperationCompleted);
        }
        // The list is delivered only through listAttachmentsCompletedEventArgs, never returned
        // from this method.
        this.InvokeAsync("listAttachments", new object[] {
                    sessionId,
                    objectId}, this.listAttachmentsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Results reach listAttachmentsCompletedEvent only when it has subscribers.
    /// </summary>
    private void OnlistAttachmentsOperationCompleted(object arg) {
        if ((this.listAttachmentsCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.listAttachmentsCompletedEvent(this, new listAttachmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("getCurrentUserDataReturn")]
    public User2SoapDO getCurrentUserData(string sessionId) {
        // Needs only the session id. The reply type is User2SoapDO, not the UserSoapDO returned by
        // getUserData.
        object[] results = this.Invoke("getCurrentUserData", new object[] {
                    sessionId});
        return ((User2SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetCurrentUserData(string sessionId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getCurrentUserData", new object[] {
                    sessionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public User2SoapDO EndgetCurrentUserData(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // The cast to User2SoapDO is the same one the blocking getCurrentUserData applies.
        return ((User2SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getCurrentUserDataAsync(string sessionId) {
        this.getCurrentUserDataAsync(sessionId, null);
    }
    
    /// <remarks/>
    public void getCurrentUserDataAsync(string sessionId, object userState) {
        if ((this.getCurrentUserDataOperationCompleted == null)) {
            this.getCurrentUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentUserDataOperationCompleted);
        }
        // The completion is posted to OngetCurrentUserDataOperationCompleted, which wraps Results
        // in getCurrentUserDataCompletedEventArgs.
        this.InvokeAsync("getCurrentUserData", new object[] {
                    sessionId}, this.getCurrentUserDataOperationCompleted, userState);
    }
    
    /// <summary>
    /// Results are raised through getCurrentUserDataCompletedEvent only when a handler exists.
    /// </summary>
    private void OngetCurrentUserDataOperationCompleted(object arg) {
        if ((this.getCurrentUserDataCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getCurrentUserDataCompletedEvent(this, new getCurrentUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("getProjectListReturn")]
    public ProjectSoapList getProjectList(string sessionId) {
        // Sends only sessionId. Any filtering of which projects come back happens on the server,
        // not in this proxy.
        object[] results = this.Invoke("getProjectList", new object[] {
                    sessionId});
        return ((ProjectSoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetProjectList(string sessionId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProjectList", new object[] {
                    sessionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectSoapList EndgetProjectList(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // The reply is a single ProjectSoapList object taken from results[0].
        return ((ProjectSoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getProjectListAsync(string sessionId) {
        this.getProjectListAsync(sessionId, null);
    }
    
    /// <remarks/>
    public void getProjectListAsync(string sessionId, object userState) {
        if ((this.getProjectListOperationCompleted == null)) {
            this.getProjectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectListOperationCompleted);
        }
        // The callback stored in getProjectListOperationCompleted is reused across calls, so every
        // getProjectListAsync ends in the same completion method.
        this.InvokeAsync("getProjectList", new object[] {
                    sessionId}, this.getProjectListOperationCompleted, userState);
    }
    
    /// <summary>
    /// Results are raised through getProjectListCompletedEvent only when a handler exists.
    /// </summary>
    private void OngetProjectListOperationCompleted(object arg) {
        if ((this.getProjectListCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getProjectListCompletedEvent(this, new getProjectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("createProjectReturn")]
    public ProjectSoapDO createProject(string sessionId, string name, string title, string description) {
        // name, title and description follow sessionId in the order of createProject's parameters.
        // Reordering the array would send values under the wrong parameters.
        object[] results = this.Invoke("createProject", new object[] {
                    sessionId,
                    name,
                    title,
                    description});
        // The created project arrives as a ProjectSoapDO in the createProjectReturn element.
        return ((ProjectSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreateProject(string sessionId, string name, string title, string description, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createProject", new object[] {
                    sessionId,
                    name,
                    title,
                    description}, callback, asyncState);
    }
    
    /// <remarks/>
    public ProjectSoapDO EndcreateProject(System.IAsyncResult asyncResult) {
        // Blocks until the createProject request finishes. A server-side failure is thrown here.
        object[] results = this.EndInvoke(asyncResult);
        return ((ProjectSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void createProjectAsync(string sessionId, string name, string title, string description) {
        this.createProjectAsync(sessionId, name, title, description, null);
    }
    
    /// <remarks/>
    public void createProjectAsync(string sessionId, string name, string title, string description, object userState) {
        if ((this.createProjectOperationCompleted == null)) {
            this.createProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectOperationCompleted);
        }
        // The four arguments match the blocking createProject. The created project reaches
        // handlers in createProjectCompletedEventArgs.
        this.InvokeAsync("createProject", new object[] {
                    sessionId,
                    name,
                    title,
                    description}, this.createProjectOperationCompleted, userState);
    }
    
    /// <summary>
    /// Results are raised through createProjectCompletedEvent only when a handler exists.
    /// </summary>
    private void OncreateProjectOperationCompleted(object arg) {
        if ((this.createProjectCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createProjectCompletedEvent(this, new createProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("getProjectAccessLevelReturn")]
    public int getProjectAccessLevel(string sessionId, string projectId) {
        // Asks for the session's access level on one project. The reply is a number, delivered
        // boxed in results[0].
        object[] results = this.Invoke("getProjectAccessLevel", new object[] {
                    sessionId,
                    projectId});
        // An unboxing cast: results[0] must be a boxed int. For example, a reply of 2 arrives as
        // object 2 and is returned as 2, while a null element throws NullReferenceException.
        return ((int)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetProjectAccessLevel(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getProjectAccessLevel", new object[] {
                    sessionId,
                    projectId}, callback, asyncState);
    }
    
    /// <remarks/>
    public int EndgetProjectAccessLevel(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Same unboxing as the blocking form, applied after EndInvoke has waited for the reply.
        return ((int)(results[0]));
    }
    
    /// <remarks/>
    public void getProjectAccessLevelAsync(string sessionId, string projectId) {
        this.getProjectAccessLevelAsync(sessionId, projectId, null);
    }
    
    /// <remarks/>
    public void getProjectAccessLevelAsync(string sessionId, string projectId, object userState) {
        if ((this.getProjectAccessLevelOperationCompleted == null)) {
            this.getProjectAccessLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectAccessLevelOperationCompleted);
        }
        // The boxed int stays inside Results until OngetProjectAccessLevelOperationCompleted wraps
        // it.
        this.InvokeAsync("getProjectAccessLevel", new object[] {
                    sessionId,
                    projectId}, this.getProjectAccessLevelOperationCompleted, userState);
    }
    
    /// <summary>
    /// Results are raised through getProjectAccessLevelCompletedEvent only when a handler exists.
    /// </summary>
    private void OngetProjectAccessLevelOperationCompleted(object arg) {
        if ((this.getProjectAccessLevelCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getProjectAccessLevelCompletedEvent(this, new getProjectAccessLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void deleteAttachment(string sessionId, string objectId, string attachmentId) {
        // No return value is read. Success is shown only by the absence of an exception.
        this.Invoke("deleteAttachment", new object[] {
                    sessionId,
                    objectId,
                    attachmentId});
    }
    
    /// <remarks/>
    public System.IAsyncResult BegindeleteAttachment(string sessionId, string objectId, string attachmentId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("deleteAttachment", new object[] {
                    sessionId,
                    objectId,
                    attachmentId}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EnddeleteAttachment(System.IAsyncResult asyncResult) {
        // Throws here if the delete failed, which is the only failure signal for the Begin/End
        // form of this operation.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void deleteAttachmentAsync(string sessionId, string objectId, string attachmentId) {
        this.deleteAttachmentAsync(sessionId, objectId, attachmentId, null);
    }
    
    /// <remarks/>
    public void deleteAttachmentAsync(string sessionId, string objectId, string attachmentId, object userState) {
        if ((this.deleteAttachmentOperationCompleted == null)) {
            this.deleteAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteAttachmentOperationCompleted);
        }
        // attachmentId follows objectId, matching the parameter order of deleteAttachment.
        this.InvokeAsync("deleteAttachment", new object[] {
                    sessionId,
                    objectId,
                    attachmentId}, this.deleteAttachmentOperationCompleted, userState);
    }
    
    /// <summary>
    /// This is a void operation, so plain AsyncCompletedEventArgs are raised through deleteAttachmentCompletedEvent.
    /// </summary>
    private void OndeleteAttachmentOperationCompleted(object arg) {
        // Without subscribers on deleteAttachmentCompletedEvent, any error is lost.
        if ((this.deleteAttachmentCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Raised with plain AsyncCompletedEventArgs, since the operation returns nothing.
            this.deleteAttachmentCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [return: SoapElementAttribute("getGroupDataReturn")]
    public GroupSoapDO getGroupData(string sessionId, string groupId) {
        // Fetches a group by groupId. The reply is read from the getGroupDataReturn element.
        object[] results = this.Invoke("getGroupData", new object[] {
                    sessionId,
                    groupId});
        // Returns the same GroupSoapDO type that createGroup returns, so a group from either call
        // can be passed to setGroupData.
        return ((GroupSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetGroupData(string sessionId, string groupId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getGroupData", new object[] {
                    sessionId,
                    groupId}, callback, asyncState);
    }
    
    /// <remarks/>
    public GroupSoapDO EndgetGroupData(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((GroupSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getGroupDataAsync(string sessionId, string groupId) {
        this.getGroupDataAsync(sessionId, groupId, null);
    }
    
    /// <remarks/>
    public void getGroupDataAsync(string sessionId, string groupId, object userState) {
        if ((this.getGroupDataOperationCompleted == null)) {
            this.getGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGroupDataOperationCompleted);
        }
        // groupId is sent after sessionId. The group comes back through
        // getGroupDataCompletedEventArgs.
        this.InvokeAsync("getGroupData", new object[] {
                    sessionId,
                    groupId}, this.getGroupDataOperationCompleted, userState);
    }
    
    /// <summary>
    /// Results are raised through getGroupDataCompletedEvent only when a handler exists.
    /// </summary>
    private void OngetGroupDataOperationCompleted(object arg) {
        if ((this.getGroupDataCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getGroupDataCompletedEvent(this, new getGroupDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void setGroupData(string sessionId, GroupSoapDO groupData) {
        // groupData is serialized as a GroupSoapDO. The operation has no return element, so the
        // result array is dropped.
        this.Invoke("setGroupData", new object[] {
                    sessionId,
                    groupData});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginsetGroupData(string sessionId, GroupSoapDO groupData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setGroupData", new object[] {
                    sessionId,
                    groupData}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndsetGroupData(System.IAsyncResult asyncResult) {
        // Waits for setGroupData to finish and throws its error, if any. Nothing is returned.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void setGroupDataAsync(string sessionId, GroupSoapDO groupData) {
        this.setGroupDataAsync(sessionId, groupData, null);
    }
    
    /// <remarks/>
    public void setGroupDataAsync(string sessionId, GroupSoapDO groupData, object userState) {
        if ((this.setGroupDataOperationCompleted == null)) {
            this.setGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGroupDataOperationCompleted);
        }
        // Completion goes to OnsetGroupDataOperationCompleted, which raises
        // setGroupDataCompletedEvent with no result value.
        this.InvokeAsync("setGroupData", new object[] {
                    sessionId,
                    groupData}, this.setGroupDataOperationCompleted, userState);
    }
    
    /// <summary>
    /// This is a void operation raised through setGroupDataCompletedEvent. Without handlers, errors are lost.
    /// </summary>
    private void OnsetGroupDataOperationCompleted(object arg) {
        if ((this.setGroupDataCompletedEvent != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setGroupDataCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public void deleteGroup(string sessionId, string groupId) {
        // Sends sessionId and groupId. A failed delete is thrown as an exception from Invoke.
        this.Invoke("deleteGroup", new object[] {
                    sessionId,
                    groupId});
    }
    
    /// <remarks/>
    public System.IAsyncResult BegindeleteGroup(string sessionId, string groupId, System.AsyncCallback callback, object asyncState) {
        // Starts the delete without blocking. EnddeleteGroup must be called with the returned
        // IAsyncResult to learn whether it failed.
        return this.BeginInvoke("deleteGroup", new object[] {
                    sessionId,
                    groupId}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EnddeleteGroup(System.IAsyncResult asyncResult) {
        // The call's error, if any, is thrown here. On success nothing is returned.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void deleteGroupAsync(string sessionId, string groupId) {
        // Delegates to the overload that takes userState, passing null, so completion args for
        // this call carry no user state.
        this.deleteGroupAsync(sessionId, groupId, null);
    }
}
