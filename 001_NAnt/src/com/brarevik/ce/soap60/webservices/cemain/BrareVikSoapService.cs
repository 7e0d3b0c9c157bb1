namespace com.brarevik.ce.soap60.webservices.cemain {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BrareVikSoapBinding", Namespace="http://schema.open.collab.net/sfee50/soap60/service")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserGroupSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(User2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(VersionInformationSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinkedApplication2SoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AssociationSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttachmentSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuditHistorySoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommentSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectGroupMemberSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(LinkedApplicationSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectGroupSoapRow))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectMemberSoapRow))]
    public partial class BrareVikSoapService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeUserGroupMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLinkedApplicationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLinkedApplicationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserGroupMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback keepAliveOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoffOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSessionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback findUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBroadCastMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getJSessionBySoapIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserSessionBySoapIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback createSiteWideLinkedAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectLinkedAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectLinkedApp2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getLinkedApplicationData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectAccessLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback getApiVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginAnonymousOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginWithTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback doMandatoryPasswordChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback changePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback findProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback unLockProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectMemberListOperationCompleted;
        
        private System.Threading.SendOrPostCallback listProjectAdminsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserGroupListForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback lockProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAssociationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuditHistoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback reindexObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserEffectiveModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConfigurationValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectByPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUsersWithGeneralPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasSitewideRolePermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectHierarchyPathsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback canReceiveOwnUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserGroupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserGroupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserGroupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserGroupListForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback isHostedModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addProjectsToProjectGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectGroupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProjectGroupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback addProjectGroupAdminsOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeProjectGroupAdminsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectGroupMemberListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectGroupsForProject1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getWebAndSoapSessionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createAssociationWithTitlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback changeIAObjectTitleOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasGeneralPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOneTimeTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback listUsersWithPermissionOnObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback listGroupsWithGeneralPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback isSoapRedirectPostOnlyModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubprojectListOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback createOrReplaceProjectTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getJSessionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteAssociationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback addProjectGroupMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeProjectGroupMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserGroupMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProjectQuotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectQuotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectListForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback listProjectGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMemberProjectsForProjectGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeProjectsFromProjectGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectGroupsForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteProjectGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectDiskUsageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setParentProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProjectDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback listAttachmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback addProjectMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeProjectMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionInformationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createAssociationOperationCompleted;
        
        private System.Threading.SendOrPostCallback listTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProjectAccessLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLinkedApplicationData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteLinkedAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback listSiteWideLinkedAppsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listProjectLinkedAppsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listProjectLinkedApps2OperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProjectFromTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback hasPermission2OperationCompleted;
        
        private getVersionCompletedEventHandler getVersionCompletedEvent;
        
        private getUserDataCompletedEventHandler getUserDataCompletedEvent;
        
        private setUserDataCompletedEventHandler setUserDataCompletedEvent;
        
        private removeUserGroupMemberCompletedEventHandler removeUserGroupMemberCompletedEvent;
        
        private getLinkedApplicationDataCompletedEventHandler getLinkedApplicationDataCompletedEvent;
        
        private setLinkedApplicationDataCompletedEventHandler setLinkedApplicationDataCompletedEvent;
        
        private addUserGroupMemberCompletedEventHandler addUserGroupMemberCompletedEvent;
        
        private loginCompletedEventHandler loginCompletedEvent;
        
        private keepAliveCompletedEventHandler keepAliveCompletedEvent;
        
        private logoffCompletedEventHandler logoffCompletedEvent;
        
        private getSessionIdCompletedEventHandler getSessionIdCompletedEvent;
        
        private createUserCompletedEventHandler createUserCompletedEvent;
        
        private findUsersCompletedEventHandler findUsersCompletedEvent;
        
        private getBroadCastMessageCompletedEventHandler getBroadCastMessageCompletedEvent;
        
        private getJSessionBySoapIdCompletedEventHandler getJSessionBySoapIdCompletedEvent;
        
        private getUserSessionBySoapIdCompletedEventHandler getUserSessionBySoapIdCompletedEvent;
        
        private createSiteWideLinkedAppCompletedEventHandler createSiteWideLinkedAppCompletedEvent;
        
        private createProjectLinkedAppCompletedEventHandler createProjectLinkedAppCompletedEvent;
        
        private createProjectLinkedApp2CompletedEventHandler createProjectLinkedApp2CompletedEvent;
        
        private getLinkedApplicationData2CompletedEventHandler getLinkedApplicationData2CompletedEvent;
        
        private getProjectAccessLevelCompletedEventHandler getProjectAccessLevelCompletedEvent;
        
        private getApiVersionCompletedEventHandler getApiVersionCompletedEvent;
        
        private loginAnonymousCompletedEventHandler loginAnonymousCompletedEvent;
        
        private loginWithTokenCompletedEventHandler loginWithTokenCompletedEvent;
        
        private doMandatoryPasswordChangeCompletedEventHandler doMandatoryPasswordChangeCompletedEvent;
        
        private changePasswordCompletedEventHandler changePasswordCompletedEvent;
        
        private getCommentListCompletedEventHandler getCommentListCompletedEvent;
        
        private findProjectsCompletedEventHandler findProjectsCompletedEvent;
        
        private unLockProjectCompletedEventHandler unLockProjectCompletedEvent;
        
        private getProjectMemberListCompletedEventHandler getProjectMemberListCompletedEvent;
        
        private listProjectAdminsCompletedEventHandler listProjectAdminsCompletedEvent;
        
        private getUserGroupListForProjectCompletedEventHandler getUserGroupListForProjectCompletedEvent;
        
        private hasPermissionCompletedEventHandler hasPermissionCompletedEvent;
        
        private lockProjectCompletedEventHandler lockProjectCompletedEvent;
        
        private getAssociationListCompletedEventHandler getAssociationListCompletedEvent;
        
        private getAuditHistoryListCompletedEventHandler getAuditHistoryListCompletedEvent;
        
        private reindexObjectCompletedEventHandler reindexObjectCompletedEvent;
        
        private getUserEffectiveModeCompletedEventHandler getUserEffectiveModeCompletedEvent;
        
        private getConfigurationValueCompletedEventHandler getConfigurationValueCompletedEvent;
        
        private getProjectByPathCompletedEventHandler getProjectByPathCompletedEvent;
        
        private listUsersWithGeneralPermissionCompletedEventHandler listUsersWithGeneralPermissionCompletedEvent;
        
        private hasSitewideRolePermissionCompletedEventHandler hasSitewideRolePermissionCompletedEvent;
        
        private getProjectHierarchyPathsCompletedEventHandler getProjectHierarchyPathsCompletedEvent;
        
        private getCurrentTimeCompletedEventHandler getCurrentTimeCompletedEvent;
        
        private canReceiveOwnUpdatesCompletedEventHandler canReceiveOwnUpdatesCompletedEvent;
        
        private getUserGroupDataCompletedEventHandler getUserGroupDataCompletedEvent;
        
        private setUserGroupDataCompletedEventHandler setUserGroupDataCompletedEvent;
        
        private getUserGroupListCompletedEventHandler getUserGroupListCompletedEvent;
        
        private getUserGroupListForUserCompletedEventHandler getUserGroupListForUserCompletedEvent;
        
        private getUserData2CompletedEventHandler getUserData2CompletedEvent;
        
        private getUserByNameCompletedEventHandler getUserByNameCompletedEvent;
        
        private setUserData2CompletedEventHandler setUserData2CompletedEvent;
        
        private isHostedModeCompletedEventHandler isHostedModeCompletedEvent;
        
        private addProjectsToProjectGroupCompletedEventHandler addProjectsToProjectGroupCompletedEvent;
        
        private getProjectGroupDataCompletedEventHandler getProjectGroupDataCompletedEvent;
        
        private setProjectGroupDataCompletedEventHandler setProjectGroupDataCompletedEvent;
        
        private addProjectGroupAdminsCompletedEventHandler addProjectGroupAdminsCompletedEvent;
        
        private removeProjectGroupAdminsCompletedEventHandler removeProjectGroupAdminsCompletedEvent;
        
        private getProjectGroupMemberListCompletedEventHandler getProjectGroupMemberListCompletedEvent;
        
        private getProjectGroupsForProject1CompletedEventHandler getProjectGroupsForProject1CompletedEvent;
        
        private getWebAndSoapSessionIdCompletedEventHandler getWebAndSoapSessionIdCompletedEvent;
        
        private getUserList2CompletedEventHandler getUserList2CompletedEvent;
        
        private createAssociationWithTitlesCompletedEventHandler createAssociationWithTitlesCompletedEvent;
        
        private changeIAObjectTitleCompletedEventHandler changeIAObjectTitleCompletedEvent;
        
        private hasGeneralPermissionCompletedEventHandler hasGeneralPermissionCompletedEvent;
        
        private getOneTimeTokenCompletedEventHandler getOneTimeTokenCompletedEvent;
        
        private listUsersWithPermissionOnObjectCompletedEventHandler listUsersWithPermissionOnObjectCompletedEvent;
        
        private listGroupsWithGeneralPermissionCompletedEventHandler listGroupsWithGeneralPermissionCompletedEvent;
        
        private isSoapRedirectPostOnlyModeCompletedEventHandler isSoapRedirectPostOnlyModeCompletedEvent;
        
        private getSubprojectListCompletedEventHandler getSubprojectListCompletedEvent;
        
        private deleteProjectCompletedEventHandler deleteProjectCompletedEvent;
        
        private getProjectListCompletedEventHandler getProjectListCompletedEvent;
        
        private getCurrentUserDataCompletedEventHandler getCurrentUserDataCompletedEvent;
        
        private createOrReplaceProjectTemplateCompletedEventHandler createOrReplaceProjectTemplateCompletedEvent;
        
        private getJSessionIdCompletedEventHandler getJSessionIdCompletedEvent;
        
        private deleteAssociationCompletedEventHandler deleteAssociationCompletedEvent;
        
        private getUserListCompletedEventHandler getUserListCompletedEvent;
        
        private addProjectGroupMemberCompletedEventHandler addProjectGroupMemberCompletedEvent;
        
        private removeProjectGroupMemberCompletedEventHandler removeProjectGroupMemberCompletedEvent;
        
        private getUserGroupMembersCompletedEventHandler getUserGroupMembersCompletedEvent;
        
        private setProjectQuotaCompletedEventHandler setProjectQuotaCompletedEvent;
        
        private getProjectQuotaCompletedEventHandler getProjectQuotaCompletedEvent;
        
        private getProjectListForUserCompletedEventHandler getProjectListForUserCompletedEvent;
        
        private createProjectGroupCompletedEventHandler createProjectGroupCompletedEvent;
        
        private listProjectGroupsCompletedEventHandler listProjectGroupsCompletedEvent;
        
        private getMemberProjectsForProjectGroupCompletedEventHandler getMemberProjectsForProjectGroupCompletedEvent;
        
        private removeProjectsFromProjectGroupCompletedEventHandler removeProjectsFromProjectGroupCompletedEvent;
        
        private getProjectGroupsForProjectCompletedEventHandler getProjectGroupsForProjectCompletedEvent;
        
        private deleteProjectGroupCompletedEventHandler deleteProjectGroupCompletedEvent;
        
        private getProjectDiskUsageCompletedEventHandler getProjectDiskUsageCompletedEvent;
        
        private setParentProjectCompletedEventHandler setParentProjectCompletedEvent;
        
        private getProjectDataCompletedEventHandler getProjectDataCompletedEvent;
        
        private deleteAttachmentCompletedEventHandler deleteAttachmentCompletedEvent;
        
        private listAttachmentsCompletedEventHandler listAttachmentsCompletedEvent;
        
        private createProjectCompletedEventHandler createProjectCompletedEvent;
        
        private addProjectMemberCompletedEventHandler addProjectMemberCompletedEvent;
        
        private removeProjectMemberCompletedEventHandler removeProjectMemberCompletedEvent;
        
        private getVersionInformationListCompletedEventHandler getVersionInformationListCompletedEvent;
        
        private createAssociationCompletedEventHandler createAssociationCompletedEvent;
        
        private listTemplatesCompletedEventHandler listTemplatesCompletedEvent;
        
        private setProjectAccessLevelCompletedEventHandler setProjectAccessLevelCompletedEvent;
        
        private setLinkedApplicationData2CompletedEventHandler setLinkedApplicationData2CompletedEvent;
        
        private deleteLinkedAppCompletedEventHandler deleteLinkedAppCompletedEvent;
        
        private listSiteWideLinkedAppsCompletedEventHandler listSiteWideLinkedAppsCompletedEvent;
        
        private listProjectLinkedAppsCompletedEventHandler listProjectLinkedAppsCompletedEvent;
        
        private listProjectLinkedApps2CompletedEventHandler listProjectLinkedApps2CompletedEvent;
        
        private createUserGroupCompletedEventHandler createUserGroupCompletedEvent;
        
        private deleteUserGroupCompletedEventHandler deleteUserGroupCompletedEvent;
        
        private createProjectFromTemplateCompletedEventHandler createProjectFromTemplateCompletedEvent;
        
        private getUserByEmailCompletedEventHandler getUserByEmailCompletedEvent;
        
        private hasPermission2CompletedEventHandler hasPermission2CompletedEvent;
        
        public BrareVikSoapService() {
            this.Url = "https://ctf.example/ce-soap60/services/BrareVik";
        }
        
        public event getVersionCompletedEventHandler getVersionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getVersionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getVersionCompletedEvent -= value;
            }
        }
        
        public event getUserDataCompletedEventHandler getUserDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getUserDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getUserDataCompletedEvent -= value;
            }
        }
        
        public event setUserDataCompletedEventHandler setUserDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setUserDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setUserDataCompletedEvent -= value;
            }
        }
        
        public event removeUserGroupMemberCompletedEventHandler removeUserGroupMemberCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.removeUserGroupMemberCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.removeUserGroupMemberCompletedEvent -= value;
            }
        }
        
        public event getLinkedApplicationDataCompletedEventHandler getLinkedApplicationDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLinkedApplicationDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLinkedApplicationDataCompletedEvent -= value;
            }
        }
        
        public event setLinkedApplicationDataCompletedEventHandler setLinkedApplicationDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setLinkedApplicationDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setLinkedApplicationDataCompletedEvent -= value;
            }
        }
        
        public event addUserGroupMemberCompletedEventHandler addUserGroupMemberCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addUserGroupMemberCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addUserGroupMemberCompletedEvent -= value;
            }
        }
        
        public event loginCompletedEventHandler loginCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.loginCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.loginCompletedEvent -= value;
            }
        }
        
        public event keepAliveCompletedEventHandler keepAliveCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.keepAliveCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.keepAliveCompletedEvent -= value;
            }
        }
        
        public event logoffCompletedEventHandler logoffCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.logoffCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.logoffCompletedEvent -= value;
            }
        }
        
        public event getSessionIdCompletedEventHandler getSessionIdCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getSessionIdCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getSessionIdCompletedEvent -= value;
            }
        }
        
        public event createUserCompletedEventHandler createUserCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createUserCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createUserCompletedEvent -= value;
            }
        }
        
        public event findUsersCompletedEventHandler findUsersCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.findUsersCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.findUsersCompletedEvent -= value;
            }
        }
        
        public event getBroadCastMessageCompletedEventHandler getBroadCastMessageCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getBroadCastMessageCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getBroadCastMessageCompletedEvent -= value;
            }
        }
        
        public event getJSessionBySoapIdCompletedEventHandler getJSessionBySoapIdCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getJSessionBySoapIdCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getJSessionBySoapIdCompletedEvent -= value;
            }
        }
        
        public event getUserSessionBySoapIdCompletedEventHandler getUserSessionBySoapIdCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getUserSessionBySoapIdCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getUserSessionBySoapIdCompletedEvent -= value;
            }
        }
        
        public event createSiteWideLinkedAppCompletedEventHandler createSiteWideLinkedAppCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createSiteWideLinkedAppCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createSiteWideLinkedAppCompletedEvent -= value;
            }
        }
        
        public event createProjectLinkedAppCompletedEventHandler createProjectLinkedAppCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createProjectLinkedAppCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createProjectLinkedAppCompletedEvent -= value;
            }
        }
        
        public event createProjectLinkedApp2CompletedEventHandler createProjectLinkedApp2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.createProjectLinkedApp2CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.createProjectLinkedApp2CompletedEvent -= value;
            }
        }
        
        public event getLinkedApplicationData2CompletedEventHandler getLinkedApplicationData2Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getLinkedApplicationData2CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getLinkedApplicationData2CompletedEvent -= value;
            }
        }
        
        public event getProjectAccessLevelCompletedEventHandler getProjectAccessLevelCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getProjectAccessLevelCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getProjectAccessLevelCompletedEvent -= value;
            }
        }
        
        public event getApiVersionCompletedEventHandler getApiVersionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getApiVersionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getApiVersionCompletedEvent -= value;
            }
        }
        
        public event loginAnonymousCompletedEventHandler loginAnonymousCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.loginAnonymousCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.loginAnonymousCompletedEvent -= value;
            }
        }
        
        public event loginWithTokenCompletedEventHandler loginWithTokenCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.loginWithTokenCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.loginWithTokenCompletedEvent -= value;
            }
        }
        
        public event doMandatoryPasswordChangeCompletedEventHandler doMandatoryPasswordChangeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.doMandatoryPasswordChangeCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.doMandatoryPasswordChangeCompletedEvent -= value;
            }
        }
        
        public event changePasswordCompletedEventHandler changePasswordCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.changePasswordCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.changePasswordCompletedEvent -= value;
            }
        }
        
        public event getCommentListCompletedEventHandler getCommentListCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getCommentListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getCommentListCompletedEvent -= value;
            }
        }
        
        public event findProjectsCompletedEventHandler findProjectsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.findProjectsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.findProjectsCompletedEvent -= value;
            }
        }
        
        public event unLockProjectCompletedEventHandler unLockProjectCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unLockProjectCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unLockProjectCompletedEvent -= value;
            }
        }
        
        public event getProjectMemberListCompletedEventHandler getProjectMemberListCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getProjectMemberListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getProjectMemberListCompletedEvent -= value;
            }
        }
        
        public event listProjectAdminsCompletedEventHandler listProjectAdminsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.listProjectAdminsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.listProjectAdminsCompletedEvent -= value;
            }
        }
        
        public event getUserGroupListForProjectCompletedEventHandler getUserGroupListForProjectCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getUserGroupListForProjectCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getUserGroupListForProjectCompletedEvent -= value;
            }
        }
        
        public event hasPermissionCompletedEventHandler hasPermissionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.hasPermissionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.hasPermissionCompletedEvent -= value;
            }
        }
        
        public event lockProjectCompletedEventHandler lockProjectCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.lockProjectCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.lockProjectCompletedEvent -= value;
            }
        }
        
        public event getAssociationListCompletedEventHandler getAssociationListCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAssociationListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAssociationListCompletedEvent -= value;
            }
        }
    }
}
