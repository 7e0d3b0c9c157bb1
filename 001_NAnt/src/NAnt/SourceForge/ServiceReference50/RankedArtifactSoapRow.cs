namespace NAnt.SourceForge.ServiceReference50 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public partial class RankedArtifactSoapRow {
        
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
        
        private long rankField;
        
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
        public long rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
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
}
