namespace com.brarevik.ce.soap60.webservices.planning {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    public partial class createPlanningFolder2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createPlanningFolder2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder2SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder2SoapDO)(this.results[0])); } }
    }
    public delegate void createPlanningFolder2CompletedEventHandler(object sender, createPlanningFolder2CompletedEventArgs e);
    public partial class createPlanningFolder3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createPlanningFolder3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder3SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder3SoapDO)(this.results[0])); } }
    }
    public delegate void createPlanningFolder3CompletedEventHandler(object sender, createPlanningFolder3CompletedEventArgs e);
    public partial class createPlanningFolder4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createPlanningFolder4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder4SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder4SoapDO)(this.results[0])); } }
    }
    public delegate void createPlanningFolder4CompletedEventHandler(object sender, createPlanningFolder4CompletedEventArgs e);
    public partial class createPlanningFolder5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createPlanningFolder5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder5SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder5SoapDO)(this.results[0])); } }
    }
    public delegate void createPlanningFolder5CompletedEventHandler(object sender, createPlanningFolder5CompletedEventArgs e);
    public partial class createPlanningFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createPlanningFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSoapDO)(this.results[0])); } }
    }
    public delegate void createPlanningFolderCompletedEventHandler(object sender, createPlanningFolderCompletedEventArgs e);
    public delegate void deletePlanningFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class getArtifactListInPlanningFolder2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getArtifactListInPlanningFolder2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ArtifactsInPlanningFolder2SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((ArtifactsInPlanningFolder2SoapList)(this.results[0])); } }
    }
    public delegate void getArtifactListInPlanningFolder2CompletedEventHandler(object sender, getArtifactListInPlanningFolder2CompletedEventArgs e);
    public partial class getArtifactListInPlanningFolder3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getArtifactListInPlanningFolder3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ArtifactsInPlanningFolder2SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((ArtifactsInPlanningFolder2SoapList)(this.results[0])); } }
    }
    public delegate void getArtifactListInPlanningFolder3CompletedEventHandler(object sender, getArtifactListInPlanningFolder3CompletedEventArgs e);
    public partial class getArtifactListInPlanningFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getArtifactListInPlanningFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ArtifactsInPlanningFolderSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((ArtifactsInPlanningFolderSoapList)(this.results[0])); } }
    }
    public delegate void getArtifactListInPlanningFolderCompletedEventHandler(object sender, getArtifactListInPlanningFolderCompletedEventArgs e);
    public partial class getPlanningFolder2DataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolder2DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder2SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder2SoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolder2DataCompletedEventHandler(object sender, getPlanningFolder2DataCompletedEventArgs e);
    public partial class getPlanningFolder2ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolder2ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder2SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder2SoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolder2ListCompletedEventHandler(object sender, getPlanningFolder2ListCompletedEventArgs e);
    public partial class getPlanningFolder3DataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolder3DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder3SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder3SoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolder3DataCompletedEventHandler(object sender, getPlanningFolder3DataCompletedEventArgs e);
    public partial class getPlanningFolder3ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolder3ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder3SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder3SoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolder3ListCompletedEventHandler(object sender, getPlanningFolder3ListCompletedEventArgs e);
    public partial class getPlanningFolder4DataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolder4DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder4SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder4SoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolder4DataCompletedEventHandler(object sender, getPlanningFolder4DataCompletedEventArgs e);
    public partial class getPlanningFolder4ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolder4ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder4SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder4SoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolder4ListCompletedEventHandler(object sender, getPlanningFolder4ListCompletedEventArgs e);
    public partial class getPlanningFolder5DataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolder5DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder5SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder5SoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolder5DataCompletedEventHandler(object sender, getPlanningFolder5DataCompletedEventArgs e);
    public partial class getPlanningFolder5ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolder5ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder5SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder5SoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolder5ListCompletedEventHandler(object sender, getPlanningFolder5ListCompletedEventArgs e);
    public partial class getPlanningFolderDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolderDataCompletedEventHandler(object sender, getPlanningFolderDataCompletedEventArgs e);
    public partial class getPlanningFolderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolderListCompletedEventHandler(object sender, getPlanningFolderListCompletedEventArgs e);
    public partial class getPlanningFolderSummary2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummary2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummary2SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummary2SoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummary2CompletedEventHandler(object sender, getPlanningFolderSummary2CompletedEventArgs e);
    public partial class getPlanningFolderSummary2ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummary2ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummary2SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummary2SoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummary2ListCompletedEventHandler(object sender, getPlanningFolderSummary2ListCompletedEventArgs e);
    public partial class getPlanningFolderSummary3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummary3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummary3SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummary3SoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummary3CompletedEventHandler(object sender, getPlanningFolderSummary3CompletedEventArgs e);
    public partial class getPlanningFolderSummary3ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummary3ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummary3SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummary3SoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummary3ListCompletedEventHandler(object sender, getPlanningFolderSummary3ListCompletedEventArgs e);
    public partial class getPlanningFolderSummary4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummary4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummary4SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummary4SoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummary4CompletedEventHandler(object sender, getPlanningFolderSummary4CompletedEventArgs e);
    public partial class getPlanningFolderSummary4ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummary4ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummary4SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummary4SoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummary4ListCompletedEventHandler(object sender, getPlanningFolderSummary4ListCompletedEventArgs e);
    public partial class getPlanningFolderSummary5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummary5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummary5SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummary5SoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummary5CompletedEventHandler(object sender, getPlanningFolderSummary5CompletedEventArgs e);
    public partial class getPlanningFolderSummary5ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummary5ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummary5SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummary5SoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummary5ListCompletedEventHandler(object sender, getPlanningFolderSummary5ListCompletedEventArgs e);
    public partial class getPlanningFolderSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummarySoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummarySoapDO)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummaryCompletedEventHandler(object sender, getPlanningFolderSummaryCompletedEventArgs e);
    public partial class getPlanningFolderSummaryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningFolderSummaryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSummarySoapList Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSummarySoapList)(this.results[0])); } }
    }
    public delegate void getPlanningFolderSummaryListCompletedEventHandler(object sender, getPlanningFolderSummaryListCompletedEventArgs e);
    public partial class getPlanningStatusValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPlanningStatusValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningStatusValueSoapDO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningStatusValueSoapDO[])(this.results[0])); } }
    }
    public delegate void getPlanningStatusValuesCompletedEventHandler(object sender, getPlanningStatusValuesCompletedEventArgs e);
    public partial class getRankedArtifactList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getRankedArtifactList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public RankedArtifact2SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((RankedArtifact2SoapList)(this.results[0])); } }
    }
    public delegate void getRankedArtifactList2CompletedEventHandler(object sender, getRankedArtifactList2CompletedEventArgs e);
    public partial class getRankedArtifactListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getRankedArtifactListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public RankedArtifactSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((RankedArtifactSoapList)(this.results[0])); } }
    }
    public delegate void getRankedArtifactListCompletedEventHandler(object sender, getRankedArtifactListCompletedEventArgs e);
    public partial class movePlanningFolder2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal movePlanningFolder2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder2SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder2SoapDO)(this.results[0])); } }
    }
    public delegate void movePlanningFolder2CompletedEventHandler(object sender, movePlanningFolder2CompletedEventArgs e);
    public partial class movePlanningFolder3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal movePlanningFolder3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder3SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder3SoapDO)(this.results[0])); } }
    }
    public delegate void movePlanningFolder3CompletedEventHandler(object sender, movePlanningFolder3CompletedEventArgs e);
    public partial class movePlanningFolder4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal movePlanningFolder4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder4SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder4SoapDO)(this.results[0])); } }
    }
    public delegate void movePlanningFolder4CompletedEventHandler(object sender, movePlanningFolder4CompletedEventArgs e);
    public partial class movePlanningFolder5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal movePlanningFolder5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolder5SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolder5SoapDO)(this.results[0])); } }
    }
    public delegate void movePlanningFolder5CompletedEventHandler(object sender, movePlanningFolder5CompletedEventArgs e);
    public partial class movePlanningFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal movePlanningFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PlanningFolderSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((PlanningFolderSoapDO)(this.results[0])); } }
    }
    public delegate void movePlanningFolderCompletedEventHandler(object sender, movePlanningFolderCompletedEventArgs e);
    public delegate void reorderPlanningFoldersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolder2DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolder3DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolder4DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolder5DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolderDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningStatusValuesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactsInPlanningFolderSoapList {
        [SoapElement(IsNullable=true)] public ArtifactsInPlanningFolderSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactsInPlanningFolderSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder2SoapList {
        [SoapElement(IsNullable=true)] public PlanningFolder2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder3SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder3SoapList {
        [SoapElement(IsNullable=true)] public PlanningFolder3SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder3SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder4SoapList {
        [SoapElement(IsNullable=true)] public PlanningFolder4SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder4SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder5SoapList {
        [SoapElement(IsNullable=true)] public PlanningFolder5SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder5SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSoapList {
        [SoapElement(IsNullable=true)] public PlanningFolderSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSoapRow {
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string title { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSummary5SoapList {
        [SoapElement(IsNullable=true)] public PlanningFolderSummary5SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSummary5SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSummarySoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningStatusValueSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class RankedArtifact2SoapList {
        [SoapElement(IsNullable=true)] public RankedArtifact2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class RankedArtifact2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class RankedArtifactSoapList {
        [SoapElement(IsNullable=true)] public RankedArtifactSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class RankedArtifactSoapRow { }
}
