namespace com.brarevik.ce.soap60.webservices.filestorage {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SimpleFileStorageAppSoapBinding", Namespace="http://schema.open.collab.net/sfee50/soap60/service")]
    public class SimpleFileStorageAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback writeOperationCompleted;
        
        private System.Threading.SendOrPostCallback write1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSize1OperationCompleted;
        
        private System.Threading.SendOrPostCallback readOperationCompleted;
        
        private System.Threading.SendOrPostCallback read1OperationCompleted;
        
        private System.Threading.SendOrPostCallback startFileUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback startFileUpload1OperationCompleted;
        
        private System.Threading.SendOrPostCallback endFileUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback endFileUpload1OperationCompleted;
        
        public SimpleFileStorageAppSoapService() {
            this.Url = "http://collab.example/ce-soap60/services/SimpleFileStorageApp";
        }
        
        public event writeCompletedEventHandler writeCompleted;
        
        public event write1CompletedEventHandler write1Completed;
        
        public event getSizeCompletedEventHandler getSizeCompleted;
        
        public event getSize1CompletedEventHandler getSize1Completed;
        
        public event readCompletedEventHandler readCompleted;
        
        public event read1CompletedEventHandler read1Completed;
        
        public event startFileUploadCompletedEventHandler startFileUploadCompleted;
        
        public event startFileUpload1CompletedEventHandler startFileUpload1Completed;
        
        public event endFileUploadCompletedEventHandler endFileUploadCompleted;
        
        public event endFileUpload1CompletedEventHandler endFileUpload1Completed;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void write(string sessionId, string fileId, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] data) {
            this.Invoke("write", new object[] {
                        sessionId,
                        fileId,
                        data});
        }
        
        public System.IAsyncResult Beginwrite(string sessionId, string fileId, byte[] data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("write", new object[] {
                        sessionId,
                        fileId,
                        data}, callback, asyncState);
        }
        
        public void Endwrite(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void writeAsync(string sessionId, string fileId, byte[] data) {
            this.writeAsync(sessionId, fileId, data, null);
        }
        
        public void writeAsync(string sessionId, string fileId, byte[] data, object userState) {
            if ((this.writeOperationCompleted == null)) {
                this.writeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwriteOperationCompleted);
            }
            this.InvokeAsync("write", new object[] {
                        sessionId,
                        fileId,
                        data}, this.writeOperationCompleted, userState);
        }
        
        private void OnwriteOperationCompleted(object arg) {
            if ((this.writeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.writeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="write1")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void write1(string sessionId, string fileId, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] data) {
            this.Invoke("write1", new object[] {
                        sessionId,
                        fileId,
                        data});
        }
        
        public System.IAsyncResult Beginwrite1(string sessionId, string fileId, byte[] data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("write1", new object[] {
                        sessionId,
                        fileId,
                        data}, callback, asyncState);
        }
        
        public void Endwrite1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void write1Async(string sessionId, string fileId, byte[] data) {
            this.write1Async(sessionId, fileId, data, null);
        }
        
        public void write1Async(string sessionId, string fileId, byte[] data, object userState) {
            if ((this.write1OperationCompleted == null)) {
                this.write1OperationCompleted = new System.Threading.SendOrPostCallback(this.Onwrite1OperationCompleted);
            }
            this.InvokeAsync("write1", new object[] {
                        sessionId,
                        fileId,
                        data}, this.write1OperationCompleted, userState);
        }
        
        private void Onwrite1OperationCompleted(object arg) {
            if ((this.write1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.write1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSizeReturn")]
        public long getSize(string sessionId, string fileId) {
            object[] results = this.Invoke("getSize", new object[] {
                        sessionId,
                        fileId});
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BegingetSize(string sessionId, string fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSize", new object[] {
                        sessionId,
                        fileId}, callback, asyncState);
        }
        
        public long EndgetSize(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void getSizeAsync(string sessionId, string fileId) {
            this.getSizeAsync(sessionId, fileId, null);
        }
        
        public void getSizeAsync(string sessionId, string fileId, object userState) {
            if ((this.getSizeOperationCompleted == null)) {
                this.getSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSizeOperationCompleted);
            }
            this.InvokeAsync("getSize", new object[] {
                        sessionId,
                        fileId}, this.getSizeOperationCompleted, userState);
        }
        
        private void OngetSizeOperationCompleted(object arg) {
            if ((this.getSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSizeCompleted(this, new getSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="getSize1")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSizeReturn")]
        public long getSize1(string sessionId, string fileId) {
            object[] results = this.Invoke("getSize1", new object[] {
                        sessionId,
                        fileId});
            return ((long)(results[0]));
        }
        
        public System.IAsyncResult BegingetSize1(string sessionId, string fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSize1", new object[] {
                        sessionId,
                        fileId}, callback, asyncState);
        }
        
        public long EndgetSize1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        public void getSize1Async(string sessionId, string fileId) {
            this.getSize1Async(sessionId, fileId, null);
        }
        
        public void getSize1Async(string sessionId, string fileId, object userState) {
            if ((this.getSize1OperationCompleted == null)) {
                this.getSize1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSize1OperationCompleted);
            }
            this.InvokeAsync("getSize1", new object[] {
                        sessionId,
                        fileId}, this.getSize1OperationCompleted, userState);
        }
        
        private void OngetSize1OperationCompleted(object arg) {
            if ((this.getSize1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSize1Completed(this, new getSize1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("readReturn", DataType="base64Binary")]
        public byte[] read(string sessionId, string fileId, int offset, int length) {
            object[] results = this.Invoke("read", new object[] {
                        sessionId,
                        fileId,
                        offset,
                        length});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult Beginread(string sessionId, string fileId, int offset, int length, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("read", new object[] {
                        sessionId,
                        fileId,
                        offset,
                        length}, callback, asyncState);
        }
        
        public byte[] Endread(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void readAsync(string sessionId, string fileId, int offset, int length) {
            this.readAsync(sessionId, fileId, offset, length, null);
        }
        
        public void readAsync(string sessionId, string fileId, int offset, int length, object userState) {
            if ((this.readOperationCompleted == null)) {
                this.readOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreadOperationCompleted);
            }
            this.InvokeAsync("read", new object[] {
                        sessionId,
                        fileId,
                        offset,
                        length}, this.readOperationCompleted, userState);
        }
        
        private void OnreadOperationCompleted(object arg) {
            if ((this.readCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.readCompleted(this, new readCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="read1")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("readReturn", DataType="base64Binary")]
        public byte[] read1(string sessionId, string fileId, int offset, int length) {
            object[] results = this.Invoke("read1", new object[] {
                        sessionId,
                        fileId,
                        offset,
                        length});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult Beginread1(string sessionId, string fileId, int offset, int length, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("read1", new object[] {
                        sessionId,
                        fileId,
                        offset,
                        length}, callback, asyncState);
        }
        
        public byte[] Endread1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void read1Async(string sessionId, string fileId, int offset, int length) {
            this.read1Async(sessionId, fileId, offset, length, null);
        }
        
        public void read1Async(string sessionId, string fileId, int offset, int length, object userState) {
            if ((this.read1OperationCompleted == null)) {
                this.read1OperationCompleted = new System.Threading.SendOrPostCallback(this.Onread1OperationCompleted);
            }
            this.InvokeAsync("read1", new object[] {
                        sessionId,
                        fileId,
                        offset,
                        length}, this.read1OperationCompleted, userState);
        }
        
        private void Onread1OperationCompleted(object arg) {
            if ((this.read1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.read1Completed(this, new read1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("startFileUploadReturn")]
        public string startFileUpload(string sessionId) {
            object[] results = this.Invoke("startFileUpload", new object[] {
                        sessionId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginstartFileUpload(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startFileUpload", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public string EndstartFileUpload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void startFileUploadAsync(string sessionId) {
            this.startFileUploadAsync(sessionId, null);
        }
        
        public void startFileUploadAsync(string sessionId, object userState) {
            if ((this.startFileUploadOperationCompleted == null)) {
                this.startFileUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartFileUploadOperationCompleted);
            }
            this.InvokeAsync("startFileUpload", new object[] {
                        sessionId}, this.startFileUploadOperationCompleted, userState);
        }
        
        private void OnstartFileUploadOperationCompleted(object arg) {
            if ((this.startFileUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startFileUploadCompleted(this, new startFileUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="startFileUpload1")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("startFileUploadReturn")]
        public string startFileUpload1(string sessionId) {
            object[] results = this.Invoke("startFileUpload1", new object[] {
                        sessionId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginstartFileUpload1(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startFileUpload1", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        public string EndstartFileUpload1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void startFileUpload1Async(string sessionId) {
            this.startFileUpload1Async(sessionId, null);
        }
        
        public void startFileUpload1Async(string sessionId, object userState) {
            if ((this.startFileUpload1OperationCompleted == null)) {
                this.startFileUpload1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartFileUpload1OperationCompleted);
            }
            this.InvokeAsync("startFileUpload1", new object[] {
                        sessionId}, this.startFileUpload1OperationCompleted, userState);
        }
        
        private void OnstartFileUpload1OperationCompleted(object arg) {
            if ((this.startFileUpload1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startFileUpload1Completed(this, new startFileUpload1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void endFileUpload(string sessionId, string fileId) {
            this.Invoke("endFileUpload", new object[] {
                        sessionId,
                        fileId});
        }
        
        public System.IAsyncResult BeginendFileUpload(string sessionId, string fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("endFileUpload", new object[] {
                        sessionId,
                        fileId}, callback, asyncState);
        }
        
        public void EndendFileUpload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void endFileUploadAsync(string sessionId, string fileId) {
            this.endFileUploadAsync(sessionId, fileId, null);
        }
        
        public void endFileUploadAsync(string sessionId, string fileId, object userState) {
            if ((this.endFileUploadOperationCompleted == null)) {
                this.endFileUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnendFileUploadOperationCompleted);
            }
            this.InvokeAsync("endFileUpload", new object[] {
                        sessionId,
                        fileId}, this.endFileUploadOperationCompleted, userState);
        }
        
        private void OnendFileUploadOperationCompleted(object arg) {
            if ((this.endFileUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.endFileUploadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="endFileUpload1")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void endFileUpload1(string sessionId, string fileId) {
            this.Invoke("endFileUpload1", new object[] {
                        sessionId,
                        fileId});
        }
        
        public System.IAsyncResult BeginendFileUpload1(string sessionId, string fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("endFileUpload1", new object[] {
                        sessionId,
                        fileId}, callback, asyncState);
        }
        
        public void EndendFileUpload1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void endFileUpload1Async(string sessionId, string fileId) {
            this.endFileUpload1Async(sessionId, fileId, null);
        }
        
        public void endFileUpload1Async(string sessionId, string fileId, object userState) {
            if ((this.endFileUpload1OperationCompleted == null)) {
                this.endFileUpload1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnendFileUpload1OperationCompleted);
            }
            this.InvokeAsync("endFileUpload1", new object[] {
                        sessionId,
                        fileId}, this.endFileUpload1OperationCompleted, userState);
        }
        
        private void OnendFileUpload1OperationCompleted(object arg) {
            if ((this.endFileUpload1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.endFileUpload1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
namespace com.brarevik.ce.soap60.webservices.filestorage {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class SoapFilter {
        
        private string nameField;

        private string valueField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class SoapNamedValues {
        
        private string[] namesField;

        private string[] valuesField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }
}
