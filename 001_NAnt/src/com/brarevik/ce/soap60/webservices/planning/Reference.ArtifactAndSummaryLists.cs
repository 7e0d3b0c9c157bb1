namespace com.brarevik.ce.soap60.webservices.planning {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class ArtifactsInPlanningFolder2SoapRow {
        
        private int actualEffortField;
        
        private string artifactGroupField;
        
        private string assignedToFullnameField;
        
        private string assignedToUsernameField;
        
        private bool autoSummingPointsField;
        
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
        
        private string teamIdField;
        
        private string teamTitleField;
        
        private string titleField;
        
        private string trackerIconField;
        
        private int versionField;
        
        /// <remarks/>
        public int actualEffort {
            get {
                return this.actualEffortField;
            }
            set {
                this.actualEffortField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string artifactGroup {
            get {
                return this.artifactGroupField;
            }
            set {
                this.artifactGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string assignedToFullname {
            get {
                return this.assignedToFullnameField;
            }
            set {
                this.assignedToFullnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string assignedToUsername {
            get {
                return this.assignedToUsernameField;
            }
            set {
                this.assignedToUsernameField = value;
            }
        }
        
        /// <remarks/>
        public bool autoSummingPoints {
            get {
                return this.autoSummingPointsField;
            }
            set {
                this.autoSummingPointsField = value;
            }
        }
        
        /// <remarks/>
        public bool autosumming {
            get {
                return this.autosummingField;
            }
            set {
                this.autosummingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string[] childrenIds {
            get {
                return this.childrenIdsField;
            }
            set {
                this.childrenIdsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> closeDate {
            get {
                return this.closeDateField;
            }
            set {
                this.closeDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public int estimatedEffort {
            get {
                return this.estimatedEffortField;
            }
            set {
                this.estimatedEffortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderId {
            get {
                return this.folderIdField;
            }
            set {
                this.folderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderPathString {
            get {
                return this.folderPathStringField;
            }
            set {
                this.folderPathStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string folderTitle {
            get {
                return this.folderTitleField;
            }
            set {
                this.folderTitleField = value;
            }
        }
        
        /// <remarks/>
        public bool hasChildren {
            get {
                return this.hasChildrenField;
            }
            set {
                this.hasChildrenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string parentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string planningFolderId {
            get {
                return this.planningFolderIdField;
            }
            set {
                this.planningFolderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string planningFolderTitle {
            get {
                return this.planningFolderTitleField;
            }
            set {
                this.planningFolderTitleField = value;
            }
        }
        
        /// <remarks/>
        public int points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
        
        /// <remarks/>
        public int priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectPathString {
            get {
                return this.projectPathStringField;
            }
            set {
                this.projectPathStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectTitle {
            get {
                return this.projectTitleField;
            }
            set {
                this.projectTitleField = value;
            }
        }
        
        /// <remarks/>
        public int remainingEffort {
            get {
                return this.remainingEffortField;
            }
            set {
                this.remainingEffortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string reportedInReleaseId {
            get {
                return this.reportedInReleaseIdField;
            }
            set {
                this.reportedInReleaseIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string reportedInReleaseTitle {
            get {
                return this.reportedInReleaseTitleField;
            }
            set {
                this.reportedInReleaseTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resolvedInReleaseId {
            get {
                return this.resolvedInReleaseIdField;
            }
            set {
                this.resolvedInReleaseIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resolvedInReleaseTitle {
            get {
                return this.resolvedInReleaseTitleField;
            }
            set {
                this.resolvedInReleaseTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string statusClass {
            get {
                return this.statusClassField;
            }
            set {
                this.statusClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string submittedByFullname {
            get {
                return this.submittedByFullnameField;
            }
            set {
                this.submittedByFullnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string submittedByUsername {
            get {
                return this.submittedByUsernameField;
            }
            set {
                this.submittedByUsernameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> submittedDate {
            get {
                return this.submittedDateField;
            }
            set {
                this.submittedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string teamId {
            get {
                return this.teamIdField;
            }
            set {
                this.teamIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string teamTitle {
            get {
                return this.teamTitleField;
            }
            set {
                this.teamTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string trackerIcon {
            get {
                return this.trackerIconField;
            }
            set {
                this.trackerIconField = value;
            }
        }
        
        /// <remarks/>
        public int version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class ArtifactsInPlanningFolder2SoapList {
        
        private ArtifactsInPlanningFolder2SoapRow[] dataRowsField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class SoapFilter {
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class PlanningFolderSummary2SoapRow {
        
        private int actualEffortSummaryField;
        
        private int actualPriority0Field;
        
        private int actualPriority1Field;
        
        private int actualPriority2Field;
        
        private int actualPriority3Field;
        
        private int actualPriority4Field;
        
        private int actualPriority5Field;
        
        private int capacityField;
        
        private int closedPointsField;
        
        private string createdByField;
        
        private System.Nullable<System.DateTime> createdOnField;
        
        private string descriptionField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private int estimatedEffortSummaryField;
        
        private int estimatedPriority0Field;
        
        private int estimatedPriority1Field;
        
        private int estimatedPriority2Field;
        
        private int estimatedPriority3Field;
        
        private int estimatedPriority4Field;
        
        private int estimatedPriority5Field;
        
        private string idField;
        
        private string lastModifiedByField;
        
        private System.Nullable<System.DateTime> lastModifiedOnField;
        
        private int openPointsField;
        
        private int openPriority0Field;
        
        private int openPriority1Field;
        
        private int openPriority2Field;
        
        private int openPriority3Field;
        
        private int openPriority4Field;
        
        private int openPriority5Field;
        
        private string parentFolderIdField;
        
        private string pathField;
        
        private string projectIdField;
        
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
        
        private int storyPointsPriority0Field;
        
        private int storyPointsPriority1Field;
        
        private int storyPointsPriority2Field;
        
        private int storyPointsPriority3Field;
        
        private int storyPointsPriority4Field;
        
        private int storyPointsPriority5Field;
        
        private string titleField;
        
        private int totalClosedField;
        
        private int totalOpenField;
        
        private string trackerUnitIdField;
        
        /// <remarks/>
        public int actualEffortSummary {
            get {
                return this.actualEffortSummaryField;
            }
            set {
                this.actualEffortSummaryField = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority0 {
            get {
                return this.actualPriority0Field;
            }
            set {
                this.actualPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority1 {
            get {
                return this.actualPriority1Field;
            }
            set {
                this.actualPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority2 {
            get {
                return this.actualPriority2Field;
            }
            set {
                this.actualPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority3 {
            get {
                return this.actualPriority3Field;
            }
            set {
                this.actualPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority4 {
            get {
                return this.actualPriority4Field;
            }
            set {
                this.actualPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority5 {
            get {
                return this.actualPriority5Field;
            }
            set {
                this.actualPriority5Field = value;
            }
        }
        
        /// <remarks/>
        public int capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        public int closedPoints {
            get {
                return this.closedPointsField;
            }
            set {
                this.closedPointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> createdOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public int estimatedEffortSummary {
            get {
                return this.estimatedEffortSummaryField;
            }
            set {
                this.estimatedEffortSummaryField = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority0 {
            get {
                return this.estimatedPriority0Field;
            }
            set {
                this.estimatedPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority1 {
            get {
                return this.estimatedPriority1Field;
            }
            set {
                this.estimatedPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority2 {
            get {
                return this.estimatedPriority2Field;
            }
            set {
                this.estimatedPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority3 {
            get {
                return this.estimatedPriority3Field;
            }
            set {
                this.estimatedPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority4 {
            get {
                return this.estimatedPriority4Field;
            }
            set {
                this.estimatedPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority5 {
            get {
                return this.estimatedPriority5Field;
            }
            set {
                this.estimatedPriority5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string lastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastModifiedOn {
            get {
                return this.lastModifiedOnField;
            }
            set {
                this.lastModifiedOnField = value;
            }
        }
        
        /// <remarks/>
        public int openPoints {
            get {
                return this.openPointsField;
            }
            set {
                this.openPointsField = value;
            }
        }
        
        /// <remarks/>
        public int openPriority0 {
            get {
                return this.openPriority0Field;
            }
            set {
                this.openPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority1 {
            get {
                return this.openPriority1Field;
            }
            set {
                this.openPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority2 {
            get {
                return this.openPriority2Field;
            }
            set {
                this.openPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority3 {
            get {
                return this.openPriority3Field;
            }
            set {
                this.openPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority4 {
            get {
                return this.openPriority4Field;
            }
            set {
                this.openPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority5 {
            get {
                return this.openPriority5Field;
            }
            set {
                this.openPriority5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string parentFolderId {
            get {
                return this.parentFolderIdField;
            }
            set {
                this.parentFolderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string releaseId {
            get {
                return this.releaseIdField;
            }
            set {
                this.releaseIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string releasePath {
            get {
                return this.releasePathField;
            }
            set {
                this.releasePathField = value;
            }
        }
        
        /// <remarks/>
        public int remainingEffortSummary {
            get {
                return this.remainingEffortSummaryField;
            }
            set {
                this.remainingEffortSummaryField = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority0 {
            get {
                return this.remainingPriority0Field;
            }
            set {
                this.remainingPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority1 {
            get {
                return this.remainingPriority1Field;
            }
            set {
                this.remainingPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority2 {
            get {
                return this.remainingPriority2Field;
            }
            set {
                this.remainingPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority3 {
            get {
                return this.remainingPriority3Field;
            }
            set {
                this.remainingPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority4 {
            get {
                return this.remainingPriority4Field;
            }
            set {
                this.remainingPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority5 {
            get {
                return this.remainingPriority5Field;
            }
            set {
                this.remainingPriority5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string statusClass {
            get {
                return this.statusClassField;
            }
            set {
                this.statusClassField = value;
            }
        }
        
        /// <remarks/>
        public int storyPointsPriority0 {
            get {
                return this.storyPointsPriority0Field;
            }
            set {
                this.storyPointsPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int storyPointsPriority1 {
            get {
                return this.storyPointsPriority1Field;
            }
            set {
                this.storyPointsPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int storyPointsPriority2 {
            get {
                return this.storyPointsPriority2Field;
            }
            set {
                this.storyPointsPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int storyPointsPriority3 {
            get {
                return this.storyPointsPriority3Field;
            }
            set {
                this.storyPointsPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int storyPointsPriority4 {
            get {
                return this.storyPointsPriority4Field;
            }
            set {
                this.storyPointsPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int storyPointsPriority5 {
            get {
                return this.storyPointsPriority5Field;
            }
            set {
                this.storyPointsPriority5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public int totalClosed {
            get {
                return this.totalClosedField;
            }
            set {
                this.totalClosedField = value;
            }
        }
        
        /// <remarks/>
        public int totalOpen {
            get {
                return this.totalOpenField;
            }
            set {
                this.totalOpenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string trackerUnitId {
            get {
                return this.trackerUnitIdField;
            }
            set {
                this.trackerUnitIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class PlanningFolderSummary2SoapList {
        
        private PlanningFolderSummary2SoapRow[] dataRowsField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class PlanningFolderSummarySoapRow {
        
        private int actualEffortSummaryField;
        
        private int actualPriority0Field;
        
        private int actualPriority1Field;
        
        private int actualPriority2Field;
        
        private int actualPriority3Field;
        
        private int actualPriority4Field;
        
        private int actualPriority5Field;
        
        private int capacityField;
        
        private int closedPointsField;
        
        private string createdByField;
        
        private System.Nullable<System.DateTime> createdOnField;
        
        private string descriptionField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private int estimatedEffortSummaryField;
        
        private int estimatedPriority0Field;
        
        private int estimatedPriority1Field;
        
        private int estimatedPriority2Field;
        
        private int estimatedPriority3Field;
        
        private int estimatedPriority4Field;
        
        private int estimatedPriority5Field;
        
        private string idField;
        
        private string lastModifiedByField;
        
        private System.Nullable<System.DateTime> lastModifiedOnField;
        
        private int openPointsField;
        
        private int openPriority0Field;
        
        private int openPriority1Field;
        
        private int openPriority2Field;
        
        private int openPriority3Field;
        
        private int openPriority4Field;
        
        private int openPriority5Field;
        
        private string parentFolderIdField;
        
        private string pathField;
        
        private string projectIdField;
        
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
        
        private string titleField;
        
        private int totalClosedField;
        
        private int totalOpenField;
        
        /// <remarks/>
        public int actualEffortSummary {
            get {
                return this.actualEffortSummaryField;
            }
            set {
                this.actualEffortSummaryField = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority0 {
            get {
                return this.actualPriority0Field;
            }
            set {
                this.actualPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority1 {
            get {
                return this.actualPriority1Field;
            }
            set {
                this.actualPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority2 {
            get {
                return this.actualPriority2Field;
            }
            set {
                this.actualPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority3 {
            get {
                return this.actualPriority3Field;
            }
            set {
                this.actualPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority4 {
            get {
                return this.actualPriority4Field;
            }
            set {
                this.actualPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int actualPriority5 {
            get {
                return this.actualPriority5Field;
            }
            set {
                this.actualPriority5Field = value;
            }
        }
        
        /// <remarks/>
        public int capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        public int closedPoints {
            get {
                return this.closedPointsField;
            }
            set {
                this.closedPointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> createdOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public int estimatedEffortSummary {
            get {
                return this.estimatedEffortSummaryField;
            }
            set {
                this.estimatedEffortSummaryField = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority0 {
            get {
                return this.estimatedPriority0Field;
            }
            set {
                this.estimatedPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority1 {
            get {
                return this.estimatedPriority1Field;
            }
            set {
                this.estimatedPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority2 {
            get {
                return this.estimatedPriority2Field;
            }
            set {
                this.estimatedPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority3 {
            get {
                return this.estimatedPriority3Field;
            }
            set {
                this.estimatedPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority4 {
            get {
                return this.estimatedPriority4Field;
            }
            set {
                this.estimatedPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int estimatedPriority5 {
            get {
                return this.estimatedPriority5Field;
            }
            set {
                this.estimatedPriority5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string lastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> lastModifiedOn {
            get {
                return this.lastModifiedOnField;
            }
            set {
                this.lastModifiedOnField = value;
            }
        }
        
        /// <remarks/>
        public int openPoints {
            get {
                return this.openPointsField;
            }
            set {
                this.openPointsField = value;
            }
        }
        
        /// <remarks/>
        public int openPriority0 {
            get {
                return this.openPriority0Field;
            }
            set {
                this.openPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority1 {
            get {
                return this.openPriority1Field;
            }
            set {
                this.openPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority2 {
            get {
                return this.openPriority2Field;
            }
            set {
                this.openPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority3 {
            get {
                return this.openPriority3Field;
            }
            set {
                this.openPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority4 {
            get {
                return this.openPriority4Field;
            }
            set {
                this.openPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int openPriority5 {
            get {
                return this.openPriority5Field;
            }
            set {
                this.openPriority5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string parentFolderId {
            get {
                return this.parentFolderIdField;
            }
            set {
                this.parentFolderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string projectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string releaseId {
            get {
                return this.releaseIdField;
            }
            set {
                this.releaseIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string releasePath {
            get {
                return this.releasePathField;
            }
            set {
                this.releasePathField = value;
            }
        }
        
        /// <remarks/>
        public int remainingEffortSummary {
            get {
                return this.remainingEffortSummaryField;
            }
            set {
                this.remainingEffortSummaryField = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority0 {
            get {
                return this.remainingPriority0Field;
            }
            set {
                this.remainingPriority0Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority1 {
            get {
                return this.remainingPriority1Field;
            }
            set {
                this.remainingPriority1Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority2 {
            get {
                return this.remainingPriority2Field;
            }
            set {
                this.remainingPriority2Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority3 {
            get {
                return this.remainingPriority3Field;
            }
            set {
                this.remainingPriority3Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority4 {
            get {
                return this.remainingPriority4Field;
            }
            set {
                this.remainingPriority4Field = value;
            }
        }
        
        /// <remarks/>
        public int remainingPriority5 {
            get {
                return this.remainingPriority5Field;
            }
            set {
                this.remainingPriority5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string statusClass {
            get {
                return this.statusClassField;
            }
            set {
                this.statusClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public int totalClosed {
            get {
                return this.totalClosedField;
            }
            set {
                this.totalClosedField = value;
            }
        }
        
        /// <remarks/>
        public int totalOpen {
            get {
                return this.totalOpenField;
            }
            set {
                this.totalOpenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    public class PlanningFolderSummarySoapList {
        
        private PlanningFolderSummarySoapRow[] dataRowsField;
        
        /// <remarks/>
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
}
