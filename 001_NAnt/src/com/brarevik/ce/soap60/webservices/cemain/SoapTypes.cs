namespace com.brarevik.ce.soap60.webservices.cemain {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    public partial class canReceiveOwnUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal canReceiveOwnUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class changePasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal changePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class createOrReplaceProjectTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createOrReplaceProjectTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((ProjectSoapDO)(this.results[0])); } }
    }
    public partial class createProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((ProjectSoapDO)(this.results[0])); } }
    }
    public partial class createProjectLinkedApp2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createProjectLinkedApp2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class createProjectLinkedAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createProjectLinkedAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class createSiteWideLinkedAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createSiteWideLinkedAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class createUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((UserSoapDO)(this.results[0])); } }
    }
    public partial class createUserGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createUserGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserGroupSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((UserGroupSoapDO)(this.results[0])); } }
    }
    public partial class doMandatoryPasswordChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal doMandatoryPasswordChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getApiVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getApiVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getBroadCastMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getBroadCastMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getConfigurationValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getConfigurationValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getCurrentUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getCurrentUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((UserSoapDO)(this.results[0])); } }
    }
    public partial class getJSessionBySoapIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getJSessionBySoapIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getJSessionIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getJSessionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getLinkedApplicationData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getLinkedApplicationData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public LinkedApplication2SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((LinkedApplication2SoapDO)(this.results[0])); } }
    }
    public partial class getLinkedApplicationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getLinkedApplicationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public LinkedApplicationSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((LinkedApplicationSoapDO)(this.results[0])); } }
    }
    public partial class getOneTimeTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getOneTimeTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getProjectAccessLevelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectAccessLevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class getProjectByPathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectByPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((ProjectSoapDO)(this.results[0])); } }
    }
    public partial class getProjectDiskUsageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectDiskUsageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    public partial class getProjectGroupDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectGroupDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectGroupSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((ProjectGroupSoapDO)(this.results[0])); } }
    }
    public partial class getProjectGroupMemberListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectGroupMemberListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectGroupMemberSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((ProjectGroupMemberSoapList)(this.results[0])); } }
    }
    public partial class getProjectGroupsForProject1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectGroupsForProject1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectGroupSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((ProjectGroupSoapList)(this.results[0])); } }
    }
    public partial class getProjectHierarchyPathsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectHierarchyPathsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SoapNamedValues Result { get { this.RaiseExceptionIfNecessary(); return ((SoapNamedValues)(this.results[0])); } }
    }
    public partial class getProjectListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((ProjectSoapList)(this.results[0])); } }
    }
    public partial class getSessionIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getSessionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getUserByEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserByEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((UserSoapDO)(this.results[0])); } }
    }
    public partial class getUserByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((UserSoapDO)(this.results[0])); } }
    }
    public partial class getUserData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public User2SoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((User2SoapDO)(this.results[0])); } }
    }
    public partial class getUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((UserSoapDO)(this.results[0])); } }
    }
    public partial class getUserEffectiveModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserEffectiveModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getUserGroupDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserGroupDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserGroupSoapDO Result { get { this.RaiseExceptionIfNecessary(); return ((UserGroupSoapDO)(this.results[0])); } }
    }
    public partial class getUserGroupListForProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserGroupListForProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserGroupSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((UserGroupSoapList)(this.results[0])); } }
    }
    public partial class getUserGroupListForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserGroupListForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserGroupSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((UserGroupSoapList)(this.results[0])); } }
    }
    public partial class getUserGroupMembersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserGroupMembersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((UserSoapList)(this.results[0])); } }
    }
    public partial class getUserList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public User2SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((User2SoapList)(this.results[0])); } }
    }
    public partial class getUserSessionBySoapIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserSessionBySoapIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class getVersionInformationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getVersionInformationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public VersionInformationSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((VersionInformationSoapList)(this.results[0])); } }
    }
    public partial class getWebAndSoapSessionIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getWebAndSoapSessionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class hasGeneralPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal hasGeneralPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class hasPermission2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal hasPermission2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class hasPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal hasPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class hasSitewideRolePermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal hasSitewideRolePermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class isHostedModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal isHostedModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class isSoapRedirectPostOnlyModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal isSoapRedirectPostOnlyModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class listAttachmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listAttachmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AttachmentSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((AttachmentSoapList)(this.results[0])); } }
    }
    public partial class listProjectLinkedApps2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listProjectLinkedApps2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public LinkedApplication2SoapList Result { get { this.RaiseExceptionIfNecessary(); return ((LinkedApplication2SoapList)(this.results[0])); } }
    }
    public partial class listProjectLinkedAppsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listProjectLinkedAppsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public LinkedApplicationSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((LinkedApplicationSoapList)(this.results[0])); } }
    }
    public partial class listSiteWideLinkedAppsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listSiteWideLinkedAppsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public LinkedApplicationSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((LinkedApplicationSoapList)(this.results[0])); } }
    }
    public partial class listUsersWithGeneralPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listUsersWithGeneralPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapList Result { get { this.RaiseExceptionIfNecessary(); return ((UserSoapList)(this.results[0])); } }
    }
    public partial class loginAnonymousCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal loginAnonymousCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class loginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal loginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class loginWithTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal loginWithTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public delegate void logoffCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void reindexObjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeProjectGroupAdminsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeProjectGroupMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeProjectMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeProjectsFromProjectGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void removeUserGroupMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setLinkedApplicationData2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setLinkedApplicationDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setParentProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setProjectAccessLevelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setProjectGroupDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setProjectQuotaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setUserData2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setUserDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setUserGroupDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void unLockProjectCompletedEventHandler(object sender, unLockProjectCompletedEventArgs e);
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class AttachmentSoapList {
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
        [SoapElement(IsNullable=true)] public ProjectSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ProjectSoapRow {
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
        [SoapElement(IsNullable=true)] public UserGroupSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserGroupSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserSoapList {
        [SoapElement(IsNullable=true)] public UserSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class UserSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class VersionInformationSoapList {
        [SoapElement(IsNullable=true)] public VersionInformationSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class VersionInformationSoapRow { }
}
