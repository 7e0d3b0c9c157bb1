namespace NAnt.SourceForge.ServiceReference50 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public partial class PlanningFolderSummary2SoapDO : FolderSoapDO {
        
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
}
