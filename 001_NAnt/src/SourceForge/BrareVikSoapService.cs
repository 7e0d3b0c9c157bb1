/*
 * Wraps remote SOAP operations so a caller can run each one in up to three ways: a blocking call
 * through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, or an event-based Async call
 * through InvokeAsync. On first use, each Async path creates a SendOrPostCallback for its
 * operation and stores it in a field, and later calls reuse it. The base class posts the finished
 * call to that callback. The callback copies the outcome into an operation-specific event args
 * object and raises that operation's completed event. CancelAsync forwards a userState token to
 * the base class to cancel a pending Async call.
 */
using System;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SourceForge
{
    public partial class BrareVikSoapService : SoapHttpClientProtocol
    {
        /// <remarks/>
        public void getProjectGroupMemberListAsync(string sessionId, string projectGroupId)
        {
            // Passes null as userState, so the completed event's UserState is null for calls
            // started through this overload.
            getProjectGroupMemberListAsync(sessionId, projectGroupId, null);
        }

        /// <remarks/>
        public void getProjectGroupMemberListAsync(string sessionId, string projectGroupId, object userState)
        {
            // The delegate is built on first use and cached, so each later call reuses it and
            // every completion of this operation reaches
            // OngetProjectGroupMemberListOperationCompleted.
            if ((this.getProjectGroupMemberListOperationCompleted == null))
            {
                this.getProjectGroupMemberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProjectGroupMemberListOperationCompleted);
            }
            // Arguments are sent positionally in this order, session id first and then group id,
            // and the service's RPC parameter order depends on it.
            InvokeAsync("getProjectGroupMemberList", new object[] {
                    sessionId,
                    projectGroupId}, this.getProjectGroupMemberListOperationCompleted, userState);
        }

        private void OngetProjectGroupMemberListOperationCompleted(object arg)
        {
            // Nothing is raised unless getProjectGroupMemberListCompletedEvent is non-null, so a completed call's result or error is
            // dropped otherwise.
            if ((this.getProjectGroupMemberListCompletedEvent != null))
            {
                // The base class passes the completion data as a plain object, so the cast is
                // needed to reach Results, Error, Cancelled and UserState.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.getProjectGroupMemberListCompletedEvent(this, new getProjectGroupMemberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap50/service")]
        [return: SoapElement("getWebAndSoapSessionIdReturn")]
        public string getWebAndSoapSessionId(string oneTimeToken)
        {
            // Invoke blocks until the response is decoded and returns the return values as an
            // array; this operation's single string result sits at index 0.
            object[] results = Invoke("getWebAndSoapSessionId", new object[] {
                    oneTimeToken});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetWebAndSoapSessionId(string oneTimeToken, System.AsyncCallback callback, object asyncState)
        {
            // Returns at once; the IAsyncResult must later be handed to EndgetWebAndSoapSessionId
            // to obtain the string.
            return BeginInvoke("getWebAndSoapSessionId", new object[] {
                        oneTimeToken}, callback, asyncState);
        }

        /// <remarks/>
        public string EndgetWebAndSoapSessionId(System.IAsyncResult asyncResult)
        {
            // EndInvoke waits for the call if it has not finished and surfaces any failure here;
            // on success the result is at index 0, as in the blocking path.
            object[] results = EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getWebAndSoapSessionIdAsync(string oneTimeToken)
        {
            getWebAndSoapSessionIdAsync(oneTimeToken, null);
        }

        /// <remarks/>
        public void getWebAndSoapSessionIdAsync(string oneTimeToken, object userState)
        {
            // Same caching as the other Async methods: one delegate per operation, created only
            // when the field is still null.
            if ((this.getWebAndSoapSessionIdOperationCompleted == null))
            {
                this.getWebAndSoapSessionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWebAndSoapSessionIdOperationCompleted);
            }
            InvokeAsync("getWebAndSoapSessionId", new object[] {
                    oneTimeToken}, this.getWebAndSoapSessionIdOperationCompleted, userState);
        }

        private void OngetWebAndSoapSessionIdOperationCompleted(object arg)
        {
            // Nothing is raised unless getWebAndSoapSessionIdCompletedEvent is non-null.
            if ((this.getWebAndSoapSessionIdCompletedEvent != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.getWebAndSoapSessionIdCompletedEvent(this, new getWebAndSoapSessionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap50/service")]
        [return: SoapElement("getJSessionBySoapIdReturn")]
        public string getJSessionBySoapId(string soapId)
        {
            // One argument is sent, and the single return value is read from index 0 and cast to
            // string.
            object[] results = Invoke("getJSessionBySoapId", new object[] {
                    soapId});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BegingetJSessionBySoapId(string soapId, System.AsyncCallback callback, object asyncState)
        {
            // The caller's callback and asyncState are passed through unchanged to BeginInvoke.
            return BeginInvoke("getJSessionBySoapId", new object[] {
                        soapId}, callback, asyncState);
        }

        /// <remarks/>
        public string EndgetJSessionBySoapId(System.IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getJSessionBySoapIdAsync(string soapId)
        {
            getJSessionBySoapIdAsync(soapId, null);
        }

        /// <remarks/>
        public void getJSessionBySoapIdAsync(string soapId, object userState)
        {
            if ((this.getJSessionBySoapIdOperationCompleted == null))
            {
                this.getJSessionBySoapIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetJSessionBySoapIdOperationCompleted);
            }
            InvokeAsync("getJSessionBySoapId", new object[] {
                    soapId}, this.getJSessionBySoapIdOperationCompleted, userState);
        }

        private void OngetJSessionBySoapIdOperationCompleted(object arg)
        {
            // Nothing is raised unless getJSessionBySoapIdCompletedEvent is non-null.
            if ((this.getJSessionBySoapIdCompletedEvent != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.getJSessionBySoapIdCompletedEvent(this, new getJSessionBySoapIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState)
        {
            // This only forwards to the base class; cancellation finds the pending call by its
            // userState, so the token must be the same object passed to the Async method.
            base.CancelAsync(userState);
        }
    }
}
