namespace com.brarevik.ce.soap60.webservices.cemain {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(com.brarevik.ce.soap60.webservices.cemain.AssociationSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttachmentSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuditHistorySoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommentSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinkedApplicationSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinkedApplication2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectGroupSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectGroupMemberSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectMemberSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(User2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserGroupSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VersionInformationSoapRow))]
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event getAuditHistoryListCompletedEventHandler getAuditHistoryListCompleted;
        
        /// <remarks/>
        public event reindexObjectCompletedEventHandler reindexObjectCompleted;
        
        /// <remarks/>
        public event getUserEffectiveModeCompletedEventHandler getUserEffectiveModeCompleted;
        
        /// <remarks/>
        public event getConfigurationValueCompletedEventHandler getConfigurationValueCompleted;
        
        /// <remarks/>
        public event getProjectByPathCompletedEventHandler getProjectByPathCompleted;
        
        /// <remarks/>
        public event listUsersWithGeneralPermissionCompletedEventHandler listUsersWithGeneralPermissionCompleted;
        
        /// <remarks/>
        public event hasSitewideRolePermissionCompletedEventHandler hasSitewideRolePermissionCompleted;
        
        /// <remarks/>
        public event getProjectHierarchyPathsCompletedEventHandler getProjectHierarchyPathsCompleted;
        
        /// <remarks/>
        public event getCurrentTimeCompletedEventHandler getCurrentTimeCompleted;
        
        /// <remarks/>
        public event canReceiveOwnUpdatesCompletedEventHandler canReceiveOwnUpdatesCompleted;
        
        /// <remarks/>
        public event getUserGroupDataCompletedEventHandler getUserGroupDataCompleted;
        
        /// <remarks/>
        public event setUserGroupDataCompletedEventHandler setUserGroupDataCompleted;
        
        /// <remarks/>
        public event getUserGroupListCompletedEventHandler getUserGroupListCompleted;
        
        /// <remarks/>
        public event getUserGroupListForUserCompletedEventHandler getUserGroupListForUserCompleted;
        
        /// <remarks/>
        public event getUserData2CompletedEventHandler getUserData2Completed;
        
        /// <remarks/>
        public event getUserByNameCompletedEventHandler getUserByNameCompleted;
        
        /// <remarks/>
        public event setUserData2CompletedEventHandler setUserData2Completed;
        
        /// <remarks/>
        public event isHostedModeCompletedEventHandler isHostedModeCompleted;
        
        /// <remarks/>
        public event addProjectsToProjectGroupCompletedEventHandler addProjectsToProjectGroupCompleted;
        
        /// <remarks/>
        public event getProjectGroupDataCompletedEventHandler getProjectGroupDataCompleted;
        
        /// <remarks/>
        public event setProjectGroupDataCompletedEventHandler setProjectGroupDataCompleted;
        
        /// <remarks/>
        public event addProjectGroupAdminsCompletedEventHandler addProjectGroupAdminsCompleted;
        
        /// <remarks/>
        public event removeProjectGroupAdminsCompletedEventHandler removeProjectGroupAdminsCompleted;
        
        /// <remarks/>
        public event getProjectGroupMemberListCompletedEventHandler getProjectGroupMemberListCompleted;
        
        /// <remarks/>
        public event getProjectGroupsForProject1CompletedEventHandler getProjectGroupsForProject1Completed;
        
        /// <remarks/>
        public event getWebAndSoapSessionIdCompletedEventHandler getWebAndSoapSessionIdCompleted;
        
        /// <remarks/>
        public event getUserList2CompletedEventHandler getUserList2Completed;
        
        /// <remarks/>
        public event createAssociationWithTitlesCompletedEventHandler createAssociationWithTitlesCompleted;
        
        /// <remarks/>
        public event changeIAObjectTitleCompletedEventHandler changeIAObjectTitleCompleted;
        
        /// <remarks/>
        public event hasGeneralPermissionCompletedEventHandler hasGeneralPermissionCompleted;
        
        /// <remarks/>
        public event getOneTimeTokenCompletedEventHandler getOneTimeTokenCompleted;
        
        /// <remarks/>
        public event listUsersWithPermissionOnObjectCompletedEventHandler listUsersWithPermissionOnObjectCompleted;
        
        /// <remarks/>
        public event listGroupsWithGeneralPermissionCompletedEventHandler listGroupsWithGeneralPermissionCompleted;
        
        /// <remarks/>
        public event isSoapRedirectPostOnlyModeCompletedEventHandler isSoapRedirectPostOnlyModeCompleted;
        
        /// <remarks/>
        public event getSubprojectListCompletedEventHandler getSubprojectListCompleted;
        
        /// <remarks/>
        public event deleteProjectCompletedEventHandler deleteProjectCompleted;
        
        /// <remarks/>
        public event getProjectListCompletedEventHandler getProjectListCompleted;
        
        /// <remarks/>
        public event getCurrentUserDataCompletedEventHandler getCurrentUserDataCompleted;
        
        /// <remarks/>
        public event createOrReplaceProjectTemplateCompletedEventHandler createOrReplaceProjectTemplateCompleted;
        
        /// <remarks/>
        public event getJSessionIdCompletedEventHandler getJSessionIdCompleted;
        
        /// <remarks/>
        public event deleteAssociationCompletedEventHandler deleteAssociationCompleted;
        
        /// <remarks/>
        public event getUserListCompletedEventHandler getUserListCompleted;
        
        /// <remarks/>
        public event addProjectGroupMemberCompletedEventHandler addProjectGroupMemberCompleted;
        
        /// <remarks/>
        public event removeProjectGroupMemberCompletedEventHandler removeProjectGroupMemberCompleted;
        
        /// <remarks/>
        public event getUserGroupMembersCompletedEventHandler getUserGroupMembersCompleted;
        
        /// <remarks/>
        public event setProjectQuotaCompletedEventHandler setProjectQuotaCompleted;
        
        /// <remarks/>
        public event getProjectQuotaCompletedEventHandler getProjectQuotaCompleted;
        
        /// <remarks/>
        public event getProjectListForUserCompletedEventHandler getProjectListForUserCompleted;
        
        /// <remarks/>
        public event createProjectGroupCompletedEventHandler createProjectGroupCompleted;
        
        /// <remarks/>
        public event listProjectGroupsCompletedEventHandler listProjectGroupsCompleted;
        
        /// <remarks/>
        public event getMemberProjectsForProjectGroupCompletedEventHandler getMemberProjectsForProjectGroupCompleted;
        
        /// <remarks/>
        public event removeProjectsFromProjectGroupCompletedEventHandler removeProjectsFromProjectGroupCompleted;
        
        /// <remarks/>
        public event getProjectGroupsForProjectCompletedEventHandler getProjectGroupsForProjectCompleted;
        
        /// <remarks/>
        public event deleteProjectGroupCompletedEventHandler deleteProjectGroupCompleted;
        
        /// <remarks/>
        public event getProjectDiskUsageCompletedEventHandler getProjectDiskUsageCompleted;
        
        /// <remarks/>
        public event setParentProjectCompletedEventHandler setParentProjectCompleted;
        
        /// <remarks/>
        public event getProjectDataCompletedEventHandler getProjectDataCompleted;
        
        /// <remarks/>
        public event deleteAttachmentCompletedEventHandler deleteAttachmentCompleted;
        
        /// <remarks/>
        public event listAttachmentsCompletedEventHandler listAttachmentsCompleted;
        
        /// <remarks/>
        public event createProjectCompletedEventHandler createProjectCompleted;
        
        /// <remarks/>
        public event addProjectMemberCompletedEventHandler addProjectMemberCompleted;
        
        /// <remarks/>
        public event removeProjectMemberCompletedEventHandler removeProjectMemberCompleted;
        
        /// <remarks/>
        public event getVersionInformationListCompletedEventHandler getVersionInformationListCompleted;
        
        /// <remarks/>
        public event createAssociationCompletedEventHandler createAssociationCompleted;
        
        /// <remarks/>
        public event listTemplatesCompletedEventHandler listTemplatesCompleted;
        
        /// <remarks/>
        public event setProjectAccessLevelCompletedEventHandler setProjectAccessLevelCompleted;
        
        /// <remarks/>
        public event setLinkedApplicationData2CompletedEventHandler setLinkedApplicationData2Completed;
        
        /// <remarks/>
        public event deleteLinkedAppCompletedEventHandler deleteLinkedAppCompleted;
        
        /// <remarks/>
        public event listSiteWideLinkedAppsCompletedEventHandler listSiteWideLinkedAppsCompleted;
        
        /// <remarks/>
        public event listProjectLinkedAppsCompletedEventHandler listProjectLinkedAppsCompleted;
    }
}
