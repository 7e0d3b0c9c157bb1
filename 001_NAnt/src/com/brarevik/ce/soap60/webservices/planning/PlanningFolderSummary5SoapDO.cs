namespace com.brarevik.ce.soap60.webservices.planning {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap60/type")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PlanningFolderSummary5SoapDO {
        
        private int actualEffortSummaryField;
        
        private int actualPriority0Field;
        
        private int actualPriority1Field;
        
        private int actualPriority2Field;
        
        private int actualPriority3Field;
        
        private int actualPriority4Field;
        
        private int actualPriority5Field;
        
        private string burndownViewModeField;
        
        private int capacityField;
        
        private int closedPointsField;
        
        private string createdByField;
        
        private System.Nullable<System.DateTime> createdDateField;
        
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
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private int openPointsField;
        
        private int openPriority0Field;
        
        private int openPriority1Field;
        
        private int openPriority2Field;
        
        private int openPriority3Field;
        
        private int openPriority4Field;
        
        private int openPriority5Field;
        
        private string parentFolderIdField;
        
        private string pathField;
        
        private int pointsCapacityField;
        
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
        
        private string typeField;
        
        private int versionField;
        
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string burndownViewMode {
            get {
                return this.burndownViewModeField;
            }
            set {
                this.burndownViewModeField = value;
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
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> createdDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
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
        public string lastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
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
        public string parentFolderId {
            get {
                return this.parentFolderIdField;
            }
            set {
                this.parentFolderIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public int pointsCapacity {
            get {
                return this.pointsCapacityField;
            }
            set {
                this.pointsCapacityField = value;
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
        
        public int storyPointsPriority0 {
            get {
                return this.storyPointsPriority0Field;
            }
            set {
                this.storyPointsPriority0Field = value;
            }
        }
        
        public int storyPointsPriority1 {
            get {
                return this.storyPointsPriority1Field;
            }
            set {
                this.storyPointsPriority1Field = value;
            }
        }
        
        public int storyPointsPriority2 {
            get {
                return this.storyPointsPriority2Field;
            }
            set {
                this.storyPointsPriority2Field = value;
            }
        }
        
        public int storyPointsPriority3 {
            get {
                return this.storyPointsPriority3Field;
            }
            set {
                this.storyPointsPriority3Field = value;
            }
        }
        
        public int storyPointsPriority4 {
            get {
                return this.storyPointsPriority4Field;
            }
            set {
                this.storyPointsPriority4Field = value;
            }
        }
        
        public int storyPointsPriority5 {
            get {
                return this.storyPointsPriority5Field;
            }
            set {
                this.storyPointsPriority5Field = value;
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string trackerUnitId {
            get {
                return this.trackerUnitIdField;
            }
            set {
                this.trackerUnitIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
