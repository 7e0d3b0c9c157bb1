using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SourceForge
{

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap50/type")]
    [SoapInclude(typeof(ItemSoapDO))]
    [SoapInclude(typeof(DocumentFolderSoapDO))]
    [SoapInclude(typeof(DocumentSoapDO))]
    [SoapInclude(typeof(TrackerFieldSoapDO))]
    [SoapInclude(typeof(FrsFileSoapDO))]
    [SoapInclude(typeof(FolderSoapDO))]
    [SoapInclude(typeof(TrackerSoapDO))]
    [SoapInclude(typeof(PackageSoapDO))]
    [SoapInclude(typeof(PlanningFolderSoapDO))]
    [SoapInclude(typeof(PlanningFolderSummarySoapDO))]
    [SoapInclude(typeof(PlanningFolderSummary2SoapDO))]
    [SoapInclude(typeof(PlanningFolder2SoapDO))]
    [SoapInclude(typeof(ProjectGroupSoapDO))]
    [SoapInclude(typeof(ProjectSoapDO))]
    [SoapInclude(typeof(ReleaseSoapDO))]
    [SoapInclude(typeof(DocumentReviewSoapDO))]
    [SoapInclude(typeof(Project2SoapDO))]
    [SoapInclude(typeof(User2SoapDO))]
    [SoapInclude(typeof(UserSoapDO))]
    [SoapInclude(typeof(GroupSoapDO))]
    [SoapInclude(typeof(TrackerField3SoapDO))]
    [SoapInclude(typeof(TrackerField2SoapDO))]
    [SoapInclude(typeof(Artifact3SoapDO))]
    [SoapInclude(typeof(Artifact2SoapDO))]
    [SoapInclude(typeof(ArtifactSoapDO))]
    [SoapInclude(typeof(Tracker2SoapDO))]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    public abstract class ObjectSoapDO
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string createdBy { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public DateTime? createdDate { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string id { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string lastModifiedBy { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public DateTime? lastModifiedDate { get; set; }

        /// <remarks/>
        public int version { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [SoapType(Namespace = "http://schema.open.collab.net/sfee50/soap50/type")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    public class GroupSoapDO : ObjectSoapDO
    {
        /// <remarks/>
        [SoapElement(IsNullable = true)] public string description { get; set; }

        /// <remarks/>
        [SoapElement(IsNullable = true)] public string fullName { get; set; }
    }
}
