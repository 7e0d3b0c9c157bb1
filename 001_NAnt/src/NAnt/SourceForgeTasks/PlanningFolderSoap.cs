namespace NAnt.SourceForgeTasks {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class PlanningFolderSoapList : FolderSoapList {
        
        private PlanningFolderSoapRow[] dataRowsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public PlanningFolderSoapRow[] dataRows {
            get {
                return this.dataRowsField;
            }
            set {
                this.dataRowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class PlanningFolderSoapRow : FolderSoapRow {
        
        private System.Nullable<System.DateTime> endDateField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class PlanningFolderSummarySoapList : FolderSoapList {
        
        private PlanningFolderSummarySoapRow[] dataRowsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public PlanningFolderSummarySoapRow[] dataRows {
            get {
                return this.dataRowsField;
            }
            set {
                this.dataRowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class PlanningFolderSummary2SoapList : FolderSoapList {
        
        private PlanningFolderSummary2SoapRow[] dataRowsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public PlanningFolderSummary2SoapRow[] dataRows {
            get {
                return this.dataRowsField;
            }
            set {
                this.dataRowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class PlanningFolderSummary2SoapRow : FolderSoapRow {
        
        private int actualEffortSummaryField;
        
        private int actualPriority0Field;
        
        private int actualPriority1Field;
        
        private int actualPriority2Field;
        
        private int actualPriority3Field;
        
        private int actualPriority4Field;
        
        private int actualPriority5Field;
        
        private int capacityField;
        
        private int closedPointsField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private int estimatedEffortSummaryField;
        
        private int estimatedPriority0Field;
        
        private int estimatedPriority1Field;
        
        private int estimatedPriority2Field;
        
        private int estimatedPriority3Field;
        
        private int estimatedPriority4Field;
        
        private int estimatedPriority5Field;
        
        private int openPointsField;
        
        private int openPriority0Field;
        
        private int openPriority1Field;
        
        private int openPriority2Field;
        
        private int openPriority3Field;
        
        private int openPriority4Field;
        
        private int openPriority5Field;
        
        private string releaseIdField;
        
        private string releasePathField;
        
        private int remainingEffortSummaryField;
        
        private int remainingPriority0Field;
        
        private int remainingPriority1Field;
        
        private int remainingPriority2Field;
        
        private int remainingPriority3Field;
        
        private int remainingPriority4Field;
        
        private int remainingPriority5Field;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private string statusField;
        
        private string statusClassField;
        
        private int totalClosedField;
        
        private int totalOpenField;
        
        public int actualEffortSummary {
            get {
                return this.actualEffortSummaryField;
            }
            set {
                this.actualEffortSummaryField = value;
            }
        }
        
        public int actualPriority0 {
            get {
                return this.actualPriority0Field;
            }
            set {
                this.actualPriority0Field = value;
            }
        }
        
        public int actualPriority1 {
            get {
                return this.actualPriority1Field;
            }
            set {
                this.actualPriority1Field = value;
            }
        }
        
        public int actualPriority2 {
            get {
                return this.actualPriority2Field;
            }
            set {
                this.actualPriority2Field = value;
            }
        }
        
        public int actualPriority3 {
            get {
                return this.actualPriority3Field;
            }
            set {
                this.actualPriority3Field = value;
            }
        }
        
        public int actualPriority4 {
            get {
                return this.actualPriority4Field;
            }
            set {
                this.actualPriority4Field = value;
            }
        }
        
        public int actualPriority5 {
            get {
                return this.actualPriority5Field;
            }
            set {
                this.actualPriority5Field = value;
            }
        }
        
        public int capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        public int closedPoints {
            get {
                return this.closedPointsField;
            }
            set {
                this.closedPointsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public int estimatedEffortSummary {
            get {
                return this.estimatedEffortSummaryField;
            }
            set {
                this.estimatedEffortSummaryField = value;
            }
        }
        
        public int estimatedPriority0 {
            get {
                return this.estimatedPriority0Field;
            }
            set {
                this.estimatedPriority0Field = value;
            }
        }
        
        public int estimatedPriority1 {
            get {
                return this.estimatedPriority1Field;
            }
            set {
                this.estimatedPriority1Field = value;
            }
        }
        
        public int estimatedPriority2 {
            get {
                return this.estimatedPriority2Field;
            }
            set {
                this.estimatedPriority2Field = value;
            }
        }
        
        public int estimatedPriority3 {
            get {
                return this.estimatedPriority3Field;
            }
            set {
                this.estimatedPriority3Field = value;
            }
        }
        
        public int estimatedPriority4 {
            get {
                return this.estimatedPriority4Field;
            }
            set {
                this.estimatedPriority4Field = value;
            }
        }
        
        public int estimatedPriority5 {
            get {
                return this.estimatedPriority5Field;
            }
            set {
                this.estimatedPriority5Field = value;
            }
        }
        
        public int openPoints {
            get {
                return this.openPointsField;
            }
            set {
                this.openPointsField = value;
            }
        }
        
        public int openPriority0 {
            get {
                return this.openPriority0Field;
            }
            set {
                this.openPriority0Field = value;
            }
        }
        
        public int openPriority1 {
            get {
                return this.openPriority1Field;
            }
            set {
                this.openPriority1Field = value;
            }
        }
        
        public int openPriority2 {
            get {
                return this.openPriority2Field;
            }
            set {
                this.openPriority2Field = value;
            }
        }
        
        public int openPriority3 {
            get {
                return this.openPriority3Field;
            }
            set {
                this.openPriority3Field = value;
            }
        }
        
        public int openPriority4 {
            get {
                return this.openPriority4Field;
            }
            set {
                this.openPriority4Field = value;
            }
        }
        
        public int openPriority5 {
            get {
                return this.openPriority5Field;
            }
            set {
                this.openPriority5Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string releaseId {
            get {
                return this.releaseIdField;
            }
            set {
                this.releaseIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string releasePath {
            get {
                return this.releasePathField;
            }
            set {
                this.releasePathField = value;
            }
        }
        
        public int remainingEffortSummary {
            get {
                return this.remainingEffortSummaryField;
            }
            set {
                this.remainingEffortSummaryField = value;
            }
        }
        
        public int remainingPriority0 {
            get {
                return this.remainingPriority0Field;
            }
            set {
                this.remainingPriority0Field = value;
            }
        }
        
        public int remainingPriority1 {
            get {
                return this.remainingPriority1Field;
            }
            set {
                this.remainingPriority1Field = value;
            }
        }
        
        public int remainingPriority2 {
            get {
                return this.remainingPriority2Field;
            }
            set {
                this.remainingPriority2Field = value;
            }
        }
        
        public int remainingPriority3 {
            get {
                return this.remainingPriority3Field;
            }
            set {
                this.remainingPriority3Field = value;
            }
        }
        
        public int remainingPriority4 {
            get {
                return this.remainingPriority4Field;
            }
            set {
                this.remainingPriority4Field = value;
            }
        }
        
        public int remainingPriority5 {
            get {
                return this.remainingPriority5Field;
            }
            set {
                this.remainingPriority5Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string statusClass {
            get {
                return this.statusClassField;
            }
            set {
                this.statusClassField = value;
            }
        }
        
        public int totalClosed {
            get {
                return this.totalClosedField;
            }
            set {
                this.totalClosedField = value;
            }
        }
        
        public int totalOpen {
            get {
                return this.totalOpenField;
            }
            set {
                this.totalOpenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class ArtifactsInPlanningFolderSoapList {
        
        private ArtifactsInPlanningFolderSoapRow[] dataRowsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ArtifactsInPlanningFolderSoapRow[] dataRows {
            get {
                return this.dataRowsField;
            }
            set {
                this.dataRowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class ArtifactsInPlanningFolderSoapRow {
        
        private int actualEffortField;
        
        private string artifactGroupField;
        
        private string assignedToFullnameField;
        
        private string assignedToUsernameField;
        
        private bool autosummingField;
        
        private string categoryField;
        
        private string[] childrenIdsField;
        
        private System.Nullable<System.DateTime> closeDateField;
        
        private string customerField;
        
        private string descriptionField;
        
        private int estimatedEffortField;
        
        private string folderIdField;
        
        private string folderPathStringField;
        
        private string folderTitleField;
        
        private bool hasChildrenField;
        
        private string idField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private string parentIdField;
        
        private string planningFolderIdField;
        
        private string planningFolderTitleField;
        
        private int priorityField;
        
        private string projectIdField;
        
        private string projectPathStringField;
        
        private string projectTitleField;
        
        private int remainingEffortField;
        
        private string reportedInReleaseTitleField;
        
        private string resolvedInReleaseTitleField;
        
        private string statusField;
        
        private string statusClassField;
        
        private string submittedByFullnameField;
        
        private string submittedByUsernameField;
        
        private System.Nullable<System.DateTime> submittedDateField;
        
        private string titleField;
        
        private string trackerIconField;
        
        private int versionField;
        
        public int actualEffort {
            get {
                return this.actualEffortField;
            }
            set {
                this.actualEffortField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string artifactGroup {
            get {
                return this.artifactGroupField;
            }
            set {
                this.artifactGroupField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string assignedToFullname {
            get {
                return this.assignedToFullnameField;
            }
            set {
                this.assignedToFullnameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string assignedToUsername {
            get {
                return this.assignedToUsernameField;
            }
            set {
                this.assignedToUsernameField = value;
            }
        }
        
        public bool autosumming {
            get {
                return this.autosummingField;
            }
            set {
                this.autosummingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] childrenIds {
            get {
                return this.childrenIdsField;
            }
            set {
                this.childrenIdsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> closeDate {
            get {
                return this.closeDateField;
            }
            set {
                this.closeDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int estimatedEffort {
            get {
                return this.estimatedEffortField;
            }
            set {
                this.estimatedEffortField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderId {
            get {
                return this.folderIdField;
            }
            set {
                this.folderIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderPathString {
            get {
                return this.folderPathStringField;
            }
            set {
                this.folderPathStringField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderTitle {
            get {
                return this.folderTitleField;
            }
            set {
                this.folderTitleField = value;
            }
        }
        
        public bool hasChildren {
            get {
                return this.hasChildrenField;
            }
            set {
                this.hasChildrenField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string parentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string planningFolderId {
            get {
                return this.planningFolderIdField;
            }
            set {
                this.planningFolderIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string planningFolderTitle {
            get {
                return this.planningFolderTitleField;
            }
            set {
                this.planningFolderTitleField = value;
            }
        }
        
        public int priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectPathString {
            get {
                return this.projectPathStringField;
            }
            set {
                this.projectPathStringField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectTitle {
            get {
                return this.projectTitleField;
            }
            set {
                this.projectTitleField = value;
            }
        }
        
        public int remainingEffort {
            get {
                return this.remainingEffortField;
            }
            set {
                this.remainingEffortField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string reportedInReleaseTitle {
            get {
                return this.reportedInReleaseTitleField;
            }
            set {
                this.reportedInReleaseTitleField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resolvedInReleaseTitle {
            get {
                return this.resolvedInReleaseTitleField;
            }
            set {
                this.resolvedInReleaseTitleField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string statusClass {
            get {
                return this.statusClassField;
            }
            set {
                this.statusClassField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string submittedByFullname {
            get {
                return this.submittedByFullnameField;
            }
            set {
                this.submittedByFullnameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string submittedByUsername {
            get {
                return this.submittedByUsernameField;
            }
            set {
                this.submittedByUsernameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> submittedDate {
            get {
                return this.submittedDateField;
            }
            set {
                this.submittedDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string trackerIcon {
            get {
                return this.trackerIconField;
            }
            set {
                this.trackerIconField = value;
            }
        }
        
        public int version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class ArtifactsInPlanningFolder2SoapList {
        
        private ArtifactsInPlanningFolder2SoapRow[] dataRowsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ArtifactsInPlanningFolder2SoapRow[] dataRows {
            get {
                return this.dataRowsField;
            }
            set {
                this.dataRowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public class ArtifactsInPlanningFolder2SoapRow {
        
        private int actualEffortField;
        
        private string artifactGroupField;
        
        private string assignedToFullnameField;
        
        private string assignedToUsernameField;
        
        private bool autosummingField;
        
        private string categoryField;
        
        private string[] childrenIdsField;
        
        private System.Nullable<System.DateTime> closeDateField;
        
        private string customerField;
        
        private string descriptionField;
        
        private int estimatedEffortField;
        
        private string folderIdField;
        
        private string folderPathStringField;
        
        private string folderTitleField;
        
        private bool hasChildrenField;
        
        private string idField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private string parentIdField;
        
        private string planningFolderIdField;
        
        private string planningFolderTitleField;
        
        private int pointsField;
        
        private int priorityField;
        
        private string projectIdField;
        
        private string projectPathStringField;
        
        private string projectTitleField;
        
        private int remainingEffortField;
        
        private string reportedInReleaseIdField;
        
        private string reportedInReleaseTitleField;
        
        private string resolvedInReleaseIdField;
        
        private string resolvedInReleaseTitleField;
        
        private string statusField;
        
        private string statusClassField;
        
        private string submittedByFullnameField;
        
        private string submittedByUsernameField;
        
        private System.Nullable<System.DateTime> submittedDateField;
        
        private string titleField;
        
        private string trackerIconField;
        
        private int versionField;
        
        public int actualEffort {
            get {
                return this.actualEffortField;
            }
            set {
                this.actualEffortField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string artifactGroup {
            get {
                return this.artifactGroupField;
            }
            set {
                this.artifactGroupField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string assignedToFullname {
            get {
                return this.assignedToFullnameField;
            }
            set {
                this.assignedToFullnameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string assignedToUsername {
            get {
                return this.assignedToUsernameField;
            }
            set {
                this.assignedToUsernameField = value;
            }
        }
        
        public bool autosumming {
            get {
                return this.autosummingField;
            }
            set {
                this.autosummingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] childrenIds {
            get {
                return this.childrenIdsField;
            }
            set {
                this.childrenIdsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> closeDate {
            get {
                return this.closeDateField;
            }
            set {
                this.closeDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int estimatedEffort {
            get {
                return this.estimatedEffortField;
            }
            set {
                this.estimatedEffortField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderId {
            get {
                return this.folderIdField;
            }
            set {
                this.folderIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderPathString {
            get {
                return this.folderPathStringField;
            }
            set {
                this.folderPathStringField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderTitle {
            get {
                return this.folderTitleField;
            }
            set {
                this.folderTitleField = value;
            }
        }
        
        public bool hasChildren {
            get {
                return this.hasChildrenField;
            }
            set {
                this.hasChildrenField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string parentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string planningFolderId {
            get {
                return this.planningFolderIdField;
            }
            set {
                this.planningFolderIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string planningFolderTitle {
            get {
                return this.planningFolderTitleField;
            }
            set {
                this.planningFolderTitleField = value;
            }
        }
        
        public int points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
        
        public int priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectPathString {
            get {
                return this.projectPathStringField;
            }
            set {
                this.projectPathStringField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectTitle {
            get {
                return this.projectTitleField;
            }
            set {
                this.projectTitleField = value;
            }
        }
        
        public int remainingEffort {
            get {
                return this.remainingEffortField;
            }
            set {
                this.remainingEffortField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string reportedInReleaseId {
            get {
                return this.reportedInReleaseIdField;
            }
            set {
                this.reportedInReleaseIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string reportedInReleaseTitle {
            get {
                return this.reportedInReleaseTitleField;
            }
            set {
                this.reportedInReleaseTitleField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resolvedInReleaseId {
            get {
                return this.resolvedInReleaseIdField;
            }
            set {
                this.resolvedInReleaseIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resolvedInReleaseTitle {
            get {
                return this.resolvedInReleaseTitleField;
            }
            set {
                this.resolvedInReleaseTitleField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string statusClass {
            get {
                return this.statusClassField;
            }
            set {
                this.statusClassField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string submittedByFullname {
            get {
                return this.submittedByFullnameField;
            }
            set {
                this.submittedByFullnameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string submittedByUsername {
            get {
                return this.submittedByUsernameField;
            }
            set {
                this.submittedByUsernameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> submittedDate {
            get {
                return this.submittedDateField;
            }
            set {
                this.submittedDateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string trackerIcon {
            get {
                return this.trackerIconField;
            }
            set {
                this.trackerIconField = value;
            }
        }
        
        public int version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
