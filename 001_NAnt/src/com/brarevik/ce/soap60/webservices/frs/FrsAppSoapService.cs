namespace com.brarevik.ce.soap60.webservices.frs {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FrsAppSoapBinding", Namespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PackageSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ReleaseSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Artifact2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FrsFileSoapRow))]
    public class FrsAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback createFrsFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPackageDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReleaseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFrsFileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePackageOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteFrsFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPackageDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReleaseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFrsFileIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtifactListResolvedInReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtifactListResolvedInRelease2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getPackageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReleaseListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createPackageOperationCompleted;
        
        private System.Threading.SendOrPostCallback createReleaseOperationCompleted;

        private System.Threading.SendOrPostCallback getFrsFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtifactListReportedInReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtifactListReportedInRelease2OperationCompleted;
        
        /// <remarks/>
        public FrsAppSoapService() {
            this.Url = "https://forge.example/ce-soap60/services/FrsApp";
        }

        public event createFrsFileCompletedEventHandler createFrsFileCompleted;
        
        /// <remarks/>
        public event getPackageDataCompletedEventHandler getPackageDataCompleted;
        
        /// <remarks/>
        public event getReleaseDataCompletedEventHandler getReleaseDataCompleted;

        public event getFrsFileDataCompletedEventHandler getFrsFileDataCompleted;
        
        /// <remarks/>
        public event deletePackageCompletedEventHandler deletePackageCompleted;
        
        /// <remarks/>
        public event deleteReleaseCompletedEventHandler deleteReleaseCompleted;

        public event deleteFrsFileCompletedEventHandler deleteFrsFileCompleted;
        
        /// <remarks/>
        public event setPackageDataCompletedEventHandler setPackageDataCompleted;
        
        /// <remarks/>
        public event setReleaseDataCompletedEventHandler setReleaseDataCompleted;
        
        /// <remarks/>
        public event getFrsFileIdCompletedEventHandler getFrsFileIdCompleted;
        
        /// <remarks/>
        public event getArtifactListResolvedInReleaseCompletedEventHandler getArtifactListResolvedInReleaseCompleted;
        
        /// <remarks/>
        public event getArtifactListResolvedInRelease2CompletedEventHandler getArtifactListResolvedInRelease2Completed;
        
        /// <remarks/>
        public event getPackageListCompletedEventHandler getPackageListCompleted;
        
        /// <remarks/>
        public event getReleaseListCompletedEventHandler getReleaseListCompleted;
        
        /// <remarks/>
        public event createPackageCompletedEventHandler createPackageCompleted;
        
        /// <remarks/>
        public event createReleaseCompletedEventHandler createReleaseCompleted;

        /// <remarks/>
        public event getFrsFileListCompletedEventHandler getFrsFileListCompleted;

        /// <remarks/>
        public event getArtifactListReportedInReleaseCompletedEventHandler getArtifactListReportedInReleaseCompleted;
        
        /// <remarks/>
        public event getArtifactListReportedInRelease2CompletedEventHandler getArtifactListReportedInRelease2Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createFrsFileReturn")]
        public FrsFileSoapDO createFrsFile(string sessionId, string releaseId, string fileName, string mimeType, string fileId) {
            object[] results = this.Invoke("createFrsFile", new object[] {
                        sessionId,
                        releaseId,
                        fileName,
                        mimeType,
                        fileId});
            return ((FrsFileSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateFrsFile(string sessionId, string releaseId, string fileName, string mimeType, string fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createFrsFile", new object[] {
                        sessionId,
                        releaseId,
                        fileName,
                        mimeType,
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FrsFileSoapDO EndcreateFrsFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FrsFileSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createFrsFileAsync(string sessionId, string releaseId, string fileName, string mimeType, string fileId) {
            this.createFrsFileAsync(sessionId, releaseId, fileName, mimeType, fileId, null);
        }
        
        /// <remarks/>
        public void createFrsFileAsync(string sessionId, string releaseId, string fileName, string mimeType, string fileId, object userState) {
            if ((this.createFrsFileOperationCompleted == null)) {
                this.createFrsFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateFrsFileOperationCompleted);
            }
            this.InvokeAsync("createFrsFile", new object[] {
                        sessionId,
                        releaseId,
                        fileName,
                        mimeType,
                        fileId}, this.createFrsFileOperationCompleted, userState);
        }
        
        private void OncreateFrsFileOperationCompleted(object arg) {
            if ((this.createFrsFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createFrsFileCompleted(this, new createFrsFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPackageDataReturn")]
        public PackageSoapDO getPackageData(string sessionId, string packageId) {
            object[] results = this.Invoke("getPackageData", new object[] {
                        sessionId,
                        packageId});
            return ((PackageSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPackageData(string sessionId, string packageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPackageData", new object[] {
                        sessionId,
                        packageId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PackageSoapDO EndgetPackageData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PackageSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getPackageDataAsync(string sessionId, string packageId) {
            this.getPackageDataAsync(sessionId, packageId, null);
        }
        
        /// <remarks/>
        public void getPackageDataAsync(string sessionId, string packageId, object userState) {
            if ((this.getPackageDataOperationCompleted == null)) {
                this.getPackageDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPackageDataOperationCompleted);
            }
            this.InvokeAsync("getPackageData", new object[] {
                        sessionId,
                        packageId}, this.getPackageDataOperationCompleted, userState);
        }
        
        private void OngetPackageDataOperationCompleted(object arg) {
            if ((this.getPackageDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPackageDataCompleted(this, new getPackageDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getReleaseDataReturn")]
        public ReleaseSoapDO getReleaseData(string sessionId, string releaseId) {
            object[] results = this.Invoke("getReleaseData", new object[] {
                        sessionId,
                        releaseId});
            return ((ReleaseSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetReleaseData(string sessionId, string releaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getReleaseData", new object[] {
                        sessionId,
                        releaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReleaseSoapDO EndgetReleaseData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReleaseSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getReleaseDataAsync(string sessionId, string releaseId) {
            this.getReleaseDataAsync(sessionId, releaseId, null);
        }
        
        /// <remarks/>
        public void getReleaseDataAsync(string sessionId, string releaseId, object userState) {
            if ((this.getReleaseDataOperationCompleted == null)) {
                this.getReleaseDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReleaseDataOperationCompleted);
            }
            this.InvokeAsync("getReleaseData", new object[] {
                        sessionId,
                        releaseId}, this.getReleaseDataOperationCompleted, userState);
        }
        
        private void OngetReleaseDataOperationCompleted(object arg) {
            if ((this.getReleaseDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReleaseDataCompleted(this, new getReleaseDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFrsFileDataReturn")]
        public FrsFileSoapDO getFrsFileData(string sessionId, string frsFileId) {
            object[] results = this.Invoke("getFrsFileData", new object[] {
                        sessionId,
                        frsFileId});
            return ((FrsFileSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFrsFileData(string sessionId, string frsFileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFrsFileData", new object[] {
                        sessionId,
                        frsFileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FrsFileSoapDO EndgetFrsFileData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FrsFileSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getFrsFileDataAsync(string sessionId, string frsFileId) {
            this.getFrsFileDataAsync(sessionId, frsFileId, null);
        }
        
        /// <remarks/>
        public void getFrsFileDataAsync(string sessionId, string frsFileId, object userState) {
            if ((this.getFrsFileDataOperationCompleted == null)) {
                this.getFrsFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFrsFileDataOperationCompleted);
            }
            this.InvokeAsync("getFrsFileData", new object[] {
                        sessionId,
                        frsFileId}, this.getFrsFileDataOperationCompleted, userState);
        }
        
        private void OngetFrsFileDataOperationCompleted(object arg) {
            if ((this.getFrsFileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFrsFileDataCompleted(this, new getFrsFileDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deletePackage(string sessionId, string packageId) {
            this.Invoke("deletePackage", new object[] {
                        sessionId,
                        packageId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeletePackage(string sessionId, string packageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deletePackage", new object[] {
                        sessionId,
                        packageId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeletePackage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deletePackageAsync(string sessionId, string packageId) {
            this.deletePackageAsync(sessionId, packageId, null);
        }
        
        /// <remarks/>
        public void deletePackageAsync(string sessionId, string packageId, object userState) {
            if ((this.deletePackageOperationCompleted == null)) {
                this.deletePackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeletePackageOperationCompleted);
            }
            this.InvokeAsync("deletePackage", new object[] {
                        sessionId,
                        packageId}, this.deletePackageOperationCompleted, userState);
        }
        
        private void OndeletePackageOperationCompleted(object arg) {
            if ((this.deletePackageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deletePackageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteRelease(string sessionId, string releaseId) {
            this.Invoke("deleteRelease", new object[] {
                        sessionId,
                        releaseId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteRelease(string sessionId, string releaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteRelease", new object[] {
                        sessionId,
                        releaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteRelease(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteReleaseAsync(string sessionId, string releaseId) {
            this.deleteReleaseAsync(sessionId, releaseId, null);
        }
        
        /// <remarks/>
        public void deleteReleaseAsync(string sessionId, string releaseId, object userState) {
            if ((this.deleteReleaseOperationCompleted == null)) {
                this.deleteReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteReleaseOperationCompleted);
            }
            this.InvokeAsync("deleteRelease", new object[] {
                        sessionId,
                        releaseId}, this.deleteReleaseOperationCompleted, userState);
        }
        
        private void OndeleteReleaseOperationCompleted(object arg) {
            if ((this.deleteReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteReleaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void deleteFrsFile(string sessionId, string frsFileId) {
            this.Invoke("deleteFrsFile", new object[] {
                        sessionId,
                        frsFileId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteFrsFile(string sessionId, string frsFileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteFrsFile", new object[] {
                        sessionId,
                        frsFileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteFrsFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteFrsFileAsync(string sessionId, string frsFileId) {
            this.deleteFrsFileAsync(sessionId, frsFileId, null);
        }
        
        /// <remarks/>
        public void deleteFrsFileAsync(string sessionId, string frsFileId, object userState) {
            if ((this.deleteFrsFileOperationCompleted == null)) {
                this.deleteFrsFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFrsFileOperationCompleted);
            }
            this.InvokeAsync("deleteFrsFile", new object[] {
                        sessionId,
                        frsFileId}, this.deleteFrsFileOperationCompleted, userState);
        }
        
        private void OndeleteFrsFileOperationCompleted(object arg) {
            if ((this.deleteFrsFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFrsFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setPackageData(string sessionId, PackageSoapDO packageData) {
            this.Invoke("setPackageData", new object[] {
                        sessionId,
                        packageData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPackageData(string sessionId, PackageSoapDO packageData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPackageData", new object[] {
                        sessionId,
                        packageData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetPackageData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPackageDataAsync(string sessionId, PackageSoapDO packageData) {
            this.setPackageDataAsync(sessionId, packageData, null);
        }
        
        /// <remarks/>
        public void setPackageDataAsync(string sessionId, PackageSoapDO packageData, object userState) {
            if ((this.setPackageDataOperationCompleted == null)) {
                this.setPackageDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPackageDataOperationCompleted);
            }
            this.InvokeAsync("setPackageData", new object[] {
                        sessionId,
                        packageData}, this.setPackageDataOperationCompleted, userState);
        }
        
        private void OnsetPackageDataOperationCompleted(object arg) {
            if ((this.setPackageDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPackageDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        public void setReleaseData(string sessionId, ReleaseSoapDO releaseData) {
            this.Invoke("setReleaseData", new object[] {
                        sessionId,
                        releaseData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetReleaseData(string sessionId, ReleaseSoapDO releaseData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setReleaseData", new object[] {
                        sessionId,
                        releaseData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetReleaseData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setReleaseDataAsync(string sessionId, ReleaseSoapDO releaseData) {
            this.setReleaseDataAsync(sessionId, releaseData, null);
        }
        
        /// <remarks/>
        public void setReleaseDataAsync(string sessionId, ReleaseSoapDO releaseData, object userState) {
            if ((this.setReleaseDataOperationCompleted == null)) {
                this.setReleaseDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReleaseDataOperationCompleted);
            }
            this.InvokeAsync("setReleaseData", new object[] {
                        sessionId,
                        releaseData}, this.setReleaseDataOperationCompleted, userState);
        }
        
        private void OnsetReleaseDataOperationCompleted(object arg) {
            if ((this.setReleaseDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReleaseDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFrsFileIdReturn")]
        public string getFrsFileId(string sessionId, string frsFileId) {
            object[] results = this.Invoke("getFrsFileId", new object[] {
                        sessionId,
                        frsFileId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFrsFileId(string sessionId, string frsFileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFrsFileId", new object[] {
                        sessionId,
                        frsFileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetFrsFileId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getFrsFileIdAsync(string sessionId, string frsFileId) {
            this.getFrsFileIdAsync(sessionId, frsFileId, null);
        }
        
        /// <remarks/>
        public void getFrsFileIdAsync(string sessionId, string frsFileId, object userState) {
            if ((this.getFrsFileIdOperationCompleted == null)) {
                this.getFrsFileIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFrsFileIdOperationCompleted);
            }
            this.InvokeAsync("getFrsFileId", new object[] {
                        sessionId,
                        frsFileId}, this.getFrsFileIdOperationCompleted, userState);
        }
        
        private void OngetFrsFileIdOperationCompleted(object arg) {
            if ((this.getFrsFileIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFrsFileIdCompleted(this, new getFrsFileIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListResolvedInReleaseReturn")]
        public ArtifactSoapList getArtifactListResolvedInRelease(string sessionId, string releaseId) {
            object[] results = this.Invoke("getArtifactListResolvedInRelease", new object[] {
                        sessionId,
                        releaseId});
            return ((ArtifactSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactListResolvedInRelease(string sessionId, string releaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactListResolvedInRelease", new object[] {
                        sessionId,
                        releaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactSoapList EndgetArtifactListResolvedInRelease(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactListResolvedInReleaseAsync(string sessionId, string releaseId) {
            this.getArtifactListResolvedInReleaseAsync(sessionId, releaseId, null);
        }
        
        /// <remarks/>
        public void getArtifactListResolvedInReleaseAsync(string sessionId, string releaseId, object userState) {
            if ((this.getArtifactListResolvedInReleaseOperationCompleted == null)) {
                this.getArtifactListResolvedInReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListResolvedInReleaseOperationCompleted);
            }
            this.InvokeAsync("getArtifactListResolvedInRelease", new object[] {
                        sessionId,
                        releaseId}, this.getArtifactListResolvedInReleaseOperationCompleted, userState);
        }
        
        private void OngetArtifactListResolvedInReleaseOperationCompleted(object arg) {
            if ((this.getArtifactListResolvedInReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactListResolvedInReleaseCompleted(this, new getArtifactListResolvedInReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListResolvedInRelease2Return")]
        public Artifact2SoapList getArtifactListResolvedInRelease2(string sessionId, string releaseId) {
            object[] results = this.Invoke("getArtifactListResolvedInRelease2", new object[] {
                        sessionId,
                        releaseId});
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactListResolvedInRelease2(string sessionId, string releaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactListResolvedInRelease2", new object[] {
                        sessionId,
                        releaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact2SoapList EndgetArtifactListResolvedInRelease2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactListResolvedInRelease2Async(string sessionId, string releaseId) {
            this.getArtifactListResolvedInRelease2Async(sessionId, releaseId, null);
        }
        
        /// <remarks/>
        public void getArtifactListResolvedInRelease2Async(string sessionId, string releaseId, object userState) {
            if ((this.getArtifactListResolvedInRelease2OperationCompleted == null)) {
                this.getArtifactListResolvedInRelease2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListResolvedInRelease2OperationCompleted);
            }
            this.InvokeAsync("getArtifactListResolvedInRelease2", new object[] {
                        sessionId,
                        releaseId}, this.getArtifactListResolvedInRelease2OperationCompleted, userState);
        }
        
        private void OngetArtifactListResolvedInRelease2OperationCompleted(object arg) {
            if ((this.getArtifactListResolvedInRelease2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactListResolvedInRelease2Completed(this, new getArtifactListResolvedInRelease2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPackageListReturn")]
        public PackageSoapList getPackageList(string sessionId, string projectId) {
            object[] results = this.Invoke("getPackageList", new object[] {
                        sessionId,
                        projectId});
            return ((PackageSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPackageList(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPackageList", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PackageSoapList EndgetPackageList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PackageSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getPackageListAsync(string sessionId, string projectId) {
            this.getPackageListAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getPackageListAsync(string sessionId, string projectId, object userState) {
            if ((this.getPackageListOperationCompleted == null)) {
                this.getPackageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPackageListOperationCompleted);
            }
            this.InvokeAsync("getPackageList", new object[] {
                        sessionId,
                        projectId}, this.getPackageListOperationCompleted, userState);
        }
        
        private void OngetPackageListOperationCompleted(object arg) {
            if ((this.getPackageListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPackageListCompleted(this, new getPackageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getReleaseListReturn")]
        public ReleaseSoapList getReleaseList(string sessionId, string packageId) {
            object[] results = this.Invoke("getReleaseList", new object[] {
                        sessionId,
                        packageId});
            return ((ReleaseSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetReleaseList(string sessionId, string packageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getReleaseList", new object[] {
                        sessionId,
                        packageId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReleaseSoapList EndgetReleaseList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReleaseSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getReleaseListAsync(string sessionId, string packageId) {
            this.getReleaseListAsync(sessionId, packageId, null);
        }
        
        /// <remarks/>
        public void getReleaseListAsync(string sessionId, string packageId, object userState) {
            if ((this.getReleaseListOperationCompleted == null)) {
                this.getReleaseListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReleaseListOperationCompleted);
            }
            this.InvokeAsync("getReleaseList", new object[] {
                        sessionId,
                        packageId}, this.getReleaseListOperationCompleted, userState);
        }
        
        private void OngetReleaseListOperationCompleted(object arg) {
            if ((this.getReleaseListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReleaseListCompleted(this, new getReleaseListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createPackageReturn")]
        public PackageSoapDO createPackage(string sessionId, string projectId, string title, string description, bool isPublished) {
            object[] results = this.Invoke("createPackage", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        isPublished});
            return ((PackageSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreatePackage(string sessionId, string projectId, string title, string description, bool isPublished, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createPackage", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        isPublished}, callback, asyncState);
        }
        
        /// <remarks/>
        public PackageSoapDO EndcreatePackage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PackageSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createPackageAsync(string sessionId, string projectId, string title, string description, bool isPublished) {
            this.createPackageAsync(sessionId, projectId, title, description, isPublished, null);
        }
        
        /// <remarks/>
        public void createPackageAsync(string sessionId, string projectId, string title, string description, bool isPublished, object userState) {
            if ((this.createPackageOperationCompleted == null)) {
                this.createPackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePackageOperationCompleted);
            }
            this.InvokeAsync("createPackage", new object[] {
                        sessionId,
                        projectId,
                        title,
                        description,
                        isPublished}, this.createPackageOperationCompleted, userState);
        }
        
        private void OncreatePackageOperationCompleted(object arg) {
            if ((this.createPackageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createPackageCompleted(this, new createPackageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createReleaseReturn")]
        public ReleaseSoapDO createRelease(string sessionId, string packageId, string title, string description, string status, string maturity) {
            object[] results = this.Invoke("createRelease", new object[] {
                        sessionId,
                        packageId,
                        title,
                        description,
                        status,
                        maturity});
            return ((ReleaseSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateRelease(string sessionId, string packageId, string title, string description, string status, string maturity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createRelease", new object[] {
                        sessionId,
                        packageId,
                        title,
                        description,
                        status,
                        maturity}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReleaseSoapDO EndcreateRelease(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReleaseSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createReleaseAsync(string sessionId, string packageId, string title, string description, string status, string maturity) {
            this.createReleaseAsync(sessionId, packageId, title, description, status, maturity, null);
        }
        
        /// <remarks/>
        public void createReleaseAsync(string sessionId, string packageId, string title, string description, string status, string maturity, object userState) {
            if ((this.createReleaseOperationCompleted == null)) {
                this.createReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateReleaseOperationCompleted);
            }
            this.InvokeAsync("createRelease", new object[] {
                        sessionId,
                        packageId,
                        title,
                        description,
                        status,
                        maturity}, this.createReleaseOperationCompleted, userState);
        }
        
        private void OncreateReleaseOperationCompleted(object arg) {
            if ((this.createReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createReleaseCompleted(this, new createReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFrsFileListReturn")]
        public FrsFileSoapList getFrsFileList(string sessionId, string releaseId) {
            object[] results = this.Invoke("getFrsFileList", new object[] {
                        sessionId,
                        releaseId});
            return ((FrsFileSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFrsFileList(string sessionId, string releaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFrsFileList", new object[] {
                        sessionId,
                        releaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FrsFileSoapList EndgetFrsFileList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FrsFileSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getFrsFileListAsync(string sessionId, string releaseId) {
            this.getFrsFileListAsync(sessionId, releaseId, null);
        }
        
        /// <remarks/>
        public void getFrsFileListAsync(string sessionId, string releaseId, object userState) {
            if ((this.getFrsFileListOperationCompleted == null)) {
                this.getFrsFileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFrsFileListOperationCompleted);
            }
            this.InvokeAsync("getFrsFileList", new object[] {
                        sessionId,
                        releaseId}, this.getFrsFileListOperationCompleted, userState);
        }

        private void OngetFrsFileListOperationCompleted(object arg) {
            if ((this.getFrsFileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFrsFileListCompleted(this, new getFrsFileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListReportedInReleaseReturn")]
        public ArtifactSoapList getArtifactListReportedInRelease(string sessionId, string releaseId) {
            object[] results = this.Invoke("getArtifactListReportedInRelease", new object[] {
                        sessionId,
                        releaseId});
            return ((ArtifactSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactListReportedInRelease(string sessionId, string releaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactListReportedInRelease", new object[] {
                        sessionId,
                        releaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactSoapList EndgetArtifactListReportedInRelease(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactListReportedInReleaseAsync(string sessionId, string releaseId) {
            this.getArtifactListReportedInReleaseAsync(sessionId, releaseId, null);
        }
        
        /// <remarks/>
        public void getArtifactListReportedInReleaseAsync(string sessionId, string releaseId, object userState) {
            if ((this.getArtifactListReportedInReleaseOperationCompleted == null)) {
                this.getArtifactListReportedInReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListReportedInReleaseOperationCompleted);
            }
            this.InvokeAsync("getArtifactListReportedInRelease", new object[] {
                        sessionId,
                        releaseId}, this.getArtifactListReportedInReleaseOperationCompleted, userState);
        }
        
        private void OngetArtifactListReportedInReleaseOperationCompleted(object arg) {
            if ((this.getArtifactListReportedInReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactListReportedInReleaseCompleted(this, new getArtifactListReportedInReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListReportedInRelease2Return")]
        public Artifact2SoapList getArtifactListReportedInRelease2(string sessionId, string releaseId) {
            object[] results = this.Invoke("getArtifactListReportedInRelease2", new object[] {
                        sessionId,
                        releaseId});
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactListReportedInRelease2(string sessionId, string releaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactListReportedInRelease2", new object[] {
                        sessionId,
                        releaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Artifact2SoapList EndgetArtifactListReportedInRelease2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Artifact2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactListReportedInRelease2Async(string sessionId, string releaseId) {
            this.getArtifactListReportedInRelease2Async(sessionId, releaseId, null);
        }
        
        /// <remarks/>
        public void getArtifactListReportedInRelease2Async(string sessionId, string releaseId, object userState) {
            if ((this.getArtifactListReportedInRelease2OperationCompleted == null)) {
                this.getArtifactListReportedInRelease2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListReportedInRelease2OperationCompleted);
            }
            this.InvokeAsync("getArtifactListReportedInRelease2", new object[] {
                        sessionId,
                        releaseId}, this.getArtifactListReportedInRelease2OperationCompleted, userState);
        }
        
        private void OngetArtifactListReportedInRelease2OperationCompleted(object arg) {
            if ((this.getArtifactListReportedInRelease2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactListReportedInRelease2Completed(this, new getArtifactListReportedInRelease2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createPackageCompletedEventHandler(object sender, createPackageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createPackageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createPackageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PackageSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PackageSoapDO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getReleaseDataCompletedEventHandler(object sender, getReleaseDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getReleaseDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getReleaseDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReleaseSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReleaseSoapDO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getPackageDataCompletedEventHandler(object sender, getPackageDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPackageDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getPackageDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PackageSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PackageSoapDO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createFrsFileCompletedEventHandler(object sender, createFrsFileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createFrsFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createFrsFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FrsFileSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FrsFileSoapDO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void createReleaseCompletedEventHandler(object sender, createReleaseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createReleaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createReleaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReleaseSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReleaseSoapDO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getFrsFileDataCompletedEventHandler(object sender, getFrsFileDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFrsFileDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFrsFileDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FrsFileSoapDO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FrsFileSoapDO)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void deletePackageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void deleteReleaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void deleteFrsFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setPackageDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void setReleaseDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getPackageListCompletedEventHandler(object sender, getPackageListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getPackageListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getPackageListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PackageSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PackageSoapList)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getReleaseListCompletedEventHandler(object sender, getReleaseListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getReleaseListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getReleaseListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReleaseSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReleaseSoapList)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getFrsFileListCompletedEventHandler(object sender, getFrsFileListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFrsFileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFrsFileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FrsFileSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FrsFileSoapList)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getFrsFileIdCompletedEventHandler(object sender, getFrsFileIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFrsFileIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFrsFileIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getArtifactListReportedInRelease2CompletedEventHandler(object sender, getArtifactListReportedInRelease2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getArtifactListReportedInRelease2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getArtifactListReportedInRelease2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Artifact2SoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Artifact2SoapList)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getArtifactListReportedInReleaseCompletedEventHandler(object sender, getArtifactListReportedInReleaseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getArtifactListReportedInReleaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getArtifactListReportedInReleaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ArtifactSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ArtifactSoapList)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getArtifactListResolvedInRelease2CompletedEventHandler(object sender, getArtifactListResolvedInRelease2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getArtifactListResolvedInRelease2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getArtifactListResolvedInRelease2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Artifact2SoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Artifact2SoapList)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    public delegate void getArtifactListResolvedInReleaseCompletedEventHandler(object sender, getArtifactListResolvedInReleaseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getArtifactListResolvedInReleaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getArtifactListResolvedInReleaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ArtifactSoapList Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ArtifactSoapList)(this.results[0]));
            }
        }
    }
}
