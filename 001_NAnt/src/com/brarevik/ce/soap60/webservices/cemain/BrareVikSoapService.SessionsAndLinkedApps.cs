/*
 * Exposes remote SOAP operations as client methods on a partial proxy class: reading a broadcast
 * message, looking up session strings by soapId, creating and reading linked applications, reading
 * a project access level and the API version, and logging in or changing passwords. Each operation
 * has four shapes that share one wire call: a blocking method built on Invoke, a Begin/End pair
 * built on BeginInvoke and EndInvoke, and an event-based Async pair built on InvokeAsync. Every
 * shape passes the operation name as a string. The base class uses that name to find the blocking
 * method and read its SOAP attributes, so the string and the blocking method's signature must stay
 * in step. The Async shapes keep one cached SendOrPostCallback per operation in a class field and
 * raise a per-operation completed event through a private handler.
 */
namespace com.brarevik.ce.soap60.webservices.cemain {
	using System.Xml.Serialization;
	using System;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	
	
	public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// RPC-style binding: arguments are serialized in signature order under the request
		/// namespace, and the reply is read from the response namespace. The Begin and Async
		/// variants of this operation depend on these attributes too, because they pass this
		/// method's name to the base class.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("getBroadCastMessageReturn")]
		public string getBroadCastMessage(string sessionId) {
			// Invoke blocks until the reply arrives and returns an object array whose first slot
			// holds the return value; a SOAP fault is thrown as an exception here instead of
			// producing a result.
			object[] results = this.Invoke("getBroadCastMessage", new object[] {
						sessionId});
			// The reply element named by the return attribute is deserialized as a string; a cast
			// to string lets a null through unchanged.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Starts the same call without blocking and returns the handle that must later be passed
		/// to EndgetBroadCastMessage; callback and asyncState are handed to the base class as they
		/// are.
		/// </summary>
		public System.IAsyncResult BegingetBroadCastMessage(string sessionId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getBroadCastMessage", new object[] {
						sessionId}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for the call started by BegingetBroadCastMessage; an error raised during the
		/// exchange is thrown here, not from the Begin method.
		/// </summary>
		public string EndgetBroadCastMessage(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Convenience overload that forwards null as userState, so the completed event carries no
		/// caller token.
		/// </summary>
		public void getBroadCastMessageAsync(string sessionId) {
			this.getBroadCastMessageAsync(sessionId, null);
		}
		
		public void getBroadCastMessageAsync(string sessionId, object userState) {
			// The callback delegate is created on first use and kept in a field, so later calls
			// reuse the same delegate instead of allocating one per call.
			if ((this.getBroadCastMessageOperationCompleted == null)) {
				this.getBroadCastMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBroadCastMessageOperationCompleted);
			}
			// InvokeAsync returns at once. When the reply arrives, the base class calls the cached
			// callback with an InvokeCompletedEventArgs, posted through the synchronization
			// context captured at this call, so a UI caller gets the event on its own thread.
			this.InvokeAsync("getBroadCastMessage", new object[] {
						sessionId}, this.getBroadCastMessageOperationCompleted, userState);
		}
		
		/// <summary>
		/// Bridges the base-class callback to the public event: with no subscriber the reply is
		/// dropped, otherwise its Results array, Error, Cancelled flag and UserState go into a
		/// typed event-args object.
		/// </summary>
		private void OngetBroadCastMessageOperationCompleted(object arg) {
			if ((this.getBroadCastMessageCompletedEvent != null)) {
				// This cast is valid because the base class passes InvokeCompletedEventArgs as the
				// callback argument for InvokeAsync.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getBroadCastMessageCompletedEvent(this, new getBroadCastMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same binding as the other operations; the single argument goes out as soapId, and the
		/// reply is read from the getJSessionBySoapIdReturn element.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("getJSessionBySoapIdReturn")]
		public string getJSessionBySoapId(string soapId) {
			// One-element argument array. Its position matches the soapId parameter, and Invoke
			// pairs values with SOAP parameters by position.
			object[] results = this.Invoke("getJSessionBySoapId", new object[] {
						soapId});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking start of the same lookup; each Begin call needs exactly one matching
		/// EndgetJSessionBySoapId on the returned handle.
		/// </summary>
		public System.IAsyncResult BegingetJSessionBySoapId(string soapId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getJSessionBySoapId", new object[] {
						soapId}, callback, asyncState);
		}
		
		public string EndgetJSessionBySoapId(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Like the blocking path, the first result slot is cast to string.
			return ((string)(results[0]));
		}
		
		public void getJSessionBySoapIdAsync(string soapId) {
			this.getJSessionBySoapIdAsync(soapId, null);
		}
		
		public void getJSessionBySoapIdAsync(string soapId, object userState) {
			if ((this.getJSessionBySoapIdOperationCompleted == null)) {
				// Cached once per proxy instance and reused by every later
				// getJSessionBySoapIdAsync call.
				this.getJSessionBySoapIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetJSessionBySoapIdOperationCompleted);
			}
			this.InvokeAsync("getJSessionBySoapId", new object[] {
						soapId}, this.getJSessionBySoapIdOperationCompleted, userState);
		}
		
		private void OngetJSessionBySoapIdOperationCompleted(object arg) {
			// With no handler attached, the reply and any Error it carries are discarded.
			if ((this.getJSessionBySoapIdCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getJSessionBySoapIdCompletedEvent(this, new getJSessionBySoapIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same shape as getJSessionBySoapId, but bound to a different remote operation and return
		/// element. The two differ only in the name string passed to the base class and in the
		/// attributes here.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("getUserSessionBySoapIdReturn")]
		public string getUserSessionBySoapId(string soapId) {
			// The operation name string must equal this method's name, because Invoke uses it to
			// look up the parameter and return metadata.
			object[] results = this.Invoke("getUserSessionBySoapId", new object[] {
						soapId});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetUserSessionBySoapId(string soapId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getUserSessionBySoapId", new object[] {
						soapId}, callback, asyncState);
		}
		
		public string EndgetUserSessionBySoapId(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// results[0] is a string here; an absent value arrives as null rather than throwing.
			return ((string)(results[0]));
		}
		
		public void getUserSessionBySoapIdAsync(string soapId) {
			this.getUserSessionBySoapIdAsync(soapId, null);
		}
		
		public void getUserSessionBySoapIdAsync(string soapId, object userState) {
			if ((this.getUserSessionBySoapIdOperationCompleted == null)) {
				// Lazily built delegate shared by all asynchronous calls of this operation on this
				// instance.
				this.getUserSessionBySoapIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserSessionBySoapIdOperationCompleted);
			}
			this.InvokeAsync("getUserSessionBySoapId", new object[] {
						soapId}, this.getUserSessionBySoapIdOperationCompleted, userState);
		}
		
		private void OngetUserSessionBySoapIdOperationCompleted(object arg) {
			// The typed args are built only when someone listens, so unobserved replies cost no
			// allocation beyond the base class's own.
			if ((this.getUserSessionBySoapIdCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getUserSessionBySoapIdCompletedEvent(this, new getUserSessionBySoapIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Five parameters are sent in signature order. singleSignon travels as a SOAP-encoded
		/// boolean, and the other four travel as strings.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("createSiteWideLinkedAppReturn")]
		public string createSiteWideLinkedApp(string sessionId, string title, string applicationUrl, string applicationType, bool singleSignon) {
			// The array order must match the parameter list exactly: index 0 is sessionId and
			// index 4 is singleSignon. Reordering either side sends values under the wrong
			// parameter names or fails serialization.
			object[] results = this.Invoke("createSiteWideLinkedApp", new object[] {
						sessionId,
						title,
						applicationUrl,
						applicationType,
						singleSignon});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegincreateSiteWideLinkedApp(string sessionId, string title, string applicationUrl, string applicationType, bool singleSignon, System.AsyncCallback callback, object asyncState) {
			// Repeats the five-element array of the blocking call; any change to the argument list
			// has to be made here, in the blocking method and in the long Async overload together.
			return this.BeginInvoke("createSiteWideLinkedApp", new object[] {
						sessionId,
						title,
						applicationUrl,
						applicationType,
						singleSignon}, callback, asyncState);
		}
		
		public string EndcreateSiteWideLinkedApp(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// The reply is read as a string from the createSiteWideLinkedAppReturn element.
			return ((string)(results[0]));
		}
		
		public void createSiteWideLinkedAppAsync(string sessionId, string title, string applicationUrl, string applicationType, bool singleSignon) {
			// Forwards all five values plus a null userState to the full overload.
			this.createSiteWideLinkedAppAsync(sessionId, title, applicationUrl, applicationType, singleSignon, null);
		}
		
		public void createSiteWideLinkedAppAsync(string sessionId, string title, string applicationUrl, string applicationType, bool singleSignon, object userState) {
			if ((this.createSiteWideLinkedAppOperationCompleted == null)) {
				this.createSiteWideLinkedAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateSiteWideLinkedAppOperationCompleted);
			}
			// userState is not part of the array, so it never reaches the server and is only
			// handed back in the completed event.
			this.InvokeAsync("createSiteWideLinkedApp", new object[] {
						sessionId,
						title,
						applicationUrl,
						applicationType,
						singleSignon}, this.createSiteWideLinkedAppOperationCompleted, userState);
		}
		
		private void OncreateSiteWideLinkedAppOperationCompleted(object arg) {
			// Raises createSiteWideLinkedAppCompletedEvent only when a handler is attached.
			if ((this.createSiteWideLinkedAppCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.createSiteWideLinkedAppCompletedEvent(this, new createSiteWideLinkedAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Eight parameters: seven strings followed by the bool singleSignon. The three icon values
		/// travel as plain strings, not as file content.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("createProjectLinkedAppReturn")]
		public string createProjectLinkedApp(string sessionId, string projectId, string title, string applicationUrl, string iconKey, string iconFileName, string iconMimeType, bool singleSignon) {
			// For example, a call with projectId "p1" and singleSignon true builds an eight-slot
			// array in which index 1 holds "p1" and index 7 holds true.
			object[] results = this.Invoke("createProjectLinkedApp", new object[] {
						sessionId,
						projectId,
						title,
						applicationUrl,
						iconKey,
						iconFileName,
						iconMimeType,
						singleSignon});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegincreateProjectLinkedApp(string sessionId, string projectId, string title, string applicationUrl, string iconKey, string iconFileName, string iconMimeType, bool singleSignon, System.AsyncCallback callback, object asyncState) {
			// Same eight-slot layout as the blocking call, followed by the callback and state that
			// stay local.
			return this.BeginInvoke("createProjectLinkedApp", new object[] {
						sessionId,
						projectId,
						title,
						applicationUrl,
						iconKey,
						iconFileName,
						iconMimeType,
						singleSignon}, callback, asyncState);
		}
		
		public string EndcreateProjectLinkedApp(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Returns the string reply of the call started by BegincreateProjectLinkedApp.
			return ((string)(results[0]));
		}
		
		public void createProjectLinkedAppAsync(string sessionId, string projectId, string title, string applicationUrl, string iconKey, string iconFileName, string iconMimeType, bool singleSignon) {
			// Adds a null userState as the ninth argument of the long overload.
			this.createProjectLinkedAppAsync(sessionId, projectId, title, applicationUrl, iconKey, iconFileName, iconMimeType, singleSignon, null);
		}
		
		public void createProjectLinkedAppAsync(string sessionId, string projectId, string title, string applicationUrl, string iconKey, string iconFileName, string iconMimeType, bool singleSignon, object userState) {
			if ((this.createProjectLinkedAppOperationCompleted == null)) {
				// One delegate per proxy instance, created on the first asynchronous call.
				this.createProjectLinkedAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectLinkedAppOperationCompleted);
			}
			this.InvokeAsync("createProjectLinkedApp", new object[] {
						sessionId,
						projectId,
						title,
						applicationUrl,
						iconKey,
						iconFileName,
						iconMimeType,
						singleSignon}, this.createProjectLinkedAppOperationCompleted, userState);
		}
		
		private void OncreateProjectLinkedAppOperationCompleted(object arg) {
			// Completion bridge for createProjectLinkedApp; it does nothing without subscribers.
			if ((this.createProjectLinkedAppCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.createProjectLinkedAppCompletedEvent(this, new createProjectLinkedAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes the eight arguments of createProjectLinkedApp plus a ninth, toolId, and targets
		/// its own remote operation. The two methods are independent, and neither calls the other.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("createProjectLinkedApp2Return")]
		public string createProjectLinkedApp2(string sessionId, string projectId, string title, string applicationUrl, string iconKey, string iconFileName, string iconMimeType, bool singleSignon, string toolId) {
			// toolId sits at index 8, after singleSignon, matching its place in the signature;
			// nine slots in total.
			object[] results = this.Invoke("createProjectLinkedApp2", new object[] {
						sessionId,
						projectId,
						title,
						applicationUrl,
						iconKey,
						iconFileName,
						iconMimeType,
						singleSignon,
						toolId});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegincreateProjectLinkedApp2(string sessionId, string projectId, string title, string applicationUrl, string iconKey, string iconFileName, string iconMimeType, bool singleSignon, string toolId, System.AsyncCallback callback, object asyncState) {
			// The Begin variant must keep the same nine-slot order, with toolId last.
			return this.BeginInvoke("createProjectLinkedApp2", new object[] {
						sessionId,
						projectId,
						title,
						applicationUrl,
						iconKey,
						iconFileName,
						iconMimeType,
						singleSignon,
						toolId}, callback, asyncState);
		}
		
		public string EndcreateProjectLinkedApp2(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Ends the call and casts the first result slot to string.
			return ((string)(results[0]));
		}
		
		public void createProjectLinkedApp2Async(string sessionId, string projectId, string title, string applicationUrl, string iconKey, string iconFileName, string iconMimeType, bool singleSignon, string toolId) {
			// Passes toolId before the trailing null, because userState is the last parameter of
			// the long overload.
			this.createProjectLinkedApp2Async(sessionId, projectId, title, applicationUrl, iconKey, iconFileName, iconMimeType, singleSignon, toolId, null);
		}
		
		public void createProjectLinkedApp2Async(string sessionId, string projectId, string title, string applicationUrl, string iconKey, string iconFileName, string iconMimeType, bool singleSignon, string toolId, object userState) {
			if ((this.createProjectLinkedApp2OperationCompleted == null)) {
				this.createProjectLinkedApp2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProjectLinkedApp2OperationCompleted);
			}
			// Nine values reach the server, while userState stays on the client for matching the
			// completed event.
			this.InvokeAsync("createProjectLinkedApp2", new object[] {
						sessionId,
						projectId,
						title,
						applicationUrl,
						iconKey,
						iconFileName,
						iconMimeType,
						singleSignon,
						toolId}, this.createProjectLinkedApp2OperationCompleted, userState);
		}
		
		private void OncreateProjectLinkedApp2OperationCompleted(object arg) {
			// Raises createProjectLinkedApp2CompletedEvent with the raw results when a handler is
			// attached.
			if ((this.createProjectLinkedApp2CompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.createProjectLinkedApp2CompletedEvent(this, new createProjectLinkedApp2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Unlike the other operations here, the reply is a complex type: the SOAP serializer
		/// builds a LinkedApplication2SoapDO from the getLinkedApplicationData2Return element.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("getLinkedApplicationData2Return")]
		public LinkedApplication2SoapDO getLinkedApplicationData2(string sessionId, string linkedAppId) {
			object[] results = this.Invoke("getLinkedApplicationData2", new object[] {
						sessionId,
						linkedAppId});
			// Reference cast from object to the data-object type; a null reply yields null, so
			// callers should check it before reading members.
			return ((LinkedApplication2SoapDO)(results[0]));
		}
		
		public System.IAsyncResult BegingetLinkedApplicationData2(string sessionId, string linkedAppId, System.AsyncCallback callback, object asyncState) {
			// Two-slot array: sessionId, then linkedAppId.
			return this.BeginInvoke("getLinkedApplicationData2", new object[] {
						sessionId,
						linkedAppId}, callback, asyncState);
		}
		
		public LinkedApplication2SoapDO EndgetLinkedApplicationData2(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Same reference cast as the blocking path, applied to the result of EndInvoke.
			return ((LinkedApplication2SoapDO)(results[0]));
		}
		
		public void getLinkedApplicationData2Async(string sessionId, string linkedAppId) {
			this.getLinkedApplicationData2Async(sessionId, linkedAppId, null);
		}
		
		public void getLinkedApplicationData2Async(string sessionId, string linkedAppId, object userState) {
			if ((this.getLinkedApplicationData2OperationCompleted == null)) {
				// Delegate cached on first use, like the other operations.
				this.getLinkedApplicationData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLinkedApplicationData2OperationCompleted);
			}
			this.InvokeAsync("getLinkedApplicationData2", new object[] {
						sessionId,
						linkedAppId}, this.getLinkedApplicationData2OperationCompleted, userState);
		}
		
		private void OngetLinkedApplicationData2OperationCompleted(object arg) {
			// The event receives the untyped Results array; the typed result comes from the args
			// class.
			if ((this.getLinkedApplicationData2CompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getLinkedApplicationData2CompletedEvent(this, new getLinkedApplicationData2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns the int sent by the server, with no range check or mapping on this side.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("getProjectAccessLevelReturn")]
		public int getProjectAccessLevel(string sessionId, string projectId) {
			object[] results = this.Invoke("getProjectAccessLevel", new object[] {
						sessionId,
						projectId});
			// Unboxing requires results[0] to hold a boxed int; a null there throws
			// NullReferenceException instead of returning zero.
			return ((int)(results[0]));
		}
		
		public System.IAsyncResult BegingetProjectAccessLevel(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("getProjectAccessLevel", new object[] {
						sessionId,
						projectId}, callback, asyncState);
		}
		
		public int EndgetProjectAccessLevel(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// The same unboxing rule applies to the asynchronous result.
			return ((int)(results[0]));
		}
		
		public void getProjectAccessLevelAsync(string sessionId, string projectId) {
			this.getProjectAccessLevelAsync(sessionId, projectId, null);
		}
		
		public void getProjectAccessLevelAsync(string sessionId, string projectId, object userState) {
			if ((this.getProjectAccessLevelOperationCompleted == null)) {
				// The callback is created once and reused by later calls.
				this.getProjectAccessLevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectAccessLevelOperationCompleted);
			}
			this.InvokeAsync("getProjectAccessLevel", new object[] {
						sessionId,
						projectId}, this.getProjectAccessLevelOperationCompleted, userState);
		}
		
		private void OngetProjectAccessLevelOperationCompleted(object arg) {
			// Raises getProjectAccessLevelCompletedEvent only for attached handlers.
			if ((this.getProjectAccessLevelCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getProjectAccessLevelCompletedEvent(this, new getProjectAccessLevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes no arguments, not even a session string, and returns a string.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("getApiVersionReturn")]
		public string getApiVersion() {
			// An empty object array is still passed, because Invoke expects one slot per parameter
			// and this method has none.
			object[] results = this.Invoke("getApiVersion", new object[0]);
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegingetApiVersion(System.AsyncCallback callback, object asyncState) {
			// Non-blocking form with the same empty argument array.
			return this.BeginInvoke("getApiVersion", new object[0], callback, asyncState);
		}
		
		public string EndgetApiVersion(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void getApiVersionAsync() {
			// This parameterless overload forwards null as the user state.
			this.getApiVersionAsync(null);
		}
		
		public void getApiVersionAsync(object userState) {
			if ((this.getApiVersionOperationCompleted == null)) {
				// Lazily created delegate for the asynchronous path.
				this.getApiVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetApiVersionOperationCompleted);
			}
			this.InvokeAsync("getApiVersion", new object[0], this.getApiVersionOperationCompleted, userState);
		}
		
		private void OngetApiVersionOperationCompleted(object arg) {
			// Completion bridge for getApiVersion.
			if ((this.getApiVersionCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getApiVersionCompletedEvent(this, new getApiVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends anonSharedSecret as its only argument and returns a string reply. Nothing from the
		/// reply is stored on the proxy, so the caller must keep it.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("loginAnonymousReturn")]
		public string loginAnonymous(string anonSharedSecret) {
			// One-slot array holding anonSharedSecret.
			object[] results = this.Invoke("loginAnonymous", new object[] {
						anonSharedSecret});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BeginloginAnonymous(string anonSharedSecret, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("loginAnonymous", new object[] {
						anonSharedSecret}, callback, asyncState);
		}
		
		public string EndloginAnonymous(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Returns the string reply of the call started by BeginloginAnonymous.
			return ((string)(results[0]));
		}
		
		public void loginAnonymousAsync(string anonSharedSecret) {
			this.loginAnonymousAsync(anonSharedSecret, null);
		}
		
		public void loginAnonymousAsync(string anonSharedSecret, object userState) {
			if ((this.loginAnonymousOperationCompleted == null)) {
				// Delegate built on first use and reused afterwards.
				this.loginAnonymousOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginAnonymousOperationCompleted);
			}
			this.InvokeAsync("loginAnonymous", new object[] {
						anonSharedSecret}, this.loginAnonymousOperationCompleted, userState);
		}
		
		private void OnloginAnonymousOperationCompleted(object arg) {
			// Without a subscriber the reply is dropped.
			if ((this.loginAnonymousCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.loginAnonymousCompletedEvent(this, new loginAnonymousCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes username and oneTimeToken in that order; both go to the server as strings at
		/// indexes 0 and 1.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("loginWithTokenReturn")]
		public string loginWithToken(string username, string oneTimeToken) {
			// Swapping these two entries would send each value under the other's parameter name.
			object[] results = this.Invoke("loginWithToken", new object[] {
						username,
						oneTimeToken});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BeginloginWithToken(string username, string oneTimeToken, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("loginWithToken", new object[] {
						username,
						oneTimeToken}, callback, asyncState);
		}
		
		public string EndloginWithToken(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Returns the string from the first result slot.
			return ((string)(results[0]));
		}
		
		public void loginWithTokenAsync(string username, string oneTimeToken) {
			this.loginWithTokenAsync(username, oneTimeToken, null);
		}
		
		public void loginWithTokenAsync(string username, string oneTimeToken, object userState) {
			if ((this.loginWithTokenOperationCompleted == null)) {
				// Cached completion callback for loginWithToken.
				this.loginWithTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginWithTokenOperationCompleted);
			}
			this.InvokeAsync("loginWithToken", new object[] {
						username,
						oneTimeToken}, this.loginWithTokenOperationCompleted, userState);
		}
		
		private void OnloginWithTokenOperationCompleted(object arg) {
			// Raises loginWithTokenCompletedEvent when a handler is attached.
			if ((this.loginWithTokenCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.loginWithTokenCompletedEvent(this, new loginWithTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Unlike changePassword, this takes no sessionId. It sends userName, oldPassword and
		/// newPassword, in that order, and returns a string.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("doMandatoryPasswordChangeReturn")]
		public string doMandatoryPasswordChange(string userName, string oldPassword, string newPassword) {
			// Three-slot array whose order matches the signature.
			object[] results = this.Invoke("doMandatoryPasswordChange", new object[] {
						userName,
						oldPassword,
						newPassword});
			return ((string)(results[0]));
		}
		
		public System.IAsyncResult BegindoMandatoryPasswordChange(string userName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("doMandatoryPasswordChange", new object[] {
						userName,
						oldPassword,
						newPassword}, callback, asyncState);
		}
		
		public string EnddoMandatoryPasswordChange(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Returns the string reply as sent.
			return ((string)(results[0]));
		}
		
		public void doMandatoryPasswordChangeAsync(string userName, string oldPassword, string newPassword) {
			this.doMandatoryPasswordChangeAsync(userName, oldPassword, newPassword, null);
		}
		
		public void doMandatoryPasswordChangeAsync(string userName, string oldPassword, string newPassword, object userState) {
			if ((this.doMandatoryPasswordChangeOperationCompleted == null)) {
				// Delegate created once per instance.
				this.doMandatoryPasswordChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoMandatoryPasswordChangeOperationCompleted);
			}
			this.InvokeAsync("doMandatoryPasswordChange", new object[] {
						userName,
						oldPassword,
						newPassword}, this.doMandatoryPasswordChangeOperationCompleted, userState);
		}
		
		private void OndoMandatoryPasswordChangeOperationCompleted(object arg) {
			// Completion bridge for doMandatoryPasswordChange.
			if ((this.doMandatoryPasswordChangeCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.doMandatoryPasswordChangeCompletedEvent(this, new doMandatoryPasswordChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns a bool read from the changePasswordReturn element.
		/// </summary>
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
		[return: System.Xml.Serialization.SoapElementAttribute("changePasswordReturn")]
		public bool changePassword(string sessionId, string userName, string newPassword) {
			// sessionId comes first, then userName and newPassword; no old password is sent on
			// this path.
			object[] results = this.Invoke("changePassword", new object[] {
						sessionId,
						userName,
						newPassword});
			// Unboxing requires a boxed bool in results[0]; a null reply throws
			// NullReferenceException instead of reading as false.
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginchangePassword(string sessionId, string userName, string newPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("changePassword", new object[] {
						sessionId,
						userName,
						newPassword}, callback, asyncState);
		}
		
		public bool EndchangePassword(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// The same unboxing rule applies after EndInvoke.
			return ((bool)(results[0]));
		}
		
		public void changePasswordAsync(string sessionId, string userName, string newPassword) {
			this.changePasswordAsync(sessionId, userName, newPassword, null);
		}
		
		public void changePasswordAsync(string sessionId, string userName, string newPassword, object userState) {
			if ((this.changePasswordOperationCompleted == null)) {
				// Cached on the first asynchronous call and reused after that.
				this.changePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnchangePasswordOperationCompleted);
			}
			this.InvokeAsync("changePassword", new object[] {
						sessionId,
						userName,
						newPassword}, this.changePasswordOperationCompleted, userState);
		}
		
		private void OnchangePasswordOperationCompleted(object arg) {
			// Like the other bridges, this raises its event on the context captured when
			// changePasswordAsync was called, and only if a handler is attached.
			if ((this.changePasswordCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.changePasswordCompletedEvent(this, new changePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
#pragma warning restore 1591
