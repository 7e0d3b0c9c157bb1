namespace NAnt.SourceForgeTasks {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactsInPlanningFolderSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(RankedArtifactSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningStatusValueSoapDO))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectSoapDO))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactsInPlanningFolder2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SoapFilter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FolderSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FolderSoapList))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PlanningAppSoapBinding", Namespace="http://schema.open.collab.net/sfee50/soap50/service")]
    public class PlanningAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getPlanningFolder2ListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtifactListInPlanningFolder2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getArtifactListInPlanningFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRankedArtifactListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createPlanningFolder2OperationCompleted;
        
        private System.Threading.SendOrPostCallback movePlanningFolder2OperationCompleted;
        
        private System.Threading.SendOrPostCallback reorderPlanningFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPlanningStatusValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlanningStatusValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPlanningFolder2DataOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlanningFolderSummary2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlanningFolderSummaryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlanningFolderSummary2ListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlanningFolder2DataOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlanningFolderSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlanningFolderDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback createPlanningFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPlanningFolderDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback movePlanningFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePlanningFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlanningFolderListOperationCompleted;
        
        /// <remarks/>
        public PlanningAppSoapService() {
            this.Url = "https://collab.example/ce-soap50/services/PlanningApp";
        }
        
        /// <remarks/>
        public event getPlanningFolder2ListCompletedEventHandler getPlanningFolder2ListCompleted;
        
        /// <remarks/>
        public event getArtifactListInPlanningFolder2CompletedEventHandler getArtifactListInPlanningFolder2Completed;
        
        /// <remarks/>
        public event getArtifactListInPlanningFolderCompletedEventHandler getArtifactListInPlanningFolderCompleted;
        
        /// <remarks/>
        public event getRankedArtifactListCompletedEventHandler getRankedArtifactListCompleted;
        
        /// <remarks/>
        public event createPlanningFolder2CompletedEventHandler createPlanningFolder2Completed;
        
        /// <remarks/>
        public event movePlanningFolder2CompletedEventHandler movePlanningFolder2Completed;
        
        /// <remarks/>
        public event reorderPlanningFoldersCompletedEventHandler reorderPlanningFoldersCompleted;
        
        /// <remarks/>
        public event setPlanningStatusValuesCompletedEventHandler setPlanningStatusValuesCompleted;
        
        /// <remarks/>
        public event getPlanningStatusValuesCompletedEventHandler getPlanningStatusValuesCompleted;
        
        /// <remarks/>
        public event setPlanningFolder2DataCompletedEventHandler setPlanningFolder2DataCompleted;
        
        /// <remarks/>
        public event getPlanningFolderSummary2CompletedEventHandler getPlanningFolderSummary2Completed;
        
        /// <remarks/>
        public event getPlanningFolderSummaryListCompletedEventHandler getPlanningFolderSummaryListCompleted;
        
        /// <remarks/>
        public event getPlanningFolderSummary2ListCompletedEventHandler getPlanningFolderSummary2ListCompleted;
        
        /// <remarks/>
        public event getPlanningFolder2DataCompletedEventHandler getPlanningFolder2DataCompleted;
        
        /// <remarks/>
        public event getPlanningFolderSummaryCompletedEventHandler getPlanningFolderSummaryCompleted;
        
        /// <remarks/>
        public event getPlanningFolderDataCompletedEventHandler getPlanningFolderDataCompleted;
        
        /// <remarks/>
        public event createPlanningFolderCompletedEventHandler createPlanningFolderCompleted;
        
        /// <remarks/>
        public event setPlanningFolderDataCompletedEventHandler setPlanningFolderDataCompleted;
        
        /// <remarks/>
        public event movePlanningFolderCompletedEventHandler movePlanningFolderCompleted;
        
        /// <remarks/>
        public event deletePlanningFolderCompletedEventHandler deletePlanningFolderCompleted;
        
        /// <remarks/>
        public event getPlanningFolderListCompletedEventHandler getPlanningFolderListCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolder2ListReturn")]
        public PlanningFolder2SoapList getPlanningFolder2List(string sessionId, string parentId, bool recursive) {
            object[] results = this.Invoke("getPlanningFolder2List", new object[] {
										sessionId,
										parentId,
										recursive});
            return ((PlanningFolder2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningFolder2List(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningFolder2List", new object[] {
										sessionId,
										parentId,
										recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolder2SoapList EndgetPlanningFolder2List(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolder2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningFolder2ListAsync(string sessionId, string parentId, bool recursive) {
            this.getPlanningFolder2ListAsync(sessionId, parentId, recursive, null);
        }
        
        /// <remarks/>
        public void getPlanningFolder2ListAsync(string sessionId, string parentId, bool recursive, object userState) {
            if ((this.getPlanningFolder2ListOperationCompleted == null)) {
                this.getPlanningFolder2ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolder2ListOperationCompleted);
            }
            this.InvokeAsync("getPlanningFolder2List", new object[] {
										sessionId,
										parentId,
										recursive}, this.getPlanningFolder2ListOperationCompleted, userState);
        }
        
        private void OngetPlanningFolder2ListOperationCompleted(object arg) {
            if ((this.getPlanningFolder2ListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningFolder2ListCompleted(this, new getPlanningFolder2ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListInPlanningFolder2Return")]
        public ArtifactsInPlanningFolder2SoapList getArtifactListInPlanningFolder2(string sessionId, string parentId, SoapFilter[] filters, bool recursive) {
            object[] results = this.Invoke("getArtifactListInPlanningFolder2", new object[] {
										sessionId,
										parentId,
										filters,
										recursive});
            return ((ArtifactsInPlanningFolder2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactListInPlanningFolder2(string sessionId, string parentId, SoapFilter[] filters, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactListInPlanningFolder2", new object[] {
										sessionId,
										parentId,
										filters,
										recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactsInPlanningFolder2SoapList EndgetArtifactListInPlanningFolder2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactsInPlanningFolder2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactListInPlanningFolder2Async(string sessionId, string parentId, SoapFilter[] filters, bool recursive) {
            this.getArtifactListInPlanningFolder2Async(sessionId, parentId, filters, recursive, null);
        }
        
        /// <remarks/>
        public void getArtifactListInPlanningFolder2Async(string sessionId, string parentId, SoapFilter[] filters, bool recursive, object userState) {
            if ((this.getArtifactListInPlanningFolder2OperationCompleted == null)) {
                this.getArtifactListInPlanningFolder2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListInPlanningFolder2OperationCompleted);
            }
            this.InvokeAsync("getArtifactListInPlanningFolder2", new object[] {
										sessionId,
										parentId,
										filters,
										recursive}, this.getArtifactListInPlanningFolder2OperationCompleted, userState);
        }
        
        private void OngetArtifactListInPlanningFolder2OperationCompleted(object arg) {
            if ((this.getArtifactListInPlanningFolder2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactListInPlanningFolder2Completed(this, new getArtifactListInPlanningFolder2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListInPlanningFolderReturn")]
        public ArtifactsInPlanningFolderSoapList getArtifactListInPlanningFolder(string sessionId, string parentId, SoapFilter[] filters, bool recursive) {
            object[] results = this.Invoke("getArtifactListInPlanningFolder", new object[] {
										sessionId,
										parentId,
										filters,
										recursive});
            return ((ArtifactsInPlanningFolderSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetArtifactListInPlanningFolder(string sessionId, string parentId, SoapFilter[] filters, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getArtifactListInPlanningFolder", new object[] {
										sessionId,
										parentId,
										filters,
										recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public ArtifactsInPlanningFolderSoapList EndgetArtifactListInPlanningFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ArtifactsInPlanningFolderSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getArtifactListInPlanningFolderAsync(string sessionId, string parentId, SoapFilter[] filters, bool recursive) {
            this.getArtifactListInPlanningFolderAsync(sessionId, parentId, filters, recursive, null);
        }
        
        /// <remarks/>
        public void getArtifactListInPlanningFolderAsync(string sessionId, string parentId, SoapFilter[] filters, bool recursive, object userState) {
            if ((this.getArtifactListInPlanningFolderOperationCompleted == null)) {
                this.getArtifactListInPlanningFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListInPlanningFolderOperationCompleted);
            }
            this.InvokeAsync("getArtifactListInPlanningFolder", new object[] {
										sessionId,
										parentId,
										filters,
										recursive}, this.getArtifactListInPlanningFolderOperationCompleted, userState);
        }
        
        private void OngetArtifactListInPlanningFolderOperationCompleted(object arg) {
            if ((this.getArtifactListInPlanningFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getArtifactListInPlanningFolderCompleted(this, new getArtifactListInPlanningFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getRankedArtifactListReturn")]
        public RankedArtifactSoapList getRankedArtifactList(string sessionId, string planningFolderId) {
            object[] results = this.Invoke("getRankedArtifactList", new object[] {
										sessionId,
										planningFolderId});
            return ((RankedArtifactSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetRankedArtifactList(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRankedArtifactList", new object[] {
										sessionId,
										planningFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public RankedArtifactSoapList EndgetRankedArtifactList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RankedArtifactSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getRankedArtifactListAsync(string sessionId, string planningFolderId) {
            this.getRankedArtifactListAsync(sessionId, planningFolderId, null);
        }
        
        /// <remarks/>
        public void getRankedArtifactListAsync(string sessionId, string planningFolderId, object userState) {
            if ((this.getRankedArtifactListOperationCompleted == null)) {
                this.getRankedArtifactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRankedArtifactListOperationCompleted);
            }
            this.InvokeAsync("getRankedArtifactList", new object[] {
										sessionId,
										planningFolderId}, this.getRankedArtifactListOperationCompleted, userState);
        }
        
        private void OngetRankedArtifactListOperationCompleted(object arg) {
            if ((this.getRankedArtifactListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRankedArtifactListCompleted(this, new getRankedArtifactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createPlanningFolder2Return")]
        public PlanningFolder2SoapDO createPlanningFolder2(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId) {
            object[] results = this.Invoke("createPlanningFolder2", new object[] {
										sessionId,
										parentId,
										title,
										description,
										startDate,
										endDate,
										status,
										capacity,
										releaseId});
            return ((PlanningFolder2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreatePlanningFolder2(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createPlanningFolder2", new object[] {
										sessionId,
										parentId,
										title,
										description,
										startDate,
										endDate,
										status,
										capacity,
										releaseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolder2SoapDO EndcreatePlanningFolder2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolder2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createPlanningFolder2Async(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId) {
            this.createPlanningFolder2Async(sessionId, parentId, title, description, startDate, endDate, status, capacity, releaseId, null);
        }
        
        /// <remarks/>
        public void createPlanningFolder2Async(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId, object userState) {
            if ((this.createPlanningFolder2OperationCompleted == null)) {
                this.createPlanningFolder2OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePlanningFolder2OperationCompleted);
            }
            this.InvokeAsync("createPlanningFolder2", new object[] {
										sessionId,
										parentId,
										title,
										description,
										startDate,
										endDate,
										status,
										capacity,
										releaseId}, this.createPlanningFolder2OperationCompleted, userState);
        }
        
        private void OncreatePlanningFolder2OperationCompleted(object arg) {
            if ((this.createPlanningFolder2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createPlanningFolder2Completed(this, new createPlanningFolder2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("movePlanningFolder2Return")]
        public PlanningFolder2SoapDO movePlanningFolder2(string sessionId, string planningFolderId, string destParentId) {
            object[] results = this.Invoke("movePlanningFolder2", new object[] {
										sessionId,
										planningFolderId,
										destParentId});
            return ((PlanningFolder2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmovePlanningFolder2(string sessionId, string planningFolderId, string destParentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("movePlanningFolder2", new object[] {
										sessionId,
										planningFolderId,
										destParentId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolder2SoapDO EndmovePlanningFolder2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolder2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void movePlanningFolder2Async(string sessionId, string planningFolderId, string destParentId) {
            this.movePlanningFolder2Async(sessionId, planningFolderId, destParentId, null);
        }
        
        /// <remarks/>
        public void movePlanningFolder2Async(string sessionId, string planningFolderId, string destParentId, object userState) {
            if ((this.movePlanningFolder2OperationCompleted == null)) {
                this.movePlanningFolder2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmovePlanningFolder2OperationCompleted);
            }
            this.InvokeAsync("movePlanningFolder2", new object[] {
										sessionId,
										planningFolderId,
										destParentId}, this.movePlanningFolder2OperationCompleted, userState);
        }
        
        private void OnmovePlanningFolder2OperationCompleted(object arg) {
            if ((this.movePlanningFolder2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.movePlanningFolder2Completed(this, new movePlanningFolder2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void reorderPlanningFolders(string sessionId, string parentId, string[] planningFolderIds) {
            this.Invoke("reorderPlanningFolders", new object[] {
										sessionId,
										parentId,
										planningFolderIds});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreorderPlanningFolders(string sessionId, string parentId, string[] planningFolderIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reorderPlanningFolders", new object[] {
										sessionId,
										parentId,
										planningFolderIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndreorderPlanningFolders(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void reorderPlanningFoldersAsync(string sessionId, string parentId, string[] planningFolderIds) {
            this.reorderPlanningFoldersAsync(sessionId, parentId, planningFolderIds, null);
        }
        
        /// <remarks/>
        public void reorderPlanningFoldersAsync(string sessionId, string parentId, string[] planningFolderIds, object userState) {
            if ((this.reorderPlanningFoldersOperationCompleted == null)) {
                this.reorderPlanningFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreorderPlanningFoldersOperationCompleted);
            }
            this.InvokeAsync("reorderPlanningFolders", new object[] {
										sessionId,
										parentId,
										planningFolderIds}, this.reorderPlanningFoldersOperationCompleted, userState);
        }
        
        private void OnreorderPlanningFoldersOperationCompleted(object arg) {
            if ((this.reorderPlanningFoldersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reorderPlanningFoldersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setPlanningStatusValues(string sessionId, string projectId, PlanningStatusValueSoapDO[] statusValues) {
            this.Invoke("setPlanningStatusValues", new object[] {
										sessionId,
										projectId,
										statusValues});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPlanningStatusValues(string sessionId, string projectId, PlanningStatusValueSoapDO[] statusValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPlanningStatusValues", new object[] {
										sessionId,
										projectId,
										statusValues}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetPlanningStatusValues(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPlanningStatusValuesAsync(string sessionId, string projectId, PlanningStatusValueSoapDO[] statusValues) {
            this.setPlanningStatusValuesAsync(sessionId, projectId, statusValues, null);
        }
        
        /// <remarks/>
        public void setPlanningStatusValuesAsync(string sessionId, string projectId, PlanningStatusValueSoapDO[] statusValues, object userState) {
            if ((this.setPlanningStatusValuesOperationCompleted == null)) {
                this.setPlanningStatusValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPlanningStatusValuesOperationCompleted);
            }
            this.InvokeAsync("setPlanningStatusValues", new object[] {
										sessionId,
										projectId,
										statusValues}, this.setPlanningStatusValuesOperationCompleted, userState);
        }
        
        private void OnsetPlanningStatusValuesOperationCompleted(object arg) {
            if ((this.setPlanningStatusValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPlanningStatusValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningStatusValuesReturn")]
        public PlanningStatusValueSoapDO[] getPlanningStatusValues(string sessionId, string projectId) {
            object[] results = this.Invoke("getPlanningStatusValues", new object[] {
										sessionId,
										projectId});
            return ((PlanningStatusValueSoapDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningStatusValues(string sessionId, string projectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningStatusValues", new object[] {
										sessionId,
										projectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningStatusValueSoapDO[] EndgetPlanningStatusValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningStatusValueSoapDO[])(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningStatusValuesAsync(string sessionId, string projectId) {
            this.getPlanningStatusValuesAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void getPlanningStatusValuesAsync(string sessionId, string projectId, object userState) {
            if ((this.getPlanningStatusValuesOperationCompleted == null)) {
                this.getPlanningStatusValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningStatusValuesOperationCompleted);
            }
            this.InvokeAsync("getPlanningStatusValues", new object[] {
										sessionId,
										projectId}, this.getPlanningStatusValuesOperationCompleted, userState);
        }
        
        private void OngetPlanningStatusValuesOperationCompleted(object arg) {
            if ((this.getPlanningStatusValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningStatusValuesCompleted(this, new getPlanningStatusValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setPlanningFolder2Data(string sessionId, PlanningFolder2SoapDO planningFolderData) {
            this.Invoke("setPlanningFolder2Data", new object[] {
										sessionId,
										planningFolderData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPlanningFolder2Data(string sessionId, PlanningFolder2SoapDO planningFolderData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPlanningFolder2Data", new object[] {
										sessionId,
										planningFolderData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetPlanningFolder2Data(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPlanningFolder2DataAsync(string sessionId, PlanningFolder2SoapDO planningFolderData) {
            this.setPlanningFolder2DataAsync(sessionId, planningFolderData, null);
        }
        
        /// <remarks/>
        public void setPlanningFolder2DataAsync(string sessionId, PlanningFolder2SoapDO planningFolderData, object userState) {
            if ((this.setPlanningFolder2DataOperationCompleted == null)) {
                this.setPlanningFolder2DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPlanningFolder2DataOperationCompleted);
            }
            this.InvokeAsync("setPlanningFolder2Data", new object[] {
										sessionId,
										planningFolderData}, this.setPlanningFolder2DataOperationCompleted, userState);
        }
        
        private void OnsetPlanningFolder2DataOperationCompleted(object arg) {
            if ((this.setPlanningFolder2DataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPlanningFolder2DataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummary2Return")]
        public PlanningFolderSummary2SoapDO getPlanningFolderSummary2(string sessionId, string planningFolderId) {
            object[] results = this.Invoke("getPlanningFolderSummary2", new object[] {
										sessionId,
										planningFolderId});
            return ((PlanningFolderSummary2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningFolderSummary2(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningFolderSummary2", new object[] {
										sessionId,
										planningFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolderSummary2SoapDO EndgetPlanningFolderSummary2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolderSummary2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningFolderSummary2Async(string sessionId, string planningFolderId) {
            this.getPlanningFolderSummary2Async(sessionId, planningFolderId, null);
        }
        
        /// <remarks/>
        public void getPlanningFolderSummary2Async(string sessionId, string planningFolderId, object userState) {
            if ((this.getPlanningFolderSummary2OperationCompleted == null)) {
                this.getPlanningFolderSummary2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummary2OperationCompleted);
            }
            this.InvokeAsync("getPlanningFolderSummary2", new object[] {
										sessionId,
										planningFolderId}, this.getPlanningFolderSummary2OperationCompleted, userState);
        }
        
        private void OngetPlanningFolderSummary2OperationCompleted(object arg) {
            if ((this.getPlanningFolderSummary2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningFolderSummary2Completed(this, new getPlanningFolderSummary2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummaryListReturn")]
        public PlanningFolderSummarySoapList getPlanningFolderSummaryList(string sessionId, string parentId, bool recursive) {
            object[] results = this.Invoke("getPlanningFolderSummaryList", new object[] {
										sessionId,
										parentId,
										recursive});
            return ((PlanningFolderSummarySoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningFolderSummaryList(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningFolderSummaryList", new object[] {
										sessionId,
										parentId,
										recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolderSummarySoapList EndgetPlanningFolderSummaryList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolderSummarySoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningFolderSummaryListAsync(string sessionId, string parentId, bool recursive) {
            this.getPlanningFolderSummaryListAsync(sessionId, parentId, recursive, null);
        }
        
        /// <remarks/>
        public void getPlanningFolderSummaryListAsync(string sessionId, string parentId, bool recursive, object userState) {
            if ((this.getPlanningFolderSummaryListOperationCompleted == null)) {
                this.getPlanningFolderSummaryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummaryListOperationCompleted);
            }
            this.InvokeAsync("getPlanningFolderSummaryList", new object[] {
										sessionId,
										parentId,
										recursive}, this.getPlanningFolderSummaryListOperationCompleted, userState);
        }
        
        private void OngetPlanningFolderSummaryListOperationCompleted(object arg) {
            if ((this.getPlanningFolderSummaryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningFolderSummaryListCompleted(this, new getPlanningFolderSummaryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummary2ListReturn")]
        public PlanningFolderSummary2SoapList getPlanningFolderSummary2List(string sessionId, string parentId, bool recursive) {
            object[] results = this.Invoke("getPlanningFolderSummary2List", new object[] {
										sessionId,
										parentId,
										recursive});
            return ((PlanningFolderSummary2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningFolderSummary2List(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningFolderSummary2List", new object[] {
										sessionId,
										parentId,
										recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolderSummary2SoapList EndgetPlanningFolderSummary2List(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolderSummary2SoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningFolderSummary2ListAsync(string sessionId, string parentId, bool recursive) {
            this.getPlanningFolderSummary2ListAsync(sessionId, parentId, recursive, null);
        }
        
        /// <remarks/>
        public void getPlanningFolderSummary2ListAsync(string sessionId, string parentId, bool recursive, object userState) {
            if ((this.getPlanningFolderSummary2ListOperationCompleted == null)) {
                this.getPlanningFolderSummary2ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummary2ListOperationCompleted);
            }
            this.InvokeAsync("getPlanningFolderSummary2List", new object[] {
										sessionId,
										parentId,
										recursive}, this.getPlanningFolderSummary2ListOperationCompleted, userState);
        }
        
        private void OngetPlanningFolderSummary2ListOperationCompleted(object arg) {
            if ((this.getPlanningFolderSummary2ListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningFolderSummary2ListCompleted(this, new getPlanningFolderSummary2ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolder2DataReturn")]
        public PlanningFolder2SoapDO getPlanningFolder2Data(string sessionId, string planningFolderId) {
            object[] results = this.Invoke("getPlanningFolder2Data", new object[] {
										sessionId,
										planningFolderId});
            return ((PlanningFolder2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningFolder2Data(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningFolder2Data", new object[] {
										sessionId,
										planningFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolder2SoapDO EndgetPlanningFolder2Data(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolder2SoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningFolder2DataAsync(string sessionId, string planningFolderId) {
            this.getPlanningFolder2DataAsync(sessionId, planningFolderId, null);
        }
        
        /// <remarks/>
        public void getPlanningFolder2DataAsync(string sessionId, string planningFolderId, object userState) {
            if ((this.getPlanningFolder2DataOperationCompleted == null)) {
                this.getPlanningFolder2DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolder2DataOperationCompleted);
            }
            this.InvokeAsync("getPlanningFolder2Data", new object[] {
										sessionId,
										planningFolderId}, this.getPlanningFolder2DataOperationCompleted, userState);
        }
        
        private void OngetPlanningFolder2DataOperationCompleted(object arg) {
            if ((this.getPlanningFolder2DataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningFolder2DataCompleted(this, new getPlanningFolder2DataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummaryReturn")]
        public PlanningFolderSummarySoapDO getPlanningFolderSummary(string sessionId, string planningFolderId) {
            object[] results = this.Invoke("getPlanningFolderSummary", new object[] {
										sessionId,
										planningFolderId});
            return ((PlanningFolderSummarySoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningFolderSummary(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningFolderSummary", new object[] {
										sessionId,
										planningFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolderSummarySoapDO EndgetPlanningFolderSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolderSummarySoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningFolderSummaryAsync(string sessionId, string planningFolderId) {
            this.getPlanningFolderSummaryAsync(sessionId, planningFolderId, null);
        }
        
        /// <remarks/>
        public void getPlanningFolderSummaryAsync(string sessionId, string planningFolderId, object userState) {
            if ((this.getPlanningFolderSummaryOperationCompleted == null)) {
                this.getPlanningFolderSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummaryOperationCompleted);
            }
            this.InvokeAsync("getPlanningFolderSummary", new object[] {
										sessionId,
										planningFolderId}, this.getPlanningFolderSummaryOperationCompleted, userState);
        }
        
        private void OngetPlanningFolderSummaryOperationCompleted(object arg) {
            if ((this.getPlanningFolderSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningFolderSummaryCompleted(this, new getPlanningFolderSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderDataReturn")]
        public PlanningFolderSoapDO getPlanningFolderData(string sessionId, string planningFolderId) {
            object[] results = this.Invoke("getPlanningFolderData", new object[] {
										sessionId,
										planningFolderId});
            return ((PlanningFolderSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningFolderData(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningFolderData", new object[] {
										sessionId,
										planningFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolderSoapDO EndgetPlanningFolderData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolderSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningFolderDataAsync(string sessionId, string planningFolderId) {
            this.getPlanningFolderDataAsync(sessionId, planningFolderId, null);
        }
        
        /// <remarks/>
        public void getPlanningFolderDataAsync(string sessionId, string planningFolderId, object userState) {
            if ((this.getPlanningFolderDataOperationCompleted == null)) {
                this.getPlanningFolderDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderDataOperationCompleted);
            }
            this.InvokeAsync("getPlanningFolderData", new object[] {
										sessionId,
										planningFolderId}, this.getPlanningFolderDataOperationCompleted, userState);
        }
        
        private void OngetPlanningFolderDataOperationCompleted(object arg) {
            if ((this.getPlanningFolderDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningFolderDataCompleted(this, new getPlanningFolderDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("createPlanningFolderReturn")]
        public PlanningFolderSoapDO createPlanningFolder(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("createPlanningFolder", new object[] {
										sessionId,
										parentId,
										title,
										description,
										startDate,
										endDate});
            return ((PlanningFolderSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreatePlanningFolder(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createPlanningFolder", new object[] {
										sessionId,
										parentId,
										title,
										description,
										startDate,
										endDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolderSoapDO EndcreatePlanningFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolderSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void createPlanningFolderAsync(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate) {
            this.createPlanningFolderAsync(sessionId, parentId, title, description, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void createPlanningFolderAsync(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.createPlanningFolderOperationCompleted == null)) {
                this.createPlanningFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePlanningFolderOperationCompleted);
            }
            this.InvokeAsync("createPlanningFolder", new object[] {
										sessionId,
										parentId,
										title,
										description,
										startDate,
										endDate}, this.createPlanningFolderOperationCompleted, userState);
        }
        
        private void OncreatePlanningFolderOperationCompleted(object arg) {
            if ((this.createPlanningFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createPlanningFolderCompleted(this, new createPlanningFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void setPlanningFolderData(string sessionId, PlanningFolderSoapDO planningFolderData) {
            this.Invoke("setPlanningFolderData", new object[] {
										sessionId,
										planningFolderData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPlanningFolderData(string sessionId, PlanningFolderSoapDO planningFolderData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPlanningFolderData", new object[] {
										sessionId,
										planningFolderData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndsetPlanningFolderData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void setPlanningFolderDataAsync(string sessionId, PlanningFolderSoapDO planningFolderData) {
            this.setPlanningFolderDataAsync(sessionId, planningFolderData, null);
        }
        
        /// <remarks/>
        public void setPlanningFolderDataAsync(string sessionId, PlanningFolderSoapDO planningFolderData, object userState) {
            if ((this.setPlanningFolderDataOperationCompleted == null)) {
                this.setPlanningFolderDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPlanningFolderDataOperationCompleted);
            }
            this.InvokeAsync("setPlanningFolderData", new object[] {
										sessionId,
										planningFolderData}, this.setPlanningFolderDataOperationCompleted, userState);
        }
        
        private void OnsetPlanningFolderDataOperationCompleted(object arg) {
            if ((this.setPlanningFolderDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPlanningFolderDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("movePlanningFolderReturn")]
        public PlanningFolderSoapDO movePlanningFolder(string sessionId, string planningFolderId, string destParentId) {
            object[] results = this.Invoke("movePlanningFolder", new object[] {
										sessionId,
										planningFolderId,
										destParentId});
            return ((PlanningFolderSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmovePlanningFolder(string sessionId, string planningFolderId, string destParentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("movePlanningFolder", new object[] {
										sessionId,
										planningFolderId,
										destParentId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolderSoapDO EndmovePlanningFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolderSoapDO)(results[0]));
        }
        
        /// <remarks/>
        public void movePlanningFolderAsync(string sessionId, string planningFolderId, string destParentId) {
            this.movePlanningFolderAsync(sessionId, planningFolderId, destParentId, null);
        }
        
        /// <remarks/>
        public void movePlanningFolderAsync(string sessionId, string planningFolderId, string destParentId, object userState) {
            if ((this.movePlanningFolderOperationCompleted == null)) {
                this.movePlanningFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmovePlanningFolderOperationCompleted);
            }
            this.InvokeAsync("movePlanningFolder", new object[] {
										sessionId,
										planningFolderId,
										destParentId}, this.movePlanningFolderOperationCompleted, userState);
        }
        
        private void OnmovePlanningFolderOperationCompleted(object arg) {
            if ((this.movePlanningFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.movePlanningFolderCompleted(this, new movePlanningFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        public void deletePlanningFolder(string sessionId, string planningFolderId) {
            this.Invoke("deletePlanningFolder", new object[] {
										sessionId,
										planningFolderId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeletePlanningFolder(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deletePlanningFolder", new object[] {
										sessionId,
										planningFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeletePlanningFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deletePlanningFolderAsync(string sessionId, string planningFolderId) {
            this.deletePlanningFolderAsync(sessionId, planningFolderId, null);
        }
        
        /// <remarks/>
        public void deletePlanningFolderAsync(string sessionId, string planningFolderId, object userState) {
            if ((this.deletePlanningFolderOperationCompleted == null)) {
                this.deletePlanningFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeletePlanningFolderOperationCompleted);
            }
            this.InvokeAsync("deletePlanningFolder", new object[] {
										sessionId,
										planningFolderId}, this.deletePlanningFolderOperationCompleted, userState);
        }
        
        private void OndeletePlanningFolderOperationCompleted(object arg) {
            if ((this.deletePlanningFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deletePlanningFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap50/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap50/service")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderListReturn")]
        public PlanningFolderSoapList getPlanningFolderList(string sessionId, string parentId, bool recursive) {
            object[] results = this.Invoke("getPlanningFolderList", new object[] {
										sessionId,
										parentId,
										recursive});
            return ((PlanningFolderSoapList)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPlanningFolderList(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPlanningFolderList", new object[] {
										sessionId,
										parentId,
										recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanningFolderSoapList EndgetPlanningFolderList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanningFolderSoapList)(results[0]));
        }
        
        /// <remarks/>
        public void getPlanningFolderListAsync(string sessionId, string parentId, bool recursive) {
            this.getPlanningFolderListAsync(sessionId, parentId, recursive, null);
        }
        
        /// <remarks/>
        public void getPlanningFolderListAsync(string sessionId, string parentId, bool recursive, object userState) {
            if ((this.getPlanningFolderListOperationCompleted == null)) {
                this.getPlanningFolderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderListOperationCompleted);
            }
            this.InvokeAsync("getPlanningFolderList", new object[] {
										sessionId,
										parentId,
										recursive}, this.getPlanningFolderListOperationCompleted, userState);
        }
        
        private void OngetPlanningFolderListOperationCompleted(object arg) {
            if ((this.getPlanningFolderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPlanningFolderListCompleted(this, new getPlanningFolderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
