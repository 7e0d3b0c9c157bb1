/*
 * Declares the SOAP-encoded data classes for the frs service, all under the Soap60Namespaces.Type
 * namespace, for XmlSerializer to map to and from XML. Each list class wraps a nullable dataRows
 * array of its matching row class. PackageSoapRow, ReleaseSoapRow and ReleaseSoapDO hold string
 * properties only.
 */
namespace com.brarevik.ce.soap60.webservices.frs {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Artifact2SoapList {
        /// <summary>
        /// A nil dataRows element is read back as null, not as an empty array, so check for null
        /// before looping.
        /// </summary>
        [SoapElement(IsNullable=true)] public Artifact2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Artifact2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactSoapList {
        [SoapElement(IsNullable=true)] public ArtifactSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ArtifactSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class FrsFileSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class FrsFileSoapList {
        [SoapElement(IsNullable=true)] public FrsFileSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class FrsFileSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PackageSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PackageSoapList {
        [SoapElement(IsNullable=true)] public PackageSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PackageSoapRow {
        /// <summary>
        /// Package rows hold only an id and a title, each of which may be null.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string title { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ReleaseSoapDO {
        /// <summary>
        /// ReleaseSoapDO holds four strings. Each may be null, and a null is then written as a nil
        /// element.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string description { get; set; }
        [SoapElement(IsNullable=true)] public string status { get; set; }
        [SoapElement(IsNullable=true)] public string maturity { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ReleaseSoapList {
        [SoapElement(IsNullable=true)] public ReleaseSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ReleaseSoapRow {
        /// <summary>
        /// The property names are also the XML element names, so renaming id or title changes what
        /// goes over the wire.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string title { get; set; }
    }
}
