namespace NAnt.SourceForge.ServiceReference50 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://schema.open.collab.net/sfee50/soap50/type")]
    public partial class PlanningFolder2SoapList : FolderSoapList {
        
        private PlanningFolder2SoapRow[] dataRowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public PlanningFolder2SoapRow[] dataRows {
            get {
                return this.dataRowsField;
            }
            set {
                this.dataRowsField = value;
            }
        }
    }
}
