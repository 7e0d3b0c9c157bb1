namespace com.brarevik.ce.soap60.webservices.cemain {
    
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void addProjectGroupAdminsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void addProjectGroupMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void addProjectMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void addProjectsToProjectGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void addUserGroupMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void canReceiveOwnUpdatesCompletedEventHandler(object sender, canReceiveOwnUpdatesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void changeIAObjectTitleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void changePasswordCompletedEventHandler(object sender, changePasswordCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createAssociationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createAssociationWithTitlesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createOrReplaceProjectTemplateCompletedEventHandler(object sender, createOrReplaceProjectTemplateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createProjectCompletedEventHandler(object sender, createProjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createProjectFromTemplateCompletedEventHandler(object sender, createProjectFromTemplateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createProjectGroupCompletedEventHandler(object sender, createProjectGroupCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createProjectLinkedApp2CompletedEventHandler(object sender, createProjectLinkedApp2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createProjectLinkedAppCompletedEventHandler(object sender, createProjectLinkedAppCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createSiteWideLinkedAppCompletedEventHandler(object sender, createSiteWideLinkedAppCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createUserCompletedEventHandler(object sender, createUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void createUserGroupCompletedEventHandler(object sender, createUserGroupCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void deleteAssociationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void deleteAttachmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void deleteLinkedAppCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void deleteProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void deleteProjectGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void deleteUserGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void doMandatoryPasswordChangeCompletedEventHandler(object sender, doMandatoryPasswordChangeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void findProjectsCompletedEventHandler(object sender, findProjectsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void findUsersCompletedEventHandler(object sender, findUsersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getApiVersionCompletedEventHandler(object sender, getApiVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getAssociationListCompletedEventHandler(object sender, getAssociationListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getAuditHistoryListCompletedEventHandler(object sender, getAuditHistoryListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getBroadCastMessageCompletedEventHandler(object sender, getBroadCastMessageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getCommentListCompletedEventHandler(object sender, getCommentListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getConfigurationValueCompletedEventHandler(object sender, getConfigurationValueCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getCurrentTimeCompletedEventHandler(object sender, getCurrentTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getCurrentUserDataCompletedEventHandler(object sender, getCurrentUserDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getJSessionBySoapIdCompletedEventHandler(object sender, getJSessionBySoapIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getJSessionIdCompletedEventHandler(object sender, getJSessionIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getLinkedApplicationData2CompletedEventHandler(object sender, getLinkedApplicationData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getLinkedApplicationDataCompletedEventHandler(object sender, getLinkedApplicationDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getMemberProjectsForProjectGroupCompletedEventHandler(object sender, getMemberProjectsForProjectGroupCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getOneTimeTokenCompletedEventHandler(object sender, getOneTimeTokenCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectAccessLevelCompletedEventHandler(object sender, getProjectAccessLevelCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectByPathCompletedEventHandler(object sender, getProjectByPathCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectDataCompletedEventHandler(object sender, getProjectDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectDiskUsageCompletedEventHandler(object sender, getProjectDiskUsageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectGroupDataCompletedEventHandler(object sender, getProjectGroupDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectGroupMemberListCompletedEventHandler(object sender, getProjectGroupMemberListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectGroupsForProject1CompletedEventHandler(object sender, getProjectGroupsForProject1CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectGroupsForProjectCompletedEventHandler(object sender, getProjectGroupsForProjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectHierarchyPathsCompletedEventHandler(object sender, getProjectHierarchyPathsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectListCompletedEventHandler(object sender, getProjectListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectListForUserCompletedEventHandler(object sender, getProjectListForUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectMemberListCompletedEventHandler(object sender, getProjectMemberListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getProjectQuotaCompletedEventHandler(object sender, getProjectQuotaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getSessionIdCompletedEventHandler(object sender, getSessionIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getSubprojectListCompletedEventHandler(object sender, getSubprojectListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserByEmailCompletedEventHandler(object sender, getUserByEmailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserByNameCompletedEventHandler(object sender, getUserByNameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserData2CompletedEventHandler(object sender, getUserData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserDataCompletedEventHandler(object sender, getUserDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserEffectiveModeCompletedEventHandler(object sender, getUserEffectiveModeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserGroupDataCompletedEventHandler(object sender, getUserGroupDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserGroupListCompletedEventHandler(object sender, getUserGroupListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserGroupListForProjectCompletedEventHandler(object sender, getUserGroupListForProjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserGroupListForUserCompletedEventHandler(object sender, getUserGroupListForUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserGroupMembersCompletedEventHandler(object sender, getUserGroupMembersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserList2CompletedEventHandler(object sender, getUserList2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserListCompletedEventHandler(object sender, getUserListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getUserSessionBySoapIdCompletedEventHandler(object sender, getUserSessionBySoapIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getVersionInformationListCompletedEventHandler(object sender, getVersionInformationListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void getWebAndSoapSessionIdCompletedEventHandler(object sender, getWebAndSoapSessionIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void hasGeneralPermissionCompletedEventHandler(object sender, hasGeneralPermissionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void hasPermission2CompletedEventHandler(object sender, hasPermission2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void hasPermissionCompletedEventHandler(object sender, hasPermissionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void hasSitewideRolePermissionCompletedEventHandler(object sender, hasSitewideRolePermissionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void isHostedModeCompletedEventHandler(object sender, isHostedModeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void isSoapRedirectPostOnlyModeCompletedEventHandler(object sender, isSoapRedirectPostOnlyModeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void keepAliveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listAttachmentsCompletedEventHandler(object sender, listAttachmentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listGroupsWithGeneralPermissionCompletedEventHandler(object sender, listGroupsWithGeneralPermissionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listProjectAdminsCompletedEventHandler(object sender, listProjectAdminsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listProjectGroupsCompletedEventHandler(object sender, listProjectGroupsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listProjectLinkedApps2CompletedEventHandler(object sender, listProjectLinkedApps2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listProjectLinkedAppsCompletedEventHandler(object sender, listProjectLinkedAppsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listSiteWideLinkedAppsCompletedEventHandler(object sender, listSiteWideLinkedAppsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listTemplatesCompletedEventHandler(object sender, listTemplatesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listUsersWithGeneralPermissionCompletedEventHandler(object sender, listUsersWithGeneralPermissionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void listUsersWithPermissionOnObjectCompletedEventHandler(object sender, listUsersWithPermissionOnObjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void lockProjectCompletedEventHandler(object sender, lockProjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void loginAnonymousCompletedEventHandler(object sender, loginAnonymousCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void loginCompletedEventHandler(object sender, loginCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    public delegate void loginWithTokenCompletedEventHandler(object sender, loginWithTokenCompletedEventArgs e);
}
