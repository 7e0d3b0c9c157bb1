/*
 * Declares the client-side types for the tracker part of a SOAP web service: a completion delegate
 * for each asynchronous operation, a typed completion-argument class for each operation that
 * returns a value, and the data classes that carry artifacts, trackers, fields, dependencies,
 * attachments and workflow transitions. An operation with a result gets a class deriving from
 * SoapCompletedEventArgs<T>, where T is the deserialized return type, plus a delegate that takes
 * that class. An operation without a result uses plain AsyncCompletedEventArgs instead. Each data
 * class carries SoapType with the shared Soap60Namespaces.Type namespace, which XmlSerializer's
 * SOAP-encoded mapping uses when it writes or reads it. Every class is partial, so other
 * declarations of the same class can add members to the ones listed here.
 */
namespace com.brarevik.ce.soap60.webservices.tracker {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    /// <summary>
    /// An operation with no return value, such as addDateField, reports completion through
    /// AsyncCompletedEventArgs alone. Its handler can therefore inspect only Error, Cancelled and
    /// UserState.
    /// </summary>
    public delegate void addDateFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addMultiSelectFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addSeparatorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addSingleSelectChildFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addSingleSelectFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void addTextFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The add*Field and addSeparator operations share this no-result pattern. A handler should
    /// read Error before treating the call as successful, because nothing else in the arguments
    /// reports the outcome.
    /// </summary>
    public delegate void addUserSelectFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class cloneTrackerAcrossProjectCompletedEventArgs : SoapCompletedEventArgs<Tracker2SoapDO> {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments. It
        /// passes the raw results array, any exception, the cancellation flag and the caller's
        /// state unchanged to the base class, which is typed over Tracker2SoapDO.
        /// </summary>
        internal cloneTrackerAcrossProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    /// <summary>
    /// Both clone operations deliver a Tracker2SoapDO. A single method whose second parameter is
    /// SoapCompletedEventArgs&lt;Tracker2SoapDO&gt; can therefore be bound to either delegate
    /// through parameter contravariance.
    /// </summary>
    public delegate void cloneTrackerAcrossProjectCompletedEventHandler(object sender, cloneTrackerAcrossProjectCompletedEventArgs e);
    public partial class cloneTrackerCompletedEventArgs : SoapCompletedEventArgs<Tracker2SoapDO> {
        /// <summary>
        /// This uses the same four-argument pass-through as the cross-project variant. The class
        /// exists so that cloneTracker has an event-argument type of its own.
        /// </summary>
        internal cloneTrackerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void cloneTrackerCompletedEventHandler(object sender, cloneTrackerCompletedEventArgs e);
    /// <summary>
    /// copyWorkflowTransitions returns nothing, so its handler receives only
    /// AsyncCompletedEventArgs.
    /// </summary>
    public delegate void copyWorkflowTransitionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class createArtifact2CompletedEventArgs : SoapCompletedEventArgs<ArtifactSoapDO> {
        /// <summary>
        /// The suffix on an operation does not match the suffix on its result type. createArtifact2
        /// yields ArtifactSoapDO, the same type as createArtifact, while createArtifact3 yields
        /// Artifact2SoapDO.
        /// </summary>
        internal createArtifact2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createArtifact2CompletedEventHandler(object sender, createArtifact2CompletedEventArgs e);
    public partial class createArtifact3CompletedEventArgs : SoapCompletedEventArgs<Artifact2SoapDO> {
        /// <summary>
        /// Results of createArtifact3 are typed over Artifact2SoapDO, which declares no members in
        /// this file.
        /// </summary>
        internal createArtifact3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createArtifact3CompletedEventHandler(object sender, createArtifact3CompletedEventArgs e);
    public partial class createArtifact4CompletedEventArgs : SoapCompletedEventArgs<Artifact3SoapDO> {
        /// <summary>
        /// createArtifact4 is the only creation operation whose result is Artifact3SoapDO, the
        /// artifact class whose properties are listed further down.
        /// </summary>
        internal createArtifact4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createArtifact4CompletedEventHandler(object sender, createArtifact4CompletedEventArgs e);
    public partial class createArtifactCompletedEventArgs : SoapCompletedEventArgs<ArtifactSoapDO> {
        internal createArtifactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createArtifactCompletedEventHandler(object sender, createArtifactCompletedEventArgs e);
    /// <summary>
    /// Creating a dependency between artifacts returns no value, so a failure shows up only through
    /// the Error property.
    /// </summary>
    public delegate void createArtifactDependencyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class createTracker2CompletedEventArgs : SoapCompletedEventArgs<Tracker2SoapDO> {
        /// <summary>
        /// Tracker creation is offset in a different way from artifacts. createTracker2 returns
        /// Tracker2SoapDO, createTracker3 returns Tracker3SoapDO, and the unsuffixed createTracker
        /// returns TrackerSoapDO.
        /// </summary>
        internal createTracker2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createTracker2CompletedEventHandler(object sender, createTracker2CompletedEventArgs e);
    public partial class createTracker3CompletedEventArgs : SoapCompletedEventArgs<Tracker3SoapDO> {
        internal createTracker3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createTracker3CompletedEventHandler(object sender, createTracker3CompletedEventArgs e);
    public partial class createTrackerCompletedEventArgs : SoapCompletedEventArgs<TrackerSoapDO> {
        internal createTrackerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void createTrackerCompletedEventHandler(object sender, createTrackerCompletedEventArgs e);
    /// <summary>
    /// The delete operations for artifacts, fields and separators carry no result.
    /// </summary>
    public delegate void deleteArtifactCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void deleteFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void deleteSeparatorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class findArtifacts2CompletedEventArgs : SoapCompletedEventArgs<Artifact2SoapList> {
        /// <summary>
        /// findArtifacts2 returns a list wrapper rather than a bare array. The rows themselves are
        /// in the wrapper's dataRows property, which may be null.
        /// </summary>
        internal findArtifacts2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void findArtifacts2CompletedEventHandler(object sender, findArtifacts2CompletedEventArgs e);
    public partial class findArtifactsCompletedEventArgs : SoapCompletedEventArgs<ArtifactSoapList> {
        /// <summary>
        /// findArtifacts and getArtifactList share ArtifactSoapList as their result type, and their
        /// suffix-2 versions share Artifact2SoapList. A caller can therefore process rows from
        /// either search the same way.
        /// </summary>
        internal findArtifactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void findArtifactsCompletedEventHandler(object sender, findArtifactsCompletedEventArgs e);
    public partial class getAllowedWorkflowTransitionList2CompletedEventArgs : SoapCompletedEventArgs<WorkflowTransition2SoapList> {
        /// <summary>
        /// The three workflow-transition versions map one-to-one onto three separate list types.
        /// Rows from one version cannot be assigned to another version's list.
        /// </summary>
        internal getAllowedWorkflowTransitionList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getAllowedWorkflowTransitionList2CompletedEventHandler(object sender, getAllowedWorkflowTransitionList2CompletedEventArgs e);
    public partial class getAllowedWorkflowTransitionList3CompletedEventArgs : SoapCompletedEventArgs<WorkflowTransition3SoapList> {
        internal getAllowedWorkflowTransitionList3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getAllowedWorkflowTransitionList3CompletedEventHandler(object sender, getAllowedWorkflowTransitionList3CompletedEventArgs e);
    public partial class getAllowedWorkflowTransitionListCompletedEventArgs : SoapCompletedEventArgs<WorkflowTransitionSoapList> {
        internal getAllowedWorkflowTransitionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getAllowedWorkflowTransitionListCompletedEventHandler(object sender, getAllowedWorkflowTransitionListCompletedEventArgs e);
    public partial class getArtifactData2CompletedEventArgs : SoapCompletedEventArgs<Artifact2SoapDO> {
        /// <summary>
        /// Unlike creation, reading keeps the suffixes aligned. getArtifactData2 returns
        /// Artifact2SoapDO and getArtifactData3 returns Artifact3SoapDO.
        /// </summary>
        internal getArtifactData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactData2CompletedEventHandler(object sender, getArtifactData2CompletedEventArgs e);
    public partial class getArtifactData3CompletedEventArgs : SoapCompletedEventArgs<Artifact3SoapDO> {
        internal getArtifactData3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactData3CompletedEventHandler(object sender, getArtifactData3CompletedEventArgs e);
    public partial class getArtifactDataCompletedEventArgs : SoapCompletedEventArgs<ArtifactSoapDO> {
        internal getArtifactDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactDataCompletedEventHandler(object sender, getArtifactDataCompletedEventArgs e);
    public partial class getArtifactDetailList2CompletedEventArgs : SoapCompletedEventArgs<ArtifactDetail2SoapList> {
        /// <summary>
        /// getArtifactDetailList2 and getCrossTrackerArtifactList2 both deliver
        /// ArtifactDetail2SoapList. Likewise, both unsuffixed versions deliver
        /// ArtifactDetailSoapList.
        /// </summary>
        internal getArtifactDetailList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactDetailList2CompletedEventHandler(object sender, getArtifactDetailList2CompletedEventArgs e);
    public partial class getArtifactDetailListCompletedEventArgs : SoapCompletedEventArgs<ArtifactDetailSoapList> {
        internal getArtifactDetailListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactDetailListCompletedEventHandler(object sender, getArtifactDetailListCompletedEventArgs e);
    public partial class getArtifactList2CompletedEventArgs : SoapCompletedEventArgs<Artifact2SoapList> {
        internal getArtifactList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactList2CompletedEventHandler(object sender, getArtifactList2CompletedEventArgs e);
    public partial class getArtifactListCompletedEventArgs : SoapCompletedEventArgs<ArtifactSoapList> {
        internal getArtifactListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getArtifactListCompletedEventHandler(object sender, getArtifactListCompletedEventArgs e);
    public partial class getChildDependencyListCompletedEventArgs : SoapCompletedEventArgs<ArtifactDependencySoapList> {
        /// <summary>
        /// Child and parent dependency queries return the same ArtifactDependencySoapList type. A
        /// row holds only a target id and title, so the caller must remember which call produced it
        /// to know the direction.
        /// </summary>
        internal getChildDependencyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getChildDependencyListCompletedEventHandler(object sender, getChildDependencyListCompletedEventArgs e);
    public partial class getCrossTrackerArtifactList2CompletedEventArgs : SoapCompletedEventArgs<ArtifactDetail2SoapList> {
        internal getCrossTrackerArtifactList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getCrossTrackerArtifactList2CompletedEventHandler(object sender, getCrossTrackerArtifactList2CompletedEventArgs e);
    public partial class getCrossTrackerArtifactListCompletedEventArgs : SoapCompletedEventArgs<ArtifactDetailSoapList> {
        internal getCrossTrackerArtifactListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getCrossTrackerArtifactListCompletedEventHandler(object sender, getCrossTrackerArtifactListCompletedEventArgs e);
    public partial class getFields2CompletedEventArgs : SoapCompletedEventArgs<TrackerField2SoapDO[]> {
        internal getFields2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getFields2CompletedEventHandler(object sender, getFields2CompletedEventArgs e);
    /// <summary>
    /// This is the completion handler for getFields; its result is read through
    /// getFieldsCompletedEventArgs.
    /// </summary>
    public delegate void getFieldsCompletedEventHandler(object sender, getFieldsCompletedEventArgs e);
    public partial class getOrderedTrackerFieldsCompletedEventArgs : SoapCompletedEventArgs<OrderedTrackerFieldSoapList> {
        /// <summary>
        /// Ordered tracker fields come back as a wrapper whose rows are OrderedTrackerFieldSoapRow.
        /// </summary>
        internal getOrderedTrackerFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getOrderedTrackerFieldsCompletedEventHandler(object sender, getOrderedTrackerFieldsCompletedEventArgs e);
    public partial class getParentDependencyListCompletedEventArgs : SoapCompletedEventArgs<ArtifactDependencySoapList> {
        internal getParentDependencyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getParentDependencyListCompletedEventHandler(object sender, getParentDependencyListCompletedEventArgs e);
    public partial class getTracker2DataCompletedEventArgs : SoapCompletedEventArgs<Tracker2SoapDO> {
        /// <summary>
        /// Here the version number sits inside the operation name (getTracker2Data), while the
        /// result type still carries it before "SoapDO".
        /// </summary>
        internal getTracker2DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getTracker2DataCompletedEventHandler(object sender, getTracker2DataCompletedEventArgs e);
    public partial class getTracker2ListCompletedEventArgs : SoapCompletedEventArgs<Tracker2SoapList> {
        internal getTracker2ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getTracker2ListCompletedEventHandler(object sender, getTracker2ListCompletedEventArgs e);
    public partial class getTracker3DataCompletedEventArgs : SoapCompletedEventArgs<Tracker3SoapDO> {
        /// <summary>
        /// getTracker3Data and getTracker3List pair with Tracker3SoapDO and Tracker3SoapList, so
        /// each tracker version has a matching single-object type and list type.
        /// </summary>
        internal getTracker3DataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getTracker3DataCompletedEventHandler(object sender, getTracker3DataCompletedEventArgs e);
    public partial class getTracker3ListCompletedEventArgs : SoapCompletedEventArgs<Tracker3SoapList> {
        internal getTracker3ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getTracker3ListCompletedEventHandler(object sender, getTracker3ListCompletedEventArgs e);
    public partial class getTrackerDataCompletedEventArgs : SoapCompletedEventArgs<TrackerSoapDO> {
        internal getTrackerDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getTrackerDataCompletedEventHandler(object sender, getTrackerDataCompletedEventArgs e);
    public partial class getTrackerListCompletedEventArgs : SoapCompletedEventArgs<TrackerSoapList> {
        internal getTrackerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getTrackerListCompletedEventHandler(object sender, getTrackerListCompletedEventArgs e);
    public partial class getUnitsByProjectCompletedEventArgs : SoapCompletedEventArgs<TrackerUnitSoapList> {
        /// <summary>
        /// Units for a project come back as TrackerUnitSoapList; its rows declare no members in
        /// this file.
        /// </summary>
        internal getUnitsByProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void getUnitsByProjectCompletedEventHandler(object sender, getUnitsByProjectCompletedEventArgs e);
    public partial class moveArtifact2CompletedEventArgs : SoapCompletedEventArgs<Artifact2SoapDO> {
        /// <summary>
        /// moveArtifact2 returns Artifact2SoapDO and moveArtifact returns ArtifactSoapDO, so the
        /// suffix matches here.
        /// </summary>
        internal moveArtifact2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void moveArtifact2CompletedEventHandler(object sender, moveArtifact2CompletedEventArgs e);
    public partial class moveArtifactCompletedEventArgs : SoapCompletedEventArgs<ArtifactSoapDO> {
        internal moveArtifactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public delegate void moveArtifactCompletedEventHandler(object sender, moveArtifactCompletedEventArgs e);
    /// <summary>
    /// Removing a dependency, like creating one, reports only success or failure.
    /// </summary>
    public delegate void removeArtifactDependencyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Reordering fields or trackers returns no value. The new order is not echoed back in the
    /// event arguments.
    /// </summary>
    public delegate void reorderTrackerFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void reorderTrackersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// None of the four setArtifactData versions returns the stored artifact in its event
    /// arguments.
    /// </summary>
    public delegate void setArtifactData2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setArtifactData3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setArtifactData4CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setArtifactDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// setArtifactRank completes without a result, so rank problems are visible only through Error.
    /// </summary>
    public delegate void setArtifactRankCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setField2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// All three versions of setTrackerData, like setField and setField2, complete with no result
    /// value.
    /// </summary>
    public delegate void setTracker2DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setTracker3DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setTrackerDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Artifact2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Artifact3SoapDO {
        /// <summary>
        /// Every reference-typed property in this class is marked IsNullable. A null value is
        /// therefore written as an element flagged xsi:nil instead of being left out, and such an
        /// element reads back as null.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string title { get; set; }
        [SoapElement(IsNullable=true)] public string description { get; set; }
        /// <summary>
        /// status is held as a plain string, and this class checks no value against any allowed
        /// set.
        /// </summary>
        [SoapElement(IsNullable=true)] public string status { get; set; }
        /// <summary>
        /// People are recorded as strings in assignedTo and createdBy; this class holds no user
        /// object.
        /// </summary>
        [SoapElement(IsNullable=true)] public string assignedTo { get; set; }
        [SoapElement(IsNullable=true)] public string createdBy { get; set; }
        [SoapElement(IsNullable=true)] public string customer { get; set; }
        [SoapElement(IsNullable=true)] public string group { get; set; }
        [SoapElement(IsNullable=true)] public string category { get; set; }
        /// <summary>
        /// The planning folder and both releases are referred to by id string only. This class
        /// holds no link to those objects themselves.
        /// </summary>
        [SoapElement(IsNullable=true)] public string planningFolderId { get; set; }
        [SoapElement(IsNullable=true)] public string reportedReleaseId { get; set; }
        [SoapElement(IsNullable=true)] public string resolvedReleaseId { get; set; }
        /// <summary>
        /// priority, the three effort counts and points are non-nullable ints. An unset value
        /// therefore cannot be told apart from 0: a new object sends 0, and a missing element
        /// leaves 0 on read.
        /// </summary>
        public int priority { get; set; }
        public int actualEffort { get; set; }
        public int estimatedEffort { get; set; }
        public int remainingEffort { get; set; }
        public int points { get; set; }
        /// <summary>
        /// autosumming is a plain bool, so it defaults to false when it is never set.
        /// </summary>
        public bool autosumming { get; set; }
        /// <summary>
        /// The dates are Nullable&lt;DateTime&gt; marked IsNullable. An absent date stays null
        /// rather than becoming DateTime.MinValue.
        /// </summary>
        [SoapElement(IsNullable=true)] public System.Nullable<System.DateTime> createdDate { get; set; }
        [SoapElement(IsNullable=true)] public System.Nullable<System.DateTime> lastModifiedDate { get; set; }
        [SoapElement(IsNullable=true)] public System.Nullable<System.DateTime> closeDate { get; set; }
        /// <summary>
        /// Custom field values travel together in one SoapFieldValues object, separate from the
        /// fixed properties above.
        /// </summary>
        [SoapElement(IsNullable=true)] public SoapFieldValues flexFields { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactDependencySoapList {
        /// <summary>
        /// A null dataRows is serialized as a nil element and read back as null. Callers should
        /// handle null as well as an empty array.
        /// </summary>
        [SoapElement(IsNullable=true)] public ArtifactDependencySoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactDependencySoapRow {
        /// <summary>
        /// targetId and targetTitle identify the artifact at the other end of the dependency; the
        /// row holds nothing about the artifact that was queried.
        /// </summary>
        [SoapElement(IsNullable=true)] public string targetId { get; set; }
        [SoapElement(IsNullable=true)] public string targetTitle { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactDetail2SoapList {
        /// <summary>
        /// This list carries ArtifactDetail2SoapRow entries, and the unsuffixed detail list carries
        /// ArtifactDetailSoapRow entries; the two row types are not interchangeable.
        /// </summary>
        [SoapElement(IsNullable=true)] public ArtifactDetail2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactDetail2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactDetailSoapList {
        [SoapElement(IsNullable=true)] public ArtifactDetailSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactSoapDO {
        /// <summary>
        /// In this declaration ArtifactSoapDO holds only an id.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class AttachmentSoapDO {
        /// <summary>
        /// An attachment is described by file name, file id and MIME type. None of these properties
        /// holds the file content.
        /// </summary>
        [SoapElement(IsNullable=true)] public string attachmentFileName { get; set; }
        [SoapElement(IsNullable=true)] public string attachmentFileId { get; set; }
        [SoapElement(IsNullable=true)] public string attachmentMimeType { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DependencyViolationFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class IllegalArgumentFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InconsistentFieldValueFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InvalidOperationFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InvalidRankFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InvalidSessionFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class NoSuchObjectFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class NoSuchRelationshipFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ObjectAlreadyExistsFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class OrderedTrackerFieldSoapList {
        /// <summary>
        /// Rows are kept in the array order the service sends. This class does not sort them.
        /// </summary>
        [SoapElement(IsNullable=true)] public OrderedTrackerFieldSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class OrderedTrackerFieldSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PermissionDeniedFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PlanningFolderRuleViolationFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SoapFieldValues {
        /// <summary>
        /// names, values and types are three separate arrays. Nothing in this class keeps them the
        /// same length, so code that pairs entries by index has to check the lengths itself.
        /// </summary>
        [SoapElement(IsNullable=true)] public string[] names { get; set; }
        /// <summary>
        /// values is object[], so the serializer encodes each element according to its runtime
        /// type. An element whose type is not known to the serializer causes serialization to fail.
        /// </summary>
        [SoapElement(IsNullable=true)] public object[] values { get; set; }
        /// <summary>
        /// The type of each entry is sent as a string, independent of the runtime type of the
        /// matching value.
        /// </summary>
        [SoapElement(IsNullable=true)] public string[] types { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SoapNamedValues { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SoapSortKey { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SystemFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Tracker2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Tracker2SoapList {
        /// <summary>
        /// Tracker2SoapList wraps Tracker2SoapRow entries, which is the row form returned by
        /// getTracker2List.
        /// </summary>
        [SoapElement(IsNullable=true)] public Tracker2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Tracker2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Tracker3SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Tracker3SoapList {
        /// <summary>
        /// The version-3 tracker list follows the same wrapper shape: a nullable dataRows array.
        /// </summary>
        [SoapElement(IsNullable=true)] public Tracker3SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Tracker3SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class TrackerField2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class TrackerFieldSoapDO {
        /// <summary>
        /// In this declaration TrackerFieldSoapDO holds only a name.
        /// </summary>
        [SoapElement(IsNullable=true)] public string name { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class TrackerFieldValueSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class TrackerSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class TrackerSoapList {
        /// <summary>
        /// This is the unsuffixed tracker list returned by getTrackerList.
        /// </summary>
        [SoapElement(IsNullable=true)] public TrackerSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class TrackerSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class TrackerUnitSoapList {
        /// <summary>
        /// Unit rows arrive in dataRows, which can be null like every other dataRows in this file.
        /// </summary>
        [SoapElement(IsNullable=true)] public TrackerUnitSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class TrackerUnitSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class VersionMismatchFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class WorkflowTransition2SoapList {
        /// <summary>
        /// Version-2 transitions are returned by getAllowedWorkflowTransitionList2.
        /// </summary>
        [SoapElement(IsNullable=true)] public WorkflowTransition2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class WorkflowTransition2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class WorkflowTransitionSoapList {
        /// <summary>
        /// The unsuffixed transition list is returned by getAllowedWorkflowTransitionList.
        /// </summary>
        [SoapElement(IsNullable=true)] public WorkflowTransitionSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class WorkflowTransitionSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class WorkflowViolationFault { }
}
