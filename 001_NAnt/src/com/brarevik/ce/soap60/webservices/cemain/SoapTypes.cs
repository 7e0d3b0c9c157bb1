/*
 * Ties the cemain soap60 operations' asynchronous completions and data objects to the shared
 * soap60 type namespace. Each CompletedEventArgs class fixes SoapCompletedEventArgs<T> to one
 * operation's return type, so a completion handler reads a typed Result instead of indexing and
 * casting the results array itself. Reading Result first rethrows any recorded error or
 * cancellation, and only then takes slot 0. The delegates from logoff to setUserGroupData hand
 * plain AsyncCompletedEventArgs to their handlers, so no result value reaches them. The SoapType
 * declarations bind each list, row and data-object class to Soap60Namespaces.Type, and the list
 * classes with a body expose their rows as a nullable dataRows array.
 */
namespace com.brarevik.ce.soap60.webservices.cemain {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    public partial class canReceiveOwnUpdatesCompletedEventArgs : SoapCompletedEventArgs<bool> {
        /// <summary>
        /// Result unboxes slot 0 of results to bool, so the array must hold a boxed bool there. A
        /// null in slot 0 makes Result throw NullReferenceException, because null cannot unbox to a
        /// non-nullable value type; it never silently reads as false.
        /// </summary>
        internal canReceiveOwnUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class changePasswordCompletedEventArgs : SoapCompletedEventArgs<bool> {
        /// <summary>
        /// The constructors are internal: only code in this assembly can build these args, and
        /// handlers receive them rather than create them.
        /// </summary>
        internal changePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class createOrReplaceProjectTemplateCompletedEventArgs : SoapCompletedEventArgs<ProjectSoapDO> {
        /// <summary>
        /// For a reference-type Result such as ProjectSoapDO, a null in slot 0 passes the cast and
        /// Result returns null, so handlers need their own null check after the error check.
        /// </summary>
        internal createOrReplaceProjectTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class createProjectCompletedEventArgs : SoapCompletedEventArgs<ProjectSoapDO> {
        /// <summary>
        /// The arguments pass straight to the base, which keeps the results array itself and not a
        /// copy; only its first element is ever read, and any later slots are ignored.
        /// </summary>
        internal createProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class createProjectLinkedApp2CompletedEventArgs : SoapCompletedEventArgs<string> {
        /// <summary>
        /// An empty results array makes Result throw IndexOutOfRangeException once the error and
        /// cancellation checks have passed.
        /// </summary>
        internal createProjectLinkedApp2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class createProjectLinkedAppCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal createProjectLinkedAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class createSiteWideLinkedAppCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal createSiteWideLinkedAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class createUserCompletedEventArgs : SoapCompletedEventArgs<UserSoapDO> {
        /// <summary>
        /// Order inside Result matters: RaiseExceptionIfNecessary runs before the index and cast.
        /// With a non-null exception, Result throws TargetInvocationException wrapping it even when
        /// results is null, so a handler can rely on catching that rather than a null-reference
        /// error.
        /// </summary>
        internal createUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class createUserGroupCompletedEventArgs : SoapCompletedEventArgs<UserGroupSoapDO> {
        /// <summary>
        /// With cancelled true and no exception, Result throws InvalidOperationException, while
        /// UserState still returns the userState passed in here.
        /// </summary>
        internal createUserGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class doMandatoryPasswordChangeCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal doMandatoryPasswordChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getApiVersionCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getApiVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getBroadCastMessageCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getBroadCastMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getConfigurationValueCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getConfigurationValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getCurrentUserDataCompletedEventArgs : SoapCompletedEventArgs<UserSoapDO> {
        /// <summary>
        /// Several classes share UserSoapDO as their Result type, yet each stays a distinct class,
        /// so an instance of one cannot be passed where another is expected.
        /// </summary>
        internal getCurrentUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getJSessionBySoapIdCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getJSessionBySoapIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getJSessionIdCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getJSessionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getLinkedApplicationData2CompletedEventArgs : SoapCompletedEventArgs<LinkedApplication2SoapDO> {
        /// <summary>
        /// The 2 and non-2 variants complete with different types, LinkedApplication2SoapDO here
        /// and LinkedApplicationSoapDO just below, so handlers written for one do not compile
        /// against the other's Result.
        /// </summary>
        internal getLinkedApplicationData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getLinkedApplicationDataCompletedEventArgs : SoapCompletedEventArgs<LinkedApplicationSoapDO> {
        internal getLinkedApplicationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getOneTimeTokenCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getOneTimeTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getProjectAccessLevelCompletedEventArgs : SoapCompletedEventArgs<int> {
        /// <summary>
        /// Unboxing needs the exact boxed type: with results = { 3 } Result returns 3, but with
        /// results = { 3L } the unbox to int throws InvalidCastException even though the value
        /// would fit.
        /// </summary>
        internal getProjectAccessLevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getProjectByPathCompletedEventArgs : SoapCompletedEventArgs<ProjectSoapDO> {
        internal getProjectByPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getProjectDiskUsageCompletedEventArgs : SoapCompletedEventArgs<long> {
        /// <summary>
        /// Result is long, so values past int.MaxValue (2147483647), such as 3000000000, come back
        /// intact; a handler storing it in an int must check the range first or the cast wraps.
        /// </summary>
        internal getProjectDiskUsageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getProjectGroupDataCompletedEventArgs : SoapCompletedEventArgs<ProjectGroupSoapDO> {
        internal getProjectGroupDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getProjectGroupMemberListCompletedEventArgs : SoapCompletedEventArgs<ProjectGroupMemberSoapList> {
        /// <summary>
        /// ProjectGroupMemberSoapList's dataRows array may itself be null, so a reader needs two
        /// null checks: Result and then Result.dataRows. Each row's email, fullName and userName
        /// are nullable too.
        /// </summary>
        internal getProjectGroupMemberListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getProjectGroupsForProject1CompletedEventArgs : SoapCompletedEventArgs<ProjectGroupSoapList> {
        internal getProjectGroupsForProject1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getProjectHierarchyPathsCompletedEventArgs : SoapCompletedEventArgs<SoapNamedValues> {
        internal getProjectHierarchyPathsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getProjectListCompletedEventArgs : SoapCompletedEventArgs<ProjectSoapList> {
        /// <summary>
        /// A ProjectSoapList's rows carry id and title strings, so a handler reads, for example,
        /// Result.dataRows[0].title only after checking dataRows for null and for zero length.
        /// </summary>
        internal getProjectListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getSessionIdCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getSessionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserByEmailCompletedEventArgs : SoapCompletedEventArgs<UserSoapDO> {
        internal getUserByEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserByNameCompletedEventArgs : SoapCompletedEventArgs<UserSoapDO> {
        internal getUserByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserData2CompletedEventArgs : SoapCompletedEventArgs<User2SoapDO> {
        internal getUserData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserDataCompletedEventArgs : SoapCompletedEventArgs<UserSoapDO> {
        internal getUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserEffectiveModeCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getUserEffectiveModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserGroupDataCompletedEventArgs : SoapCompletedEventArgs<UserGroupSoapDO> {
        internal getUserGroupDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserGroupListForProjectCompletedEventArgs : SoapCompletedEventArgs<UserGroupSoapList> {
        internal getUserGroupListForProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserGroupListForUserCompletedEventArgs : SoapCompletedEventArgs<UserGroupSoapList> {
        internal getUserGroupListForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserGroupMembersCompletedEventArgs : SoapCompletedEventArgs<UserSoapList> {
        internal getUserGroupMembersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserList2CompletedEventArgs : SoapCompletedEventArgs<User2SoapList> {
        /// <summary>
        /// In User2SoapList rows, superUser is a plain bool and always reads true or false, while
        /// lastLogin is DateTime? and may be null, so only the latter needs a HasValue check.
        /// </summary>
        internal getUserList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getUserSessionBySoapIdCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getUserSessionBySoapIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getVersionCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getVersionInformationListCompletedEventArgs : SoapCompletedEventArgs<VersionInformationSoapList> {
        internal getVersionInformationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class getWebAndSoapSessionIdCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal getWebAndSoapSessionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class hasGeneralPermissionCompletedEventArgs : SoapCompletedEventArgs<bool> {
        internal hasGeneralPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class hasPermission2CompletedEventArgs : SoapCompletedEventArgs<bool> {
        /// <summary>
        /// hasPermission2 and hasPermission both derive from SoapCompletedEventArgs&lt;bool&gt;, so
        /// one helper taking that base type can read the result of either completion.
        /// </summary>
        internal hasPermission2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class hasPermissionCompletedEventArgs : SoapCompletedEventArgs<bool> {
        internal hasPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class hasSitewideRolePermissionCompletedEventArgs : SoapCompletedEventArgs<bool> {
        internal hasSitewideRolePermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class isHostedModeCompletedEventArgs : SoapCompletedEventArgs<bool> {
        internal isHostedModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class isSoapRedirectPostOnlyModeCompletedEventArgs : SoapCompletedEventArgs<bool> {
        internal isSoapRedirectPostOnlyModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class listAttachmentsCompletedEventArgs : SoapCompletedEventArgs<AttachmentSoapList> {
        /// <summary>
        /// The Result here is AttachmentSoapList, whose rows are AttachmentSoapRow, not
        /// Attachment2SoapList, whose rows are Attachment2SoapRow; the two lists are not
        /// interchangeable.
        /// </summary>
        internal listAttachmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class listProjectLinkedApps2CompletedEventArgs : SoapCompletedEventArgs<LinkedApplication2SoapList> {
        internal listProjectLinkedApps2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class listProjectLinkedAppsCompletedEventArgs : SoapCompletedEventArgs<LinkedApplicationSoapList> {
        internal listProjectLinkedAppsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class listSiteWideLinkedAppsCompletedEventArgs : SoapCompletedEventArgs<LinkedApplicationSoapList> {
        /// <summary>
        /// listSiteWideLinkedApps shares LinkedApplicationSoapList with listProjectLinkedApps,
        /// while listProjectLinkedApps2 completes with LinkedApplication2SoapList instead.
        /// </summary>
        internal listSiteWideLinkedAppsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class listUsersWithGeneralPermissionCompletedEventArgs : SoapCompletedEventArgs<UserSoapList> {
        internal listUsersWithGeneralPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class loginAnonymousCompletedEventArgs : SoapCompletedEventArgs<string> {
        /// <summary>
        /// All three login variants complete with a string Result; once the error and cancellation
        /// checks pass, a null in slot 0 simply comes back as null.
        /// </summary>
        internal loginAnonymousCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class loginCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal loginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    public partial class loginWithTokenCompletedEventArgs : SoapCompletedEventArgs<string> {
        internal loginWithTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    /// <summary>
    /// Unlike the classes above, these handlers get plain AsyncCompletedEventArgs with no Result,
    /// so the outcome is known only from Error, Cancelled and UserState. A handler should test
    /// Error and Cancelled before treating the call as done.
    /// </summary>
    public delegate void logoffCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void reindexObjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeProjectGroupAdminsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeProjectGroupMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeProjectMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeProjectsFromProjectGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeUserGroupMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// These delegates share one signature, so one method such as void OnDone(object sender,
    /// AsyncCompletedEventArgs e) can be bound to each of them, though the delegate types
    /// themselves cannot be converted into one another.
    /// </summary>
    public delegate void setLinkedApplicationData2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setLinkedApplicationDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setParentProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setProjectAccessLevelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setProjectGroupDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setProjectQuotaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setUserData2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setUserDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setUserGroupDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// unLockProject differs from the delegates above it: its second parameter is
    /// unLockProjectCompletedEventArgs rather than plain AsyncCompletedEventArgs, so a handler must
    /// match that parameter type.
    /// </summary>
    public delegate void unLockProjectCompletedEventHandler(object sender, unLockProjectCompletedEventArgs e);
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class AttachmentSoapList {
        /// <summary>
        /// With IsNullable set, the SOAP serializer writes a null dataRows as an element marked
        /// null instead of dropping it, and reads that marker back as null. Readers should handle
        /// both a null and a zero-length array.
        /// </summary>
        [SoapElement(IsNullable=true)] public AttachmentSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class AttachmentSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Group2SoapList { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class LinkedApplication2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class LinkedApplication2SoapList {
        /// <summary>
        /// The namespace comes from the Soap60Namespaces.Type constant, the same string the proxy
        /// classes spell out literally. With no TypeName given, the encoded type name is the class
        /// name, so renaming a class changes its name on the wire.
        /// </summary>
        [SoapElement(IsNullable=true)] public LinkedApplication2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class LinkedApplication2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class LinkedApplicationSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class LinkedApplicationSoapList {
        [SoapElement(IsNullable=true)] public LinkedApplicationSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class LinkedApplicationSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Project2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Project2SoapList { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ProjectGroupSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ProjectGroupSoapList {
        [SoapElement(IsNullable=true)] public ProjectGroupSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ProjectGroupSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ProjectSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ProjectSoapList {
        /// <summary>
        /// Rows here are ProjectSoapRow, the only row type in this file whose body declares fields.
        /// </summary>
        [SoapElement(IsNullable=true)] public ProjectSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ProjectSoapRow {
        /// <summary>
        /// Both id and title are nullable strings: an element marked null deserializes to null
        /// rather than an empty string, so comparisons must guard against null.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string title { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SoapFilter { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SoapNamedValues { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class User2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserGroupSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserGroupSoapList {
        /// <summary>
        /// UserGroupSoapList is the Result type of both getUserGroupListForProject and
        /// getUserGroupListForUser, so one row-reading routine can serve both completions.
        /// </summary>
        [SoapElement(IsNullable=true)] public UserGroupSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserGroupSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserSoapList {
        /// <summary>
        /// Returned by getUserGroupMembers and listUsersWithGeneralPermission; it is separate from
        /// User2SoapList, whose User2SoapRow rows carry fields such as lastLogin and superUser.
        /// </summary>
        [SoapElement(IsNullable=true)] public UserSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class VersionInformationSoapList {
        /// <summary>
        /// As with the other lists, check dataRows for null before iterating, since a foreach over
        /// a null array throws NullReferenceException.
        /// </summary>
        [SoapElement(IsNullable=true)] public VersionInformationSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class VersionInformationSoapRow { }
}
