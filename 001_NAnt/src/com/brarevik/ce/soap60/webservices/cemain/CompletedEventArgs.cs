using System;

namespace com.brarevik.ce.soap60.webservices.cemain {

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapDO Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapDO)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getSubprojectListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getSubprojectListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectQuotaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectQuotaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectListForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectListForUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class listUsersWithPermissionOnObjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listUsersWithPermissionOnObjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapList Result { get { RaiseExceptionIfNecessary(); return ((UserSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class listGroupsWithGeneralPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listGroupsWithGeneralPermissionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserGroupSoapList Result { get { RaiseExceptionIfNecessary(); return ((UserGroupSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class findUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal findUsersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapList Result { get { RaiseExceptionIfNecessary(); return ((UserSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class createProjectGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createProjectGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectGroupSoapDO Result { get { RaiseExceptionIfNecessary(); return ((ProjectGroupSoapDO)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class listProjectGroupsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listProjectGroupsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectGroupSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectGroupSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getMemberProjectsForProjectGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getMemberProjectsForProjectGroupCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectGroupsForProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectGroupsForProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectGroupSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectGroupSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getUserListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapList Result { get { RaiseExceptionIfNecessary(); return ((UserSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class createProjectFromTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createProjectFromTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapDO Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapDO)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class listTemplatesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getUserProjectListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserProjectListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getCurrentTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getCurrentTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public long Result { get { RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getGroupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserGroupSoapList Result { get { RaiseExceptionIfNecessary(); return ((UserGroupSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class findProjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal findProjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectMemberListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectMemberListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectMemberSoapList Result { get { RaiseExceptionIfNecessary(); return ((ProjectMemberSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getCommentListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getCommentListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public CommentSoapList Result { get { RaiseExceptionIfNecessary(); return ((CommentSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getAssociationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAssociationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AssociationSoapList Result { get { RaiseExceptionIfNecessary(); return ((AssociationSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getAuditHistoryListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAuditHistoryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AuditHistorySoapList Result { get { RaiseExceptionIfNecessary(); return ((AuditHistorySoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectGroupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectGroupListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GroupSoapList Result { get { RaiseExceptionIfNecessary(); return ((GroupSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getGroupList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getGroupList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Group2SoapList Result { get { RaiseExceptionIfNecessary(); return ((Group2SoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getUserGroupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserGroupListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GroupSoapList Result { get { RaiseExceptionIfNecessary(); return ((GroupSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectListWithHierarchyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectListWithHierarchyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Project2SoapList Result { get { RaiseExceptionIfNecessary(); return ((Project2SoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getUserProjectListWithHierarchyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUserProjectListWithHierarchyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Project2SoapList Result { get { RaiseExceptionIfNecessary(); return ((Project2SoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectListForUserWithHierarchyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectListForUserWithHierarchyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Project2SoapList Result { get { RaiseExceptionIfNecessary(); return ((Project2SoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectsForUserWithHierarchyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectsForUserWithHierarchyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Project2SoapList Result { get { RaiseExceptionIfNecessary(); return ((Project2SoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class findProjects2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal findProjects2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Project2SoapList Result { get { RaiseExceptionIfNecessary(); return ((Project2SoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class lockProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal lockProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapDO Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapDO)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class unLockProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal unLockProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ProjectSoapDO Result { get { RaiseExceptionIfNecessary(); return ((ProjectSoapDO)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class getProjectData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProjectData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Project2SoapDO Result { get { RaiseExceptionIfNecessary(); return ((Project2SoapDO)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class listProjectAdminsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listProjectAdminsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UserSoapList Result { get { RaiseExceptionIfNecessary(); return ((UserSoapList)(this.results[0])); } }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    public class listProjectAdmins2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal listProjectAdmins2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public User2SoapList Result { get { RaiseExceptionIfNecessary(); return ((User2SoapList)(this.results[0])); } }
    }

}
