/*
 * Declares the asynchronous completion types and the SOAP-encoded data classes for the planning
 * service. For each operation that returns a value, a typed event-args class derives from
 * SoapCompletedEventArgs<T> to fix the result type, and a matching delegate takes (sender, args).
 * Operations with no result use AsyncCompletedEventArgs directly. The numbered variants differ in
 * the DO or list type they carry; for example, create, get and move for folder 3 all carry
 * PlanningFolder3SoapDO. The data classes at the end, tagged with the Soap60Namespaces.Type
 * namespace, are the list, row and DO shapes that XmlSerializer maps to and from XML.
 */
namespace com.brarevik.ce.soap60.webservices.planning {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    public partial class createPlanningFolder2CompletedEventArgs : SoapCompletedEventArgs<PlanningFolder2SoapDO> {
        /// <summary>
        /// The internal constructor means only this assembly creates these args. It forwards
        /// results, exception, cancelled and userState unchanged to
        /// SoapCompletedEventArgs&lt;PlanningFolder2SoapDO&gt;.
        /// </summary>
        internal createPlanningFolder2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    /// <summary>
    /// The args carry PlanningFolder2SoapDO, the same result type as getPlanningFolder2Data and
    /// movePlanningFolder2.
    /// </summary>
    public delegate void createPlanningFolder2CompletedEventHandler(object sender, createPlanningFolder2CompletedEventArgs e);
    public partial class createPlanningFolder3CompletedEventArgs : SoapCompletedEventArgs<PlanningFolder3SoapDO> {
        /// <summary>
        /// Third folder variant: PlanningFolder3SoapDO is shared with getPlanningFolder3Data and
        /// movePlanningFolder3 below.
        /// </summary>
        internal createPlanningFolder3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createPlanningFolder3CompletedEventHandler(object sender, createPlanningFolder3CompletedEventArgs e);
    public partial class createPlanningFolder4CompletedEventArgs : SoapCompletedEventArgs<PlanningFolder4SoapDO> {
        /// <summary>
        /// Fourth folder variant, with the base class closed over PlanningFolder4SoapDO.
        /// </summary>
        internal createPlanningFolder4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    /// <summary>
    /// Each delegate names its own args type, so a handler written for variant 4 cannot be attached
    /// where variant 5 args are expected.
    /// </summary>
    public delegate void createPlanningFolder4CompletedEventHandler(object sender, createPlanningFolder4CompletedEventArgs e);
    public partial class createPlanningFolder5CompletedEventArgs : SoapCompletedEventArgs<PlanningFolder5SoapDO> {
        /// <summary>
        /// Fifth folder variant, typed to PlanningFolder5SoapDO.
        /// </summary>
        internal createPlanningFolder5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createPlanningFolder5CompletedEventHandler(object sender, createPlanningFolder5CompletedEventArgs e);
    public partial class createPlanningFolderCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSoapDO> {
        /// <summary>
        /// The unnumbered create yields PlanningFolderSoapDO, matching getPlanningFolderData and
        /// movePlanningFolder.
        /// </summary>
        internal createPlanningFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createPlanningFolderCompletedEventHandler(object sender, createPlanningFolderCompletedEventArgs e);
    /// <summary>
    /// Deleting a folder returns no value, so handlers see only Error, Cancelled and UserState.
    /// </summary>
    public delegate void deletePlanningFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class getArtifactListInPlanningFolder2CompletedEventArgs : SoapCompletedEventArgs<ArtifactsInPlanningFolder2SoapList> {
        /// <summary>
        /// The result is an ArtifactsInPlanningFolder2SoapList.
        /// </summary>
        internal getArtifactListInPlanningFolder2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactListInPlanningFolder2CompletedEventHandler(object sender, getArtifactListInPlanningFolder2CompletedEventArgs e);
    public partial class getArtifactListInPlanningFolder3CompletedEventArgs : SoapCompletedEventArgs<ArtifactsInPlanningFolder2SoapList> {
        /// <summary>
        /// Variant 3 of the artifact list is closed over the same
        /// ArtifactsInPlanningFolder2SoapList as variant 2, not a separate list type, so one reader
        /// can handle either result.
        /// </summary>
        internal getArtifactListInPlanningFolder3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactListInPlanningFolder3CompletedEventHandler(object sender, getArtifactListInPlanningFolder3CompletedEventArgs e);
    public partial class getArtifactListInPlanningFolderCompletedEventArgs : SoapCompletedEventArgs<ArtifactsInPlanningFolderSoapList> {
        /// <summary>
        /// The unnumbered artifact list returns ArtifactsInPlanningFolderSoapList, declared near
        /// the end of this file with a nullable dataRows array.
        /// </summary>
        internal getArtifactListInPlanningFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactListInPlanningFolderCompletedEventHandler(object sender, getArtifactListInPlanningFolderCompletedEventArgs e);
    public partial class getPlanningFolder2DataCompletedEventArgs : SoapCompletedEventArgs<PlanningFolder2SoapDO> {
        /// <summary>
        /// A single-folder read for variant 2. Compare getPlanningFolder2List, which returns the
        /// list wrapper instead of one DO.
        /// </summary>
        internal getPlanningFolder2DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolder2DataCompletedEventHandler(object sender, getPlanningFolder2DataCompletedEventArgs e);
    public partial class getPlanningFolder2ListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolder2SoapList> {
        /// <summary>
        /// A list read for variant 2. The result is a PlanningFolder2SoapList whose dataRows may be
        /// null.
        /// </summary>
        internal getPlanningFolder2ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolder2ListCompletedEventHandler(object sender, getPlanningFolder2ListCompletedEventArgs e);
    public partial class getPlanningFolder3DataCompletedEventArgs : SoapCompletedEventArgs<PlanningFolder3SoapDO> {
        /// <summary>
        /// Data read for variant 3, returning one PlanningFolder3SoapDO.
        /// </summary>
        internal getPlanningFolder3DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolder3DataCompletedEventHandler(object sender, getPlanningFolder3DataCompletedEventArgs e);
    public partial class getPlanningFolder3ListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolder3SoapList> {
        /// <summary>
        /// List read for variant 3, returning a PlanningFolder3SoapList.
        /// </summary>
        internal getPlanningFolder3ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolder3ListCompletedEventHandler(object sender, getPlanningFolder3ListCompletedEventArgs e);
    public partial class getPlanningFolder4DataCompletedEventArgs : SoapCompletedEventArgs<PlanningFolder4SoapDO> {
        /// <summary>
        /// Data read for variant 4, with the same result type as createPlanningFolder4 and
        /// movePlanningFolder4.
        /// </summary>
        internal getPlanningFolder4DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolder4DataCompletedEventHandler(object sender, getPlanningFolder4DataCompletedEventArgs e);
    public partial class getPlanningFolder4ListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolder4SoapList> {
        /// <summary>
        /// List read for variant 4. Its rows are PlanningFolder4SoapRow, declared below.
        /// </summary>
        internal getPlanningFolder4ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolder4ListCompletedEventHandler(object sender, getPlanningFolder4ListCompletedEventArgs e);
    public partial class getPlanningFolder5DataCompletedEventArgs : SoapCompletedEventArgs<PlanningFolder5SoapDO> {
        /// <summary>
        /// Data read for variant 5, returning PlanningFolder5SoapDO.
        /// </summary>
        internal getPlanningFolder5DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolder5DataCompletedEventHandler(object sender, getPlanningFolder5DataCompletedEventArgs e);
    public partial class getPlanningFolder5ListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolder5SoapList> {
        /// <summary>
        /// List read for variant 5, returning PlanningFolder5SoapList.
        /// </summary>
        internal getPlanningFolder5ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolder5ListCompletedEventHandler(object sender, getPlanningFolder5ListCompletedEventArgs e);
    public partial class getPlanningFolderDataCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSoapDO> {
        /// <summary>
        /// The unnumbered data read returns PlanningFolderSoapDO.
        /// </summary>
        internal getPlanningFolderDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderDataCompletedEventHandler(object sender, getPlanningFolderDataCompletedEventArgs e);
    public partial class getPlanningFolderListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSoapList> {
        /// <summary>
        /// The unnumbered list read returns PlanningFolderSoapList, whose rows hold id and title.
        /// </summary>
        internal getPlanningFolderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderListCompletedEventHandler(object sender, getPlanningFolderListCompletedEventArgs e);
    public partial class getPlanningFolderSummary2CompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummary2SoapDO> {
        /// <summary>
        /// Summary reads come in a single-item and list pair per variant. Here
        /// getPlanningFolderSummary2 yields PlanningFolderSummary2SoapDO.
        /// </summary>
        internal getPlanningFolderSummary2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummary2CompletedEventHandler(object sender, getPlanningFolderSummary2CompletedEventArgs e);
    public partial class getPlanningFolderSummary2ListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummary2SoapList> {
        /// <summary>
        /// This is the list half of the variant 2 summary pair, yielding
        /// PlanningFolderSummary2SoapList.
        /// </summary>
        internal getPlanningFolderSummary2ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummary2ListCompletedEventHandler(object sender, getPlanningFolderSummary2ListCompletedEventArgs e);
    public partial class getPlanningFolderSummary3CompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummary3SoapDO> {
        /// <summary>
        /// Variant 3 summary, returning one PlanningFolderSummary3SoapDO.
        /// </summary>
        internal getPlanningFolderSummary3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummary3CompletedEventHandler(object sender, getPlanningFolderSummary3CompletedEventArgs e);
    public partial class getPlanningFolderSummary3ListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummary3SoapList> {
        /// <summary>
        /// Variant 3 summary list.
        /// </summary>
        internal getPlanningFolderSummary3ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummary3ListCompletedEventHandler(object sender, getPlanningFolderSummary3ListCompletedEventArgs e);
    public partial class getPlanningFolderSummary4CompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummary4SoapDO> {
        /// <summary>
        /// Variant 4 summary, returning one PlanningFolderSummary4SoapDO.
        /// </summary>
        internal getPlanningFolderSummary4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummary4CompletedEventHandler(object sender, getPlanningFolderSummary4CompletedEventArgs e);
    public partial class getPlanningFolderSummary4ListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummary4SoapList> {
        /// <summary>
        /// Variant 4 summary list.
        /// </summary>
        internal getPlanningFolderSummary4ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummary4ListCompletedEventHandler(object sender, getPlanningFolderSummary4ListCompletedEventArgs e);
    public partial class getPlanningFolderSummary5CompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummary5SoapDO> {
        /// <summary>
        /// Variant 5 summary, returning PlanningFolderSummary5SoapDO.
        /// </summary>
        internal getPlanningFolderSummary5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummary5CompletedEventHandler(object sender, getPlanningFolderSummary5CompletedEventArgs e);
    public partial class getPlanningFolderSummary5ListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummary5SoapList> {
        /// <summary>
        /// Variant 5 summary list. Its row type PlanningFolderSummary5SoapRow is declared below.
        /// </summary>
        internal getPlanningFolderSummary5ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummary5ListCompletedEventHandler(object sender, getPlanningFolderSummary5ListCompletedEventArgs e);
    public partial class getPlanningFolderSummaryCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummarySoapDO> {
        /// <summary>
        /// The unnumbered summary returns PlanningFolderSummarySoapDO, declared below.
        /// </summary>
        internal getPlanningFolderSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummaryCompletedEventHandler(object sender, getPlanningFolderSummaryCompletedEventArgs e);
    public partial class getPlanningFolderSummaryListCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSummarySoapList> {
        /// <summary>
        /// The unnumbered summary list returns PlanningFolderSummarySoapList.
        /// </summary>
        internal getPlanningFolderSummaryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningFolderSummaryListCompletedEventHandler(object sender, getPlanningFolderSummaryListCompletedEventArgs e);
    public partial class getPlanningStatusValuesCompletedEventArgs : SoapCompletedEventArgs<PlanningStatusValueSoapDO[]> {
        /// <summary>
        /// The status-values result is a bare PlanningStatusValueSoapDO array, not a list wrapper
        /// with dataRows, so the array itself is the value to check for null.
        /// </summary>
        internal getPlanningStatusValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getPlanningStatusValuesCompletedEventHandler(object sender, getPlanningStatusValuesCompletedEventArgs e);
    public partial class getRankedArtifactList2CompletedEventArgs : SoapCompletedEventArgs<RankedArtifact2SoapList> {
        /// <summary>
        /// Ranked artifact list, variant 2, returning RankedArtifact2SoapList.
        /// </summary>
        internal getRankedArtifactList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getRankedArtifactList2CompletedEventHandler(object sender, getRankedArtifactList2CompletedEventArgs e);
    public partial class getRankedArtifactListCompletedEventArgs : SoapCompletedEventArgs<RankedArtifactSoapList> {
        /// <summary>
        /// The unnumbered ranked list returns RankedArtifactSoapList.
        /// </summary>
        internal getRankedArtifactListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getRankedArtifactListCompletedEventHandler(object sender, getRankedArtifactListCompletedEventArgs e);
    public partial class movePlanningFolder2CompletedEventArgs : SoapCompletedEventArgs<PlanningFolder2SoapDO> {
        /// <summary>
        /// A folder move returns the moved folder's DO, typed here as PlanningFolder2SoapDO, like
        /// the create and get calls for the same variant.
        /// </summary>
        internal movePlanningFolder2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void movePlanningFolder2CompletedEventHandler(object sender, movePlanningFolder2CompletedEventArgs e);
    public partial class movePlanningFolder3CompletedEventArgs : SoapCompletedEventArgs<PlanningFolder3SoapDO> {
        /// <summary>
        /// Move for variant 3, typed to PlanningFolder3SoapDO.
        /// </summary>
        internal movePlanningFolder3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void movePlanningFolder3CompletedEventHandler(object sender, movePlanningFolder3CompletedEventArgs e);
    public partial class movePlanningFolder4CompletedEventArgs : SoapCompletedEventArgs<PlanningFolder4SoapDO> {
        /// <summary>
        /// Move for variant 4.
        /// </summary>
        internal movePlanningFolder4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void movePlanningFolder4CompletedEventHandler(object sender, movePlanningFolder4CompletedEventArgs e);
    public partial class movePlanningFolder5CompletedEventArgs : SoapCompletedEventArgs<PlanningFolder5SoapDO> {
        /// <summary>
        /// Move for variant 5.
        /// </summary>
        internal movePlanningFolder5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void movePlanningFolder5CompletedEventHandler(object sender, movePlanningFolder5CompletedEventArgs e);
    public partial class movePlanningFolderCompletedEventArgs : SoapCompletedEventArgs<PlanningFolderSoapDO> {
        /// <summary>
        /// The unnumbered move returns PlanningFolderSoapDO.
        /// </summary>
        internal movePlanningFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void movePlanningFolderCompletedEventHandler(object sender, movePlanningFolderCompletedEventArgs e);
    /// <summary>
    /// Reordering folders returns no value.
    /// </summary>
    public delegate void reorderPlanningFoldersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Every set...Data delegate, numbered or not, uses plain AsyncCompletedEventArgs, so a handler
    /// learns of success only from Error being null and Cancelled being false.
    /// </summary>
    public delegate void setPlanningFolder2DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolder3DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolder4DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolder5DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setPlanningFolderDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Setting status values also returns nothing, while getPlanningStatusValues returns an array.
    /// </summary>
    public delegate void setPlanningStatusValuesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactsInPlanningFolderSoapList {
        /// <summary>
        /// A nil dataRows element is read as null rather than as an empty array, so the two cases
        /// differ for callers.
        /// </summary>
        [SoapElement(IsNullable=true)] public ArtifactsInPlanningFolderSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactsInPlanningFolderSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder2SoapList {
        /// <summary>
        /// Rows of the variant 2 folder list.
        /// </summary>
        [SoapElement(IsNullable=true)] public PlanningFolder2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder3SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder3SoapList {
        /// <summary>
        /// Rows of the variant 3 folder list.
        /// </summary>
        [SoapElement(IsNullable=true)] public PlanningFolder3SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder3SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder4SoapList {
        /// <summary>
        /// Rows of the variant 4 folder list. The property name dataRows is also the XML element
        /// name.
        /// </summary>
        [SoapElement(IsNullable=true)] public PlanningFolder4SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder4SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder5SoapList {
        /// <summary>
        /// Rows of the variant 5 folder list.
        /// </summary>
        [SoapElement(IsNullable=true)] public PlanningFolder5SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolder5SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSoapList {
        /// <summary>
        /// Rows of the unnumbered folder list, each a PlanningFolderSoapRow.
        /// </summary>
        [SoapElement(IsNullable=true)] public PlanningFolderSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSoapRow {
        /// <summary>
        /// A folder row holds only an id and a title, and either may be null.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string title { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderSummary5SoapList {
        /// <summary>
        /// Rows of the variant 5 summary list.
        /// </summary>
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
        /// <summary>
        /// Rows of the variant 2 ranked list.
        /// </summary>
        [SoapElement(IsNullable=true)] public RankedArtifact2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class RankedArtifact2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class RankedArtifactSoapList {
        /// <summary>
        /// Rows of the unnumbered ranked list. They are null when the message carries a nil
        /// element.
        /// </summary>
        [SoapElement(IsNullable=true)] public RankedArtifactSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class RankedArtifactSoapRow { }
}
