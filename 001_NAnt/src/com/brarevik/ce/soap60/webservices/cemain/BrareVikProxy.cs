using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.brarevik.ce.soap60.webservices.cemain
{

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class ProjectGroupMemberSoapRow
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string email { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string fullName { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string userName { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class ProjectGroupMemberSoapList
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public ProjectGroupMemberSoapRow[] dataRows { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class Attachment2SoapRow
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string attachmentId { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string createdBy { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string createdByFullname { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public DateTime? dateCreated { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string fileName { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string fileSize { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string mimetype { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string rawFileId { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string storedFileId { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string transactionId { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class Attachment2SoapList
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public Attachment2SoapRow[] dataRows { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class User2SoapRow
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string email { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string fullName { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public DateTime? lastLogin { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string licenseType { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string status { get; set; }

        /// <remarks/>
        public bool superUser { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string userName { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class User2SoapList
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public User2SoapRow[] dataRows { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class AuditHistorySoapRow
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string comment { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public DateTime? dateModified { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string modifiedBy { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string modifierFullName { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string newValue { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string oldValue { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string operation { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string propertyName { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class AuditHistorySoapList
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public AuditHistorySoapRow[] dataRows { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class AssociationSoapRow
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string createdBy { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string creatorFullName { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public DateTime? dateCreated { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public DateTime? dateLastModified { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string description { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string originId { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string originTitle { get; set; }

        /// <remarks/>
        public int originVersion { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string targetId { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string targetTitle { get; set; }

        /// <remarks/>
        public int targetVersion { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class AssociationSoapList
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public AssociationSoapRow[] dataRows { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class CommentSoapRow
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string createdBy { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string createdByFullname { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public DateTime? dateCreated { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string description { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string id { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string transactionId { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class CommentSoapList
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public CommentSoapRow[] dataRows { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class ProjectMemberSoapRow
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string email { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string fullName { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string userName { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class ProjectMemberSoapList
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public ProjectMemberSoapRow[] dataRows { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class GroupSoapRow
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string description { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string fullName { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap60/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class GroupSoapList
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public GroupSoapRow[] dataRows { get; set; }
    }
}
