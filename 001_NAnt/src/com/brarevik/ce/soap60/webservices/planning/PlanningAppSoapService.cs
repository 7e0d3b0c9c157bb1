namespace com.brarevik.ce.soap60.webservices.planning {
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
[System.Web.Services.WebServiceBindingAttribute(Name="PlanningAppSoapBinding", Namespace="http://schema.open.collab.net/sfee50/soap60/service")]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolderSoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(SoapFilter))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolder2SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolder3SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolder4SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolder5SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolderSummarySoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolderSummary2SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolderSummary3SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolderSummary4SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningFolderSummary5SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactsInPlanningFolderSoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(ArtifactsInPlanningFolder2SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(RankedArtifactSoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(RankedArtifact2SoapRow))]
[System.Xml.Serialization.SoapIncludeAttribute(typeof(PlanningStatusValueSoapDO))]
public class PlanningAppSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    public PlanningAppSoapService() {
        this.Url = "https://ce-host.example/ce-soap60/services/PlanningApp";
    }

    private System.Threading.SendOrPostCallback createPlanningFolder2OperationCompleted;
    
    private System.Threading.SendOrPostCallback createPlanningFolder3OperationCompleted;
    
    private System.Threading.SendOrPostCallback createPlanningFolder4OperationCompleted;
    
    private System.Threading.SendOrPostCallback createPlanningFolder5OperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolder4DataOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolder5DataOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolder2DataOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolder3DataOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolderSummary2OperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolderSummary3OperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolderSummary4OperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolderSummary5OperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolderSummaryListOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolderSummary2ListOperationCompleted;
    
    private System.Threading.SendOrPostCallback getArtifactListInPlanningFolder3OperationCompleted;
    
    private System.Threading.SendOrPostCallback getRankedArtifactListOperationCompleted;
    
    private System.Threading.SendOrPostCallback movePlanningFolder2OperationCompleted;
    
    private System.Threading.SendOrPostCallback movePlanningFolder3OperationCompleted;
    
    private System.Threading.SendOrPostCallback movePlanningFolder4OperationCompleted;
    
    private System.Threading.SendOrPostCallback movePlanningFolder5OperationCompleted;
    
    private System.Threading.SendOrPostCallback reorderPlanningFoldersOperationCompleted;
    
    private System.Threading.SendOrPostCallback setPlanningStatusValuesOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningStatusValuesOperationCompleted;
    
    private System.Threading.SendOrPostCallback setPlanningFolderDataOperationCompleted;
    
    private System.Threading.SendOrPostCallback createPlanningFolderOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolderListOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPlanningFolderDataOperationCompleted;
    
    private System.Threading.SendOrPostCallback movePlanningFolderOperationCompleted;

    private System.Threading.SendOrPostCallback deletePlanningFolderOperationCompleted;

    private System.Threading.SendOrPostCallback getPlanningFolderSummaryOperationCompleted;

    private System.Threading.SendOrPostCallback getPlanningFolderSummary3ListOperationCompleted;

    private System.Threading.SendOrPostCallback getPlanningFolderSummary4ListOperationCompleted;

    private System.Threading.SendOrPostCallback getPlanningFolderSummary5ListOperationCompleted;

    private System.Threading.SendOrPostCallback setPlanningFolder2DataOperationCompleted;

    private System.Threading.SendOrPostCallback setPlanningFolder3DataOperationCompleted;

    private System.Threading.SendOrPostCallback setPlanningFolder4DataOperationCompleted;

    private System.Threading.SendOrPostCallback setPlanningFolder5DataOperationCompleted;

    private System.Threading.SendOrPostCallback getPlanningFolder2ListOperationCompleted;

    private System.Threading.SendOrPostCallback getPlanningFolder3ListOperationCompleted;

    private System.Threading.SendOrPostCallback getPlanningFolder4ListOperationCompleted;

    private System.Threading.SendOrPostCallback getPlanningFolder5ListOperationCompleted;

    private System.Threading.SendOrPostCallback getArtifactListInPlanningFolderOperationCompleted;

    private System.Threading.SendOrPostCallback getArtifactListInPlanningFolder2OperationCompleted;

    private System.Threading.SendOrPostCallback getRankedArtifactList2OperationCompleted;
    
    /// <remarks/>
    public event createPlanningFolder2CompletedEventHandler createPlanningFolder2Completed;
    
    /// <remarks/>
    public event createPlanningFolder3CompletedEventHandler createPlanningFolder3Completed;
    
    /// <remarks/>
    public event createPlanningFolder4CompletedEventHandler createPlanningFolder4Completed;
    
    /// <remarks/>
    public event createPlanningFolder5CompletedEventHandler createPlanningFolder5Completed;

    /// <remarks/>
    public event getPlanningFolder4DataCompletedEventHandler getPlanningFolder4DataCompleted;

    /// <remarks/>
    public event getPlanningFolder5DataCompletedEventHandler getPlanningFolder5DataCompleted;

    /// <remarks/>
    public event getPlanningFolder2DataCompletedEventHandler getPlanningFolder2DataCompleted;

    /// <remarks/>
    public event getPlanningFolder3DataCompletedEventHandler getPlanningFolder3DataCompleted;

    /// <remarks/>
    public event getPlanningFolderSummary2CompletedEventHandler getPlanningFolderSummary2Completed;

    /// <remarks/>
    public event getPlanningFolderSummary3CompletedEventHandler getPlanningFolderSummary3Completed;

    /// <remarks/>
    public event getPlanningFolderSummary4CompletedEventHandler getPlanningFolderSummary4Completed;

    /// <remarks/>
    public event getPlanningFolderSummary5CompletedEventHandler getPlanningFolderSummary5Completed;

    /// <remarks/>
    public event getPlanningFolderSummaryListCompletedEventHandler getPlanningFolderSummaryListCompleted;

    /// <remarks/>
    public event getPlanningFolderSummary2ListCompletedEventHandler getPlanningFolderSummary2ListCompleted;

    /// <remarks/>
    public event getArtifactListInPlanningFolder3CompletedEventHandler getArtifactListInPlanningFolder3Completed;

    /// <remarks/>
    public event getRankedArtifactListCompletedEventHandler getRankedArtifactListCompleted;

    /// <remarks/>
    public event movePlanningFolder2CompletedEventHandler movePlanningFolder2Completed;

    /// <remarks/>
    public event movePlanningFolder3CompletedEventHandler movePlanningFolder3Completed;

    /// <remarks/>
    public event movePlanningFolder4CompletedEventHandler movePlanningFolder4Completed;

    /// <remarks/>
    public event movePlanningFolder5CompletedEventHandler movePlanningFolder5Completed;

    /// <remarks/>
    public event reorderPlanningFoldersCompletedEventHandler reorderPlanningFoldersCompleted;

    /// <remarks/>
    public event setPlanningStatusValuesCompletedEventHandler setPlanningStatusValuesCompleted;
    
    /// <remarks/>
    public event getPlanningStatusValuesCompletedEventHandler getPlanningStatusValuesCompleted;

    /// <remarks/>
    public event setPlanningFolderDataCompletedEventHandler setPlanningFolderDataCompleted;
    
    /// <remarks/>
    public event createPlanningFolderCompletedEventHandler createPlanningFolderCompleted;
    
    /// <remarks/>
    public event getPlanningFolderListCompletedEventHandler getPlanningFolderListCompleted;
    
    /// <remarks/>
    public event getPlanningFolderDataCompletedEventHandler getPlanningFolderDataCompleted;
    
    /// <remarks/>
    public event movePlanningFolderCompletedEventHandler movePlanningFolderCompleted;

    /// <remarks/>
    public event deletePlanningFolderCompletedEventHandler deletePlanningFolderCompleted;

    /// <remarks/>
    public event getPlanningFolderSummaryCompletedEventHandler getPlanningFolderSummaryCompleted;

    /// <remarks/>
    public event getPlanningFolderSummary3ListCompletedEventHandler getPlanningFolderSummary3ListCompleted;

    /// <remarks/>
    public event getPlanningFolderSummary4ListCompletedEventHandler getPlanningFolderSummary4ListCompleted;

    /// <remarks/>
    public event getPlanningFolderSummary5ListCompletedEventHandler getPlanningFolderSummary5ListCompleted;

    /// <remarks/>
    public event setPlanningFolder2DataCompletedEventHandler setPlanningFolder2DataCompleted;

    /// <remarks/>
    public event setPlanningFolder3DataCompletedEventHandler setPlanningFolder3DataCompleted;

    /// <remarks/>
    public event setPlanningFolder4DataCompletedEventHandler setPlanningFolder4DataCompleted;

    /// <remarks/>
    public event setPlanningFolder5DataCompletedEventHandler setPlanningFolder5DataCompleted;

    /// <remarks/>
    public event getPlanningFolder2ListCompletedEventHandler getPlanningFolder2ListCompleted;

    /// <remarks/>
    public event getPlanningFolder3ListCompletedEventHandler getPlanningFolder3ListCompleted;

    /// <remarks/>
    public event getPlanningFolder4ListCompletedEventHandler getPlanningFolder4ListCompleted;

    /// <remarks/>
    public event getPlanningFolder5ListCompletedEventHandler getPlanningFolder5ListCompleted;

    /// <remarks/>
    public event getArtifactListInPlanningFolderCompletedEventHandler getArtifactListInPlanningFolderCompleted;

    /// <remarks/>
    public event getArtifactListInPlanningFolder2CompletedEventHandler getArtifactListInPlanningFolder2Completed;

    /// <remarks/>
    public event getRankedArtifactList2CompletedEventHandler getRankedArtifactList2Completed;

    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createPlanningFolder2Return")]
    public PlanningFolder2SoapDO createPlanningFolder2(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId, string trackerUnitId) {
        object[] results = this.Invoke("createPlanningFolder2", new object[] {
                    sessionId,
                    parentId,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    releaseId,
                    trackerUnitId});
        return ((PlanningFolder2SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreatePlanningFolder2(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId, string trackerUnitId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createPlanningFolder2", new object[] {
                    sessionId,
                    parentId,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    releaseId,
                    trackerUnitId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder2SoapDO EndcreatePlanningFolder2(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder2SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void createPlanningFolder2Async(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId, string trackerUnitId) {
        this.createPlanningFolder2Async(sessionId, parentId, title, description, startDate, endDate, status, capacity, releaseId, trackerUnitId, null);
    }
    
    /// <remarks/>
    public void createPlanningFolder2Async(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId, string trackerUnitId, object userState) {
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
                    releaseId,
                    trackerUnitId}, this.createPlanningFolder2OperationCompleted, userState);
    }
    
    private void OncreatePlanningFolder2OperationCompleted(object arg) {
        if ((this.createPlanningFolder2Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createPlanningFolder2Completed(this, new createPlanningFolder2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createPlanningFolder3Return")]
    public PlanningFolder3SoapDO createPlanningFolder3(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, int pointsCapacity, string releaseId, string trackerUnitId) {
        object[] results = this.Invoke("createPlanningFolder3", new object[] {
                    sessionId,
                    parentId,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    pointsCapacity,
                    releaseId,
                    trackerUnitId});
        return ((PlanningFolder3SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreatePlanningFolder3(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, int pointsCapacity, string releaseId, string trackerUnitId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createPlanningFolder3", new object[] {
                    sessionId,
                    parentId,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    pointsCapacity,
                    releaseId,
                    trackerUnitId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder3SoapDO EndcreatePlanningFolder3(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder3SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void createPlanningFolder3Async(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, int pointsCapacity, string releaseId, string trackerUnitId) {
        this.createPlanningFolder3Async(sessionId, parentId, title, description, startDate, endDate, status, capacity, pointsCapacity, releaseId, trackerUnitId, null);
    }
    
    /// <remarks/>
    public void createPlanningFolder3Async(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, int pointsCapacity, string releaseId, string trackerUnitId, object userState) {
        if ((this.createPlanningFolder3OperationCompleted == null)) {
            this.createPlanningFolder3OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePlanningFolder3OperationCompleted);
        }
        this.InvokeAsync("createPlanningFolder3", new object[] {
                    sessionId,
                    parentId,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    pointsCapacity,
                    releaseId,
                    trackerUnitId}, this.createPlanningFolder3OperationCompleted, userState);
    }
    
    private void OncreatePlanningFolder3OperationCompleted(object arg) {
        if ((this.createPlanningFolder3Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createPlanningFolder3Completed(this, new createPlanningFolder3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createPlanningFolder4Return")]
    public PlanningFolder4SoapDO createPlanningFolder4(string sessionId, string parentId, PlanningFolder4SoapDO soapDO) {
        object[] results = this.Invoke("createPlanningFolder4", new object[] {
                    sessionId,
                    parentId,
                    soapDO});
        return ((PlanningFolder4SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreatePlanningFolder4(string sessionId, string parentId, PlanningFolder4SoapDO soapDO, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createPlanningFolder4", new object[] {
                    sessionId,
                    parentId,
                    soapDO}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder4SoapDO EndcreatePlanningFolder4(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder4SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void createPlanningFolder4Async(string sessionId, string parentId, PlanningFolder4SoapDO soapDO) {
        this.createPlanningFolder4Async(sessionId, parentId, soapDO, null);
    }
    
    /// <remarks/>
    public void createPlanningFolder4Async(string sessionId, string parentId, PlanningFolder4SoapDO soapDO, object userState) {
        if ((this.createPlanningFolder4OperationCompleted == null)) {
            this.createPlanningFolder4OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePlanningFolder4OperationCompleted);
        }
        this.InvokeAsync("createPlanningFolder4", new object[] {
                    sessionId,
                    parentId,
                    soapDO}, this.createPlanningFolder4OperationCompleted, userState);
    }
    
    private void OncreatePlanningFolder4OperationCompleted(object arg) {
        if ((this.createPlanningFolder4Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createPlanningFolder4Completed(this, new createPlanningFolder4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createPlanningFolder5Return")]
    public PlanningFolder5SoapDO createPlanningFolder5(string sessionId, string parentId, string type, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, int pointsCapacity, string releaseId, string trackerUnitId, string burndownViewMode) {
        object[] results = this.Invoke("createPlanningFolder5", new object[] {
                    sessionId,
                    parentId,
                    type,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    pointsCapacity,
                    releaseId,
                    trackerUnitId,
                    burndownViewMode});
        return ((PlanningFolder5SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreatePlanningFolder5(string sessionId, string parentId, string type, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, int pointsCapacity, string releaseId, string trackerUnitId, string burndownViewMode, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createPlanningFolder5", new object[] {
                    sessionId,
                    parentId,
                    type,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    pointsCapacity,
                    releaseId,
                    trackerUnitId,
                    burndownViewMode}, callback, asyncState);
    }

    /// <remarks/>
    public PlanningFolder5SoapDO EndcreatePlanningFolder5(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder5SoapDO)(results[0]));
    }

    /// <remarks/>
    public void createPlanningFolder5Async(string sessionId, string parentId, string type, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, int pointsCapacity, string releaseId, string trackerUnitId, string burndownViewMode) {
        this.createPlanningFolder5Async(sessionId, parentId, type, title, description, startDate, endDate, status, capacity, pointsCapacity, releaseId, trackerUnitId, burndownViewMode, null);
    }
    
    /// <remarks/>
    public void createPlanningFolder5Async(string sessionId, string parentId, string type, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, int pointsCapacity, string releaseId, string trackerUnitId, string burndownViewMode, object userState) {
        if ((this.createPlanningFolder5OperationCompleted == null)) {
            this.createPlanningFolder5OperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePlanningFolder5OperationCompleted);
        }
        this.InvokeAsync("createPlanningFolder5", new object[] {
                    sessionId,
                    parentId,
                    type,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    pointsCapacity,
                    releaseId,
                    trackerUnitId,
                    burndownViewMode}, this.createPlanningFolder5OperationCompleted, userState);
    }
    
    private void OncreatePlanningFolder5OperationCompleted(object arg) {
        if ((this.createPlanningFolder5Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createPlanningFolder5Completed(this, new createPlanningFolder5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolder4DataReturn")]
    public PlanningFolder4SoapDO getPlanningFolder4Data(string sessionId, string planningFolderId) {
        object[] results = this.Invoke("getPlanningFolder4Data", new object[] {
                    sessionId,
                    planningFolderId});
        return ((PlanningFolder4SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolder4Data(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolder4Data", new object[] {
                    sessionId,
                    planningFolderId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder4SoapDO EndgetPlanningFolder4Data(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder4SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolder4DataAsync(string sessionId, string planningFolderId) {
        this.getPlanningFolder4DataAsync(sessionId, planningFolderId, null);
    }
    
    /// <remarks/>
    public void getPlanningFolder4DataAsync(string sessionId, string planningFolderId, object userState) {
        if ((this.getPlanningFolder4DataOperationCompleted == null)) {
            this.getPlanningFolder4DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolder4DataOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolder4Data", new object[] {
                    sessionId,
                    planningFolderId}, this.getPlanningFolder4DataOperationCompleted, userState);
    }
    
    private void OngetPlanningFolder4DataOperationCompleted(object arg) {
        if ((this.getPlanningFolder4DataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolder4DataCompleted(this, new getPlanningFolder4DataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace = "http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolder5DataReturn")]
    public PlanningFolder5SoapDO getPlanningFolder5Data(string sessionId, string planningFolderId) {
        object[] results = this.Invoke("getPlanningFolder5Data", new object[] {
                    sessionId,
                    planningFolderId});
        return ((PlanningFolder5SoapDO)(results[0]));
    }

    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolder5Data(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolder5Data", new object[] {
                    sessionId,
                    planningFolderId}, callback, asyncState);
    }

    /// <remarks/>
    public PlanningFolder5SoapDO EndgetPlanningFolder5Data(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder5SoapDO)(results[0]));
    }

    /// <remarks/>
    public void getPlanningFolder5DataAsync(string sessionId, string planningFolderId) {
        this.getPlanningFolder5DataAsync(sessionId, planningFolderId, null);
    }

    /// <remarks/>
    public void getPlanningFolder5DataAsync(string sessionId, string planningFolderId, object userState) {
        if ((this.getPlanningFolder5DataOperationCompleted == null)) {
            this.getPlanningFolder5DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolder5DataOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolder5Data", new object[] {
                    sessionId,
                    planningFolderId}, this.getPlanningFolder5DataOperationCompleted, userState);
    }

    private void OngetPlanningFolder5DataOperationCompleted(object arg) {
        if ((this.getPlanningFolder5DataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolder5DataCompleted(this, new getPlanningFolder5DataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolder3DataReturn")]
    public PlanningFolder3SoapDO getPlanningFolder3Data(string sessionId, string planningFolderId) {
        object[] results = this.Invoke("getPlanningFolder3Data", new object[] {
                    sessionId,
                    planningFolderId});
        return ((PlanningFolder3SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolder3Data(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolder3Data", new object[] {
                    sessionId,
                    planningFolderId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder3SoapDO EndgetPlanningFolder3Data(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder3SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolder3DataAsync(string sessionId, string planningFolderId) {
        this.getPlanningFolder3DataAsync(sessionId, planningFolderId, null);
    }
    
    /// <remarks/>
    public void getPlanningFolder3DataAsync(string sessionId, string planningFolderId, object userState) {
        if ((this.getPlanningFolder3DataOperationCompleted == null)) {
            this.getPlanningFolder3DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolder3DataOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolder3Data", new object[] {
                    sessionId,
                    planningFolderId}, this.getPlanningFolder3DataOperationCompleted, userState);
    }
    
    private void OngetPlanningFolder3DataOperationCompleted(object arg) {
        if ((this.getPlanningFolder3DataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolder3DataCompleted(this, new getPlanningFolder3DataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummary3Return")]
    public PlanningFolderSummary3SoapDO getPlanningFolderSummary3(string sessionId, string planningFolderId) {
        object[] results = this.Invoke("getPlanningFolderSummary3", new object[] {
                    sessionId,
                    planningFolderId});
        return ((PlanningFolderSummary3SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolderSummary3(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolderSummary3", new object[] {
                    sessionId,
                    planningFolderId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolderSummary3SoapDO EndgetPlanningFolderSummary3(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolderSummary3SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary3Async(string sessionId, string planningFolderId) {
        this.getPlanningFolderSummary3Async(sessionId, planningFolderId, null);
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary3Async(string sessionId, string planningFolderId, object userState) {
        if ((this.getPlanningFolderSummary3OperationCompleted == null)) {
            this.getPlanningFolderSummary3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummary3OperationCompleted);
        }
        this.InvokeAsync("getPlanningFolderSummary3", new object[] {
                    sessionId,
                    planningFolderId}, this.getPlanningFolderSummary3OperationCompleted, userState);
    }
    
    private void OngetPlanningFolderSummary3OperationCompleted(object arg) {
        if ((this.getPlanningFolderSummary3Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolderSummary3Completed(this, new getPlanningFolderSummary3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummary4Return")]
    public PlanningFolderSummary4SoapDO getPlanningFolderSummary4(string sessionId, string planningFolderId) {
        object[] results = this.Invoke("getPlanningFolderSummary4", new object[] {
                    sessionId,
                    planningFolderId});
        return ((PlanningFolderSummary4SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolderSummary4(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolderSummary4", new object[] {
                    sessionId,
                    planningFolderId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolderSummary4SoapDO EndgetPlanningFolderSummary4(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolderSummary4SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary4Async(string sessionId, string planningFolderId) {
        this.getPlanningFolderSummary4Async(sessionId, planningFolderId, null);
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary4Async(string sessionId, string planningFolderId, object userState) {
        if ((this.getPlanningFolderSummary4OperationCompleted == null)) {
            this.getPlanningFolderSummary4OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummary4OperationCompleted);
        }
        this.InvokeAsync("getPlanningFolderSummary4", new object[] {
                    sessionId,
                    planningFolderId}, this.getPlanningFolderSummary4OperationCompleted, userState);
    }
    
    private void OngetPlanningFolderSummary4OperationCompleted(object arg) {
        if ((this.getPlanningFolderSummary4Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolderSummary4Completed(this, new getPlanningFolderSummary4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummary5Return")]
    public PlanningFolderSummary5SoapDO getPlanningFolderSummary5(string sessionId, string planningFolderId) {
        object[] results = this.Invoke("getPlanningFolderSummary5", new object[] {
                    sessionId,
                    planningFolderId});
        return ((PlanningFolderSummary5SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolderSummary5(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolderSummary5", new object[] {
                    sessionId,
                    planningFolderId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolderSummary5SoapDO EndgetPlanningFolderSummary5(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolderSummary5SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary5Async(string sessionId, string planningFolderId) {
        this.getPlanningFolderSummary5Async(sessionId, planningFolderId, null);
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary5Async(string sessionId, string planningFolderId, object userState) {
        if ((this.getPlanningFolderSummary5OperationCompleted == null)) {
            this.getPlanningFolderSummary5OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummary5OperationCompleted);
        }
        this.InvokeAsync("getPlanningFolderSummary5", new object[] {
                    sessionId,
                    planningFolderId}, this.getPlanningFolderSummary5OperationCompleted, userState);
    }
    
    private void OngetPlanningFolderSummary5OperationCompleted(object arg) {
        if ((this.getPlanningFolderSummary5Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolderSummary5Completed(this, new getPlanningFolderSummary5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getArtifactListInPlanningFolder3Return")]
    public ArtifactsInPlanningFolder2SoapList getArtifactListInPlanningFolder3(string sessionId, string parentId, SoapFilter[] filters, bool recursive, string[] teamId) {
        object[] results = this.Invoke("getArtifactListInPlanningFolder3", new object[] {
                    sessionId,
                    parentId,
                    filters,
                    recursive,
                    teamId});
        return ((ArtifactsInPlanningFolder2SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetArtifactListInPlanningFolder3(string sessionId, string parentId, SoapFilter[] filters, bool recursive, string[] teamId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getArtifactListInPlanningFolder3", new object[] {
                    sessionId,
                    parentId,
                    filters,
                    recursive,
                    teamId}, callback, asyncState);
    }
    
    /// <remarks/>
    public ArtifactsInPlanningFolder2SoapList EndgetArtifactListInPlanningFolder3(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ArtifactsInPlanningFolder2SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getArtifactListInPlanningFolder3Async(string sessionId, string parentId, SoapFilter[] filters, bool recursive, string[] teamId) {
        this.getArtifactListInPlanningFolder3Async(sessionId, parentId, filters, recursive, teamId, null);
    }
    
    /// <remarks/>
    public void getArtifactListInPlanningFolder3Async(string sessionId, string parentId, SoapFilter[] filters, bool recursive, string[] teamId, object userState) {
        if ((this.getArtifactListInPlanningFolder3OperationCompleted == null)) {
            this.getArtifactListInPlanningFolder3OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetArtifactListInPlanningFolder3OperationCompleted);
        }
        this.InvokeAsync("getArtifactListInPlanningFolder3", new object[] {
                    sessionId,
                    parentId,
                    filters,
                    recursive,
                    teamId}, this.getArtifactListInPlanningFolder3OperationCompleted, userState);
    }
    
    private void OngetArtifactListInPlanningFolder3OperationCompleted(object arg) {
        if ((this.getArtifactListInPlanningFolder3Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getArtifactListInPlanningFolder3Completed(this, new getArtifactListInPlanningFolder3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("movePlanningFolder3Return")]
    public PlanningFolder3SoapDO movePlanningFolder3(string sessionId, string planningFolderId, string destParentId) {
        object[] results = this.Invoke("movePlanningFolder3", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId});
        return ((PlanningFolder3SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginmovePlanningFolder3(string sessionId, string planningFolderId, string destParentId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("movePlanningFolder3", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder3SoapDO EndmovePlanningFolder3(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder3SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void movePlanningFolder3Async(string sessionId, string planningFolderId, string destParentId) {
        this.movePlanningFolder3Async(sessionId, planningFolderId, destParentId, null);
    }
    
    /// <remarks/>
    public void movePlanningFolder3Async(string sessionId, string planningFolderId, string destParentId, object userState) {
        if ((this.movePlanningFolder3OperationCompleted == null)) {
            this.movePlanningFolder3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmovePlanningFolder3OperationCompleted);
        }
        this.InvokeAsync("movePlanningFolder3", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId}, this.movePlanningFolder3OperationCompleted, userState);
    }
    
    private void OnmovePlanningFolder3OperationCompleted(object arg) {
        if ((this.movePlanningFolder3Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.movePlanningFolder3Completed(this, new movePlanningFolder3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("movePlanningFolder4Return")]
    public PlanningFolder4SoapDO movePlanningFolder4(string sessionId, string planningFolderId, string destParentId) {
        object[] results = this.Invoke("movePlanningFolder4", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId});
        return ((PlanningFolder4SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginmovePlanningFolder4(string sessionId, string planningFolderId, string destParentId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("movePlanningFolder4", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder4SoapDO EndmovePlanningFolder4(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder4SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void movePlanningFolder4Async(string sessionId, string planningFolderId, string destParentId) {
        this.movePlanningFolder4Async(sessionId, planningFolderId, destParentId, null);
    }
    
    /// <remarks/>
    public void movePlanningFolder4Async(string sessionId, string planningFolderId, string destParentId, object userState) {
        if ((this.movePlanningFolder4OperationCompleted == null)) {
            this.movePlanningFolder4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmovePlanningFolder4OperationCompleted);
        }
        this.InvokeAsync("movePlanningFolder4", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId}, this.movePlanningFolder4OperationCompleted, userState);
    }
    
    private void OnmovePlanningFolder4OperationCompleted(object arg) {
        if ((this.movePlanningFolder4Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.movePlanningFolder4Completed(this, new movePlanningFolder4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("movePlanningFolder5Return")]
    public PlanningFolder5SoapDO movePlanningFolder5(string sessionId, string planningFolderId, string destParentId) {
        object[] results = this.Invoke("movePlanningFolder5", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId});
        return ((PlanningFolder5SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginmovePlanningFolder5(string sessionId, string planningFolderId, string destParentId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("movePlanningFolder5", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder5SoapDO EndmovePlanningFolder5(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder5SoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void movePlanningFolder5Async(string sessionId, string planningFolderId, string destParentId) {
        this.movePlanningFolder5Async(sessionId, planningFolderId, destParentId, null);
    }
    
    /// <remarks/>
    public void movePlanningFolder5Async(string sessionId, string planningFolderId, string destParentId, object userState) {
        if ((this.movePlanningFolder5OperationCompleted == null)) {
            this.movePlanningFolder5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnmovePlanningFolder5OperationCompleted);
        }
        this.InvokeAsync("movePlanningFolder5", new object[] {
                    sessionId,
                    planningFolderId,
                    destParentId}, this.movePlanningFolder5OperationCompleted, userState);
    }
    
    private void OnmovePlanningFolder5OperationCompleted(object arg) {
        if ((this.movePlanningFolder5Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.movePlanningFolder5Completed(this, new movePlanningFolder5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("createPlanningFolderReturn")]
    public PlanningFolderSoapDO createPlanningFolder(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId) {
        object[] results = this.Invoke("createPlanningFolder", new object[] {
                    sessionId,
                    parentId,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    releaseId});
        return ((PlanningFolderSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegincreatePlanningFolder(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createPlanningFolder", new object[] {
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
    public PlanningFolderSoapDO EndcreatePlanningFolder(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolderSoapDO)(results[0]));
    }
    
    /// <remarks/>
    public void createPlanningFolderAsync(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId) {
        this.createPlanningFolderAsync(sessionId, parentId, title, description, startDate, endDate, status, capacity, releaseId, null);
    }
    
    /// <remarks/>
    public void createPlanningFolderAsync(string sessionId, string parentId, string title, string description, System.DateTime startDate, System.DateTime endDate, string status, int capacity, string releaseId, object userState) {
        if ((this.createPlanningFolderOperationCompleted == null)) {
            this.createPlanningFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePlanningFolderOperationCompleted);
        }
        this.InvokeAsync("createPlanningFolder", new object[] {
                    sessionId,
                    parentId,
                    title,
                    description,
                    startDate,
                    endDate,
                    status,
                    capacity,
                    releaseId}, this.createPlanningFolderOperationCompleted, userState);
    }
    
    private void OncreatePlanningFolderOperationCompleted(object arg) {
        if ((this.createPlanningFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createPlanningFolderCompleted(this, new createPlanningFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummary3ListReturn")]
    public PlanningFolderSummary3SoapList getPlanningFolderSummary3List(string sessionId, string parentId, bool recursive) {
        object[] results = this.Invoke("getPlanningFolderSummary3List", new object[] {
                    sessionId,
                    parentId,
                    recursive});
        return ((PlanningFolderSummary3SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolderSummary3List(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolderSummary3List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolderSummary3SoapList EndgetPlanningFolderSummary3List(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolderSummary3SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary3ListAsync(string sessionId, string parentId, bool recursive) {
        this.getPlanningFolderSummary3ListAsync(sessionId, parentId, recursive, null);
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary3ListAsync(string sessionId, string parentId, bool recursive, object userState) {
        if ((this.getPlanningFolderSummary3ListOperationCompleted == null)) {
            this.getPlanningFolderSummary3ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummary3ListOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolderSummary3List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, this.getPlanningFolderSummary3ListOperationCompleted, userState);
    }
    
    private void OngetPlanningFolderSummary3ListOperationCompleted(object arg) {
        if ((this.getPlanningFolderSummary3ListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolderSummary3ListCompleted(this, new getPlanningFolderSummary3ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummary4ListReturn")]
    public PlanningFolderSummary4SoapList getPlanningFolderSummary4List(string sessionId, string parentId, bool recursive) {
        object[] results = this.Invoke("getPlanningFolderSummary4List", new object[] {
                    sessionId,
                    parentId,
                    recursive});
        return ((PlanningFolderSummary4SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolderSummary4List(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolderSummary4List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolderSummary4SoapList EndgetPlanningFolderSummary4List(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolderSummary4SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary4ListAsync(string sessionId, string parentId, bool recursive) {
        this.getPlanningFolderSummary4ListAsync(sessionId, parentId, recursive, null);
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary4ListAsync(string sessionId, string parentId, bool recursive, object userState) {
        if ((this.getPlanningFolderSummary4ListOperationCompleted == null)) {
            this.getPlanningFolderSummary4ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummary4ListOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolderSummary4List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, this.getPlanningFolderSummary4ListOperationCompleted, userState);
    }
    
    private void OngetPlanningFolderSummary4ListOperationCompleted(object arg) {
        if ((this.getPlanningFolderSummary4ListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolderSummary4ListCompleted(this, new getPlanningFolderSummary4ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolderSummary5ListReturn")]
    public PlanningFolderSummary5SoapList getPlanningFolderSummary5List(string sessionId, string parentId, bool recursive) {
        object[] results = this.Invoke("getPlanningFolderSummary5List", new object[] {
                    sessionId,
                    parentId,
                    recursive});
        return ((PlanningFolderSummary5SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolderSummary5List(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolderSummary5List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolderSummary5SoapList EndgetPlanningFolderSummary5List(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolderSummary5SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary5ListAsync(string sessionId, string parentId, bool recursive) {
        this.getPlanningFolderSummary5ListAsync(sessionId, parentId, recursive, null);
    }
    
    /// <remarks/>
    public void getPlanningFolderSummary5ListAsync(string sessionId, string parentId, bool recursive, object userState) {
        if ((this.getPlanningFolderSummary5ListOperationCompleted == null)) {
            this.getPlanningFolderSummary5ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolderSummary5ListOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolderSummary5List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, this.getPlanningFolderSummary5ListOperationCompleted, userState);
    }
    
    private void OngetPlanningFolderSummary5ListOperationCompleted(object arg) {
        if ((this.getPlanningFolderSummary5ListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolderSummary5ListCompleted(this, new getPlanningFolderSummary5ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    public void setPlanningFolder3Data(string sessionId, PlanningFolder3SoapDO planningFolderData) {
        this.Invoke("setPlanningFolder3Data", new object[] {
                    sessionId,
                    planningFolderData});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginsetPlanningFolder3Data(string sessionId, PlanningFolder3SoapDO planningFolderData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setPlanningFolder3Data", new object[] {
                    sessionId,
                    planningFolderData}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndsetPlanningFolder3Data(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void setPlanningFolder3DataAsync(string sessionId, PlanningFolder3SoapDO planningFolderData) {
        this.setPlanningFolder3DataAsync(sessionId, planningFolderData, null);
    }
    
    /// <remarks/>
    public void setPlanningFolder3DataAsync(string sessionId, PlanningFolder3SoapDO planningFolderData, object userState) {
        if ((this.setPlanningFolder3DataOperationCompleted == null)) {
            this.setPlanningFolder3DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPlanningFolder3DataOperationCompleted);
        }
        this.InvokeAsync("setPlanningFolder3Data", new object[] {
                    sessionId,
                    planningFolderData}, this.setPlanningFolder3DataOperationCompleted, userState);
    }
    
    private void OnsetPlanningFolder3DataOperationCompleted(object arg) {
        if ((this.setPlanningFolder3DataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setPlanningFolder3DataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    public void setPlanningFolder4Data(string sessionId, PlanningFolder4SoapDO planningFolderData) {
        this.Invoke("setPlanningFolder4Data", new object[] {
                    sessionId,
                    planningFolderData});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginsetPlanningFolder4Data(string sessionId, PlanningFolder4SoapDO planningFolderData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setPlanningFolder4Data", new object[] {
                    sessionId,
                    planningFolderData}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndsetPlanningFolder4Data(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void setPlanningFolder4DataAsync(string sessionId, PlanningFolder4SoapDO planningFolderData) {
        this.setPlanningFolder4DataAsync(sessionId, planningFolderData, null);
    }
    
    /// <remarks/>
    public void setPlanningFolder4DataAsync(string sessionId, PlanningFolder4SoapDO planningFolderData, object userState) {
        if ((this.setPlanningFolder4DataOperationCompleted == null)) {
            this.setPlanningFolder4DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPlanningFolder4DataOperationCompleted);
        }
        this.InvokeAsync("setPlanningFolder4Data", new object[] {
                    sessionId,
                    planningFolderData}, this.setPlanningFolder4DataOperationCompleted, userState);
    }
    
    private void OnsetPlanningFolder4DataOperationCompleted(object arg) {
        if ((this.setPlanningFolder4DataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setPlanningFolder4DataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    public void setPlanningFolder5Data(string sessionId, PlanningFolder5SoapDO planningFolderData) {
        this.Invoke("setPlanningFolder5Data", new object[] {
                    sessionId,
                    planningFolderData});
    }

    /// <remarks/>
    public System.IAsyncResult BeginsetPlanningFolder5Data(string sessionId, PlanningFolder5SoapDO planningFolderData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("setPlanningFolder5Data", new object[] {
                    sessionId,
                    planningFolderData}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndsetPlanningFolder5Data(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void setPlanningFolder5DataAsync(string sessionId, PlanningFolder5SoapDO planningFolderData) {
        this.setPlanningFolder5DataAsync(sessionId, planningFolderData, null);
    }
    
    /// <remarks/>
    public void setPlanningFolder5DataAsync(string sessionId, PlanningFolder5SoapDO planningFolderData, object userState) {
        if ((this.setPlanningFolder5DataOperationCompleted == null)) {
            this.setPlanningFolder5DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPlanningFolder5DataOperationCompleted);
        }
        this.InvokeAsync("setPlanningFolder5Data", new object[] {
                    sessionId,
                    planningFolderData}, this.setPlanningFolder5DataOperationCompleted, userState);
    }
    
    private void OnsetPlanningFolder5DataOperationCompleted(object arg) {
        if ((this.setPlanningFolder5DataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setPlanningFolder5DataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolder3ListReturn")]
    public PlanningFolder3SoapList getPlanningFolder3List(string sessionId, string parentId, bool recursive) {
        object[] results = this.Invoke("getPlanningFolder3List", new object[] {
                    sessionId,
                    parentId,
                    recursive});
        return ((PlanningFolder3SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolder3List(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolder3List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder3SoapList EndgetPlanningFolder3List(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder3SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolder3ListAsync(string sessionId, string parentId, bool recursive) {
        this.getPlanningFolder3ListAsync(sessionId, parentId, recursive, null);
    }
    
    /// <remarks/>
    public void getPlanningFolder3ListAsync(string sessionId, string parentId, bool recursive, object userState) {
        if ((this.getPlanningFolder3ListOperationCompleted == null)) {
            this.getPlanningFolder3ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolder3ListOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolder3List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, this.getPlanningFolder3ListOperationCompleted, userState);
    }
    
    private void OngetPlanningFolder3ListOperationCompleted(object arg) {
        if ((this.getPlanningFolder3ListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolder3ListCompleted(this, new getPlanningFolder3ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolder4ListReturn")]
    public PlanningFolder4SoapList getPlanningFolder4List(string sessionId, string parentId, bool recursive) {
        object[] results = this.Invoke("getPlanningFolder4List", new object[] {
                    sessionId,
                    parentId,
                    recursive});
        return ((PlanningFolder4SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolder4List(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolder4List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder4SoapList EndgetPlanningFolder4List(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder4SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolder4ListAsync(string sessionId, string parentId, bool recursive) {
        this.getPlanningFolder4ListAsync(sessionId, parentId, recursive, null);
    }
    
    /// <remarks/>
    public void getPlanningFolder4ListAsync(string sessionId, string parentId, bool recursive, object userState) {
        if ((this.getPlanningFolder4ListOperationCompleted == null)) {
            this.getPlanningFolder4ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolder4ListOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolder4List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, this.getPlanningFolder4ListOperationCompleted, userState);
    }
    
    private void OngetPlanningFolder4ListOperationCompleted(object arg) {
        if ((this.getPlanningFolder4ListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolder4ListCompleted(this, new getPlanningFolder4ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getPlanningFolder5ListReturn")]
    public PlanningFolder5SoapList getPlanningFolder5List(string sessionId, string parentId, bool recursive) {
        object[] results = this.Invoke("getPlanningFolder5List", new object[] {
                    sessionId,
                    parentId,
                    recursive});
        return ((PlanningFolder5SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetPlanningFolder5List(string sessionId, string parentId, bool recursive, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPlanningFolder5List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, callback, asyncState);
    }
    
    /// <remarks/>
    public PlanningFolder5SoapList EndgetPlanningFolder5List(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PlanningFolder5SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getPlanningFolder5ListAsync(string sessionId, string parentId, bool recursive) {
        this.getPlanningFolder5ListAsync(sessionId, parentId, recursive, null);
    }
    
    /// <remarks/>
    public void getPlanningFolder5ListAsync(string sessionId, string parentId, bool recursive, object userState) {
        if ((this.getPlanningFolder5ListOperationCompleted == null)) {
            this.getPlanningFolder5ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPlanningFolder5ListOperationCompleted);
        }
        this.InvokeAsync("getPlanningFolder5List", new object[] {
                    sessionId,
                    parentId,
                    recursive}, this.getPlanningFolder5ListOperationCompleted, userState);
    }
    
    private void OngetPlanningFolder5ListOperationCompleted(object arg) {
        if ((this.getPlanningFolder5ListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPlanningFolder5ListCompleted(this, new getPlanningFolder5ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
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
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://schema.open.collab.net/sfee50/soap60/service", ResponseNamespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [return: System.Xml.Serialization.SoapElementAttribute("getRankedArtifactList2Return")]
    public RankedArtifact2SoapList getRankedArtifactList2(string sessionId, string planningFolderId) {
        object[] results = this.Invoke("getRankedArtifactList2", new object[] {
                    sessionId,
                    planningFolderId});
        return ((RankedArtifact2SoapList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BegingetRankedArtifactList2(string sessionId, string planningFolderId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getRankedArtifactList2", new object[] {
                    sessionId,
                    planningFolderId}, callback, asyncState);
    }
    
    /// <remarks/>
    public RankedArtifact2SoapList EndgetRankedArtifactList2(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((RankedArtifact2SoapList)(results[0]));
    }
    
    /// <remarks/>
    public void getRankedArtifactList2Async(string sessionId, string planningFolderId) {
        this.getRankedArtifactList2Async(sessionId, planningFolderId, null);
    }
    
    /// <remarks/>
    public void getRankedArtifactList2Async(string sessionId, string planningFolderId, object userState) {
        if ((this.getRankedArtifactList2OperationCompleted == null)) {
            this.getRankedArtifactList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRankedArtifactList2OperationCompleted);
        }
        this.InvokeAsync("getRankedArtifactList2", new object[] {
                    sessionId,
                    planningFolderId}, this.getRankedArtifactList2OperationCompleted, userState);
    }

    private void OngetRankedArtifactList2OperationCompleted(object arg) {
        if ((this.getRankedArtifactList2Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getRankedArtifactList2Completed(this, new getRankedArtifactList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}
}
