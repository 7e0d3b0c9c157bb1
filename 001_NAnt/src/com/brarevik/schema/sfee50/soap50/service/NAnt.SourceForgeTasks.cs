#pragma warning disable 1591

namespace com.brarevik.schema.sfee50.soap50.service {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TrackerAppSoapBinding", Namespace="http://schema.open.collab.net/sfee50/soap50/service")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactDetail2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactDetail3SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactDetailSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FolderSoapList))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FolderSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactDependency2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactDependencySoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Artifact2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Artifact3SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderedTrackerFieldSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TrackerFieldValueSoapDO))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowTransitionSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SoapSortKey))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectSoapDO))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WebServiceFault))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SoapFilter))]
    public partial class TrackerAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void EndsetTrackerData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setTrackerDataAsync(string sessionId, TrackerSoapDO trackerData) {
            this.setTrackerDataAsync(sessionId, trackerData, null);
        }
        
        /// <remarks/>
        public void setTrackerDataAsync(string sessionId, TrackerSoapDO trackerData, object userState) {
            if ((this.setTrackerDataOperationCompleted == null)) {
                this.setTrackerDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTrackerDataOperationCompleted);
            }
            this.InvokeAsync("setTrackerData", new object[] {
                        sessionId,
                        trackerData}, this.setTrackerDataOperationCompleted, userState);
        }
        
        private void OnsetTrackerDataOperationCompleted(object arg) {
            if ((this.setTrackerDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTrackerDataCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addDateField(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate) {
            this.Invoke("addDateField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddDateField(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addDateField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddDateField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addDateFieldAsync(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate) {
            this.addDateFieldAsync(sessionId, trackerId, fieldName, isRequired, isDisabled, isHiddenOnCreate, null);
        }
        
        /// <remarks/>
        public void addDateFieldAsync(string sessionId, string trackerId, string fieldName, bool isRequired, bool isDisabled, bool isHiddenOnCreate, object userState) {
            if ((this.addDateFieldOperationCompleted == null)) {
                this.addDateFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddDateFieldOperationCompleted);
            }
            this.InvokeAsync("addDateField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate}, this.addDateFieldOperationCompleted, userState);
        }
        
        private void OnaddDateFieldOperationCompleted(object arg) {
            if ((this.addDateFieldCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addDateFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void deleteField(string sessionId, string objectId, string fieldId) {
            this.Invoke("deleteField", new object[] {
                        sessionId,
                        objectId,
                        fieldId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteField(string sessionId, string objectId, string fieldId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteField", new object[] {
                        sessionId,
                        objectId,
                        fieldId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteFieldAsync(string sessionId, string objectId, string fieldId) {
            this.deleteFieldAsync(sessionId, objectId, fieldId, null);
        }
        
        /// <remarks/>
        public void deleteFieldAsync(string sessionId, string objectId, string fieldId, object userState) {
            if ((this.deleteFieldOperationCompleted == null)) {
                this.deleteFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFieldOperationCompleted);
            }
            this.InvokeAsync("deleteField", new object[] {
                        sessionId,
                        objectId,
                        fieldId}, this.deleteFieldOperationCompleted, userState);
        }
        
        private void OndeleteFieldOperationCompleted(object arg) {
            if ((this.deleteFieldCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFieldCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void deleteArtifact(string sessionId, string artifactId) {
            this.Invoke("deleteArtifact", new object[] {
                        sessionId,
                        artifactId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteArtifact(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteArtifact", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteArtifact(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteArtifactAsync(string sessionId, string artifactId) {
            this.deleteArtifactAsync(sessionId, artifactId, null);
        }
        
        /// <remarks/>
        public void deleteArtifactAsync(string sessionId, string artifactId, object userState) {
            if ((this.deleteArtifactOperationCompleted == null)) {
                this.deleteArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteArtifactOperationCompleted);
            }
            this.InvokeAsync("deleteArtifact", new object[] {
                        sessionId,
                        artifactId}, this.deleteArtifactOperationCompleted, userState);
        }
        
        private void OndeleteArtifactOperationCompleted(object arg) {
            if ((this.deleteArtifactCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteArtifactCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("moveArtifactReturn")]
        public ArtifactSoapDO moveArtifact(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            object[] results = this.Invoke("moveArtifact", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee});
            return ((ArtifactSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmoveArtifact(string sessionId, string artifactId, string targetFolderId, string newAssignee, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveArtifact", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactSoapDO EndmoveArtifact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void moveArtifactAsync(string sessionId, string artifactId, string targetFolderId, string newAssignee) {
            this.moveArtifactAsync(sessionId, artifactId, targetFolderId, newAssignee, null);
        }
        
        /// <remarks/>
        public void moveArtifactAsync(string sessionId, string artifactId, string targetFolderId, string newAssignee, object userState) {
            if ((this.moveArtifactOperationCompleted == null)) {
                this.moveArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveArtifactOperationCompleted);
            }
            this.InvokeAsync("moveArtifact", new object[] {
                        sessionId,
                        artifactId,
                        targetFolderId,
                        newAssignee}, this.moveArtifactOperationCompleted, userState);
        }
        
        private void OnmoveArtifactOperationCompleted(object arg) {
            if ((this.moveArtifactCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveArtifactCompletedEvent(this, new moveArtifactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getParentDependencyListReturn")]
        public ArtifactDependencySoapList getParentDependencyList(string sessionId, string artifactId) {
            object[] results = this.Invoke("getParentDependencyList", new object[] {
                        sessionId,
                        artifactId});
            return ((ArtifactDependencySoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetParentDependencyList(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getParentDependencyList", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactDependencySoapList EndgetParentDependencyList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDependencySoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getParentDependencyListAsync(string sessionId, string artifactId) {
            this.getParentDependencyListAsync(sessionId, artifactId, null);
        }
        
        /// <remarks/>
        public void getParentDependencyListAsync(string sessionId, string artifactId, object userState) {
            if ((this.getParentDependencyListOperationCompleted == null)) {
                this.getParentDependencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParentDependencyListOperationCompleted);
            }
            this.InvokeAsync("getParentDependencyList", new object[] {
                        sessionId,
                        artifactId}, this.getParentDependencyListOperationCompleted, userState);
        }
        
        private void OngetParentDependencyListOperationCompleted(object arg) {
            if ((this.getParentDependencyListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParentDependencyListCompletedEvent(this, new getParentDependencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getChildDependencyListReturn")]
        public ArtifactDependencySoapList getChildDependencyList(string sessionId, string artifactId) {
            object[] results = this.Invoke("getChildDependencyList", new object[] {
                        sessionId,
                        artifactId});
            return ((ArtifactDependencySoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetChildDependencyList(string sessionId, string artifactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getChildDependencyList", new object[] {
                        sessionId,
                        artifactId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactDependencySoapList EndgetChildDependencyList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDependencySoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getChildDependencyListAsync(string sessionId, string artifactId) {
            this.getChildDependencyListAsync(sessionId, artifactId, null);
        }
        
        /// <remarks/>
        public void getChildDependencyListAsync(string sessionId, string artifactId, object userState) {
            if ((this.getChildDependencyListOperationCompleted == null)) {
                this.getChildDependencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChildDependencyListOperationCompleted);
            }
            this.InvokeAsync("getChildDependencyList", new object[] {
                        sessionId,
                        artifactId}, this.getChildDependencyListOperationCompleted, userState);
        }
        
        private void OngetChildDependencyListOperationCompleted(object arg) {
            if ((this.getChildDependencyListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChildDependencyListCompletedEvent(this, new getChildDependencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addSeparator(string sessionId, string trackerId, string separatorType, string separatorLabel) {
            this.Invoke("addSeparator", new object[] {
                        sessionId,
                        trackerId,
                        separatorType,
                        separatorLabel});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddSeparator(string sessionId, string trackerId, string separatorType, string separatorLabel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addSeparator", new object[] {
                        sessionId,
                        trackerId,
                        separatorType,
                        separatorLabel}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddSeparator(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void addSeparatorAsync(string sessionId, string trackerId, string separatorType, string separatorLabel) {
            this.addSeparatorAsync(sessionId, trackerId, separatorType, separatorLabel, null);
        }
        
        /// <remarks/>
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
        
        private void OnaddSeparatorOperationCompleted(object arg) {
            if ((this.addSeparatorCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSeparatorCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void createArtifactDependency(string sessionId, string originId, string targetId, string desc) {
            this.Invoke("createArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        desc});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateArtifactDependency(string sessionId, string originId, string targetId, string desc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        desc}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcreateArtifactDependency(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void createArtifactDependencyAsync(string sessionId, string originId, string targetId, string desc) {
            this.createArtifactDependencyAsync(sessionId, originId, targetId, desc, null);
        }
        
        /// <remarks/>
        public void createArtifactDependencyAsync(string sessionId, string originId, string targetId, string desc, object userState) {
            if ((this.createArtifactDependencyOperationCompleted == null)) {
                this.createArtifactDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateArtifactDependencyOperationCompleted);
            }
            this.InvokeAsync("createArtifactDependency", new object[] {
                        sessionId,
                        originId,
                        targetId,
                        desc}, this.createArtifactDependencyOperationCompleted, userState);
        }
        
        private void OncreateArtifactDependencyOperationCompleted(object arg) {
            if ((this.createArtifactDependencyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createArtifactDependencyCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListReturn")]
        public ArtifactSoapList getArtifactList(string sessionId, string containerId, SoapFilter[] filters) {
            object[] results = this.Invoke("getArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters});
            return ((ArtifactSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactList(string sessionId, string containerId, SoapFilter[] filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactSoapList EndgetArtifactList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactListAsync(string sessionId, string containerId, SoapFilter[] filters) {
            this.getArtifactListAsync(sessionId, containerId, filters, null);
        }
        
        /// <remarks/>
        public void getArtifactListAsync(string sessionId, string containerId, SoapFilter[] filters, object userState) {
            if ((this.getArtifactListOperationCompleted == null)) {
                this.getArtifactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListOperationCompleted);
            }
            this.InvokeAsync("getArtifactList", new object[] {
                        sessionId,
                        containerId,
                        filters}, this.getArtifactListOperationCompleted, userState);
        }
        
        private void OngetArtifactListOperationCompleted(object arg) {
            if ((this.getArtifactListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactListCompletedEvent(this, new getArtifactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactDetailListReturn")]
        public ArtifactDetailSoapList getArtifactDetailList(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
            object[] results = this.Invoke("getArtifactDetailList", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery});
            return ((ArtifactDetailSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactDetailList(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactDetailList", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactDetailSoapList EndgetArtifactDetailList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactDetailSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactDetailListAsync(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery) {
            this.getArtifactDetailListAsync(sessionId, trackerId, selectedColumns, filters, sortKeys, startIndex, maxRows, exceptionIfExpiredCache, forceNewQuery, null);
        }
        
        /// <remarks/>
        public void getArtifactDetailListAsync(string sessionId, string trackerId, string[] selectedColumns, SoapFilter[] filters, SoapSortKey[] sortKeys, int startIndex, int maxRows, bool exceptionIfExpiredCache, bool forceNewQuery, object userState) {
            if ((this.getArtifactDetailListOperationCompleted == null)) {
                this.getArtifactDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactDetailListOperationCompleted);
            }
            this.InvokeAsync("getArtifactDetailList", new object[] {
                        sessionId,
                        trackerId,
                        selectedColumns,
                        filters,
                        sortKeys,
                        startIndex,
                        maxRows,
                        exceptionIfExpiredCache,
                        forceNewQuery}, this.getArtifactDetailListOperationCompleted, userState);
        }
        
        private void OngetArtifactDetailListOperationCompleted(object arg) {
            if ((this.getArtifactDetailListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactDetailListCompletedEvent(this, new getArtifactDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getTrackerListReturn")]
        public TrackerSoapList getTrackerList(string sessionId, string projectId) {
            object[] results = this.Invoke("getTrackerList", new object[] {
                        sessionId,
                        projectId});
            return ((TrackerSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTrackerList(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTrackerList", new object[] {
                        sessionId,
                        projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TrackerSoapList EndgetTrackerList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TrackerSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getTrackerListAsync(string sessionId, string projectId) {
            this.getTrackerListAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getTrackerListAsync(string sessionId, string projectId, object userState) {
            if ((this.getTrackerListOperationCompleted == null)) {
                this.getTrackerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTrackerListOperationCompleted);
            }
            this.InvokeAsync("getTrackerList", new object[] {
                        sessionId,
                        projectId}, this.getTrackerListOperationCompleted, userState);
        }
        
        private void OngetTrackerListOperationCompleted(object arg) {
            if ((this.getTrackerListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTrackerListCompletedEvent(this, new getTrackerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setField2(string sessionId, string objectId, TrackerField2SoapDO fieldData) {
            this.Invoke("setField2", new object[] {
                        sessionId,
                        objectId,
                        fieldData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetField2(string sessionId, string objectId, TrackerField2SoapDO fieldData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setField2", new object[] {
                        sessionId,
                        objectId,
                        fieldData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetField2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setField2Async(string sessionId, string objectId, TrackerField2SoapDO fieldData) {
            this.setField2Async(sessionId, objectId, fieldData, null);
        }
        
        /// <remarks/>
        public void setField2Async(string sessionId, string objectId, TrackerField2SoapDO fieldData, object userState) {
            if ((this.setField2OperationCompleted == null)) {
                this.setField2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetField2OperationCompleted);
            }
            this.InvokeAsync("setField2", new object[] {
                        sessionId,
                        objectId,
                        fieldData}, this.setField2OperationCompleted, userState);
        }
        
        private void OnsetField2OperationCompleted(object arg) {
            if ((this.setField2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setField2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void addTextField(string sessionId, string trackerId, string fieldName, int displayColumns, int displayLines, bool isRequired, bool isDisabled, bool isHiddenOnCreate, string defaultValue) {
            this.Invoke("addTextField", new object[] {
                        sessionId,
                        trackerId,
                        fieldName,
                        displayColumns,
                        displayLines,
                        isRequired,
                        isDisabled,
                        isHiddenOnCreate,
                        defaultValue});
        }
    }
}

#pragma warning restore 1591
