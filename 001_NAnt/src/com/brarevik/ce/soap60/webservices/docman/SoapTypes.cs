/*
 * Declares the SOAP-encoded data shapes for the document-management service, which XmlSerializer
 * maps to and from XML through the SoapType and SoapElement attributes. Every class here uses the
 * XML namespace held in Soap60Namespaces.Type. Each list class wraps a dataRows array of its
 * matching row class, and the row and filter classes hold plain scalar properties. The fault
 * classes and several DO and row classes are declared partial with empty bodies. Nothing here runs
 * logic; data moves only through property get and set while a message is read or written.
 */
namespace com.brarevik.ce.soap60.webservices.docman {
    using System.Xml.Serialization;
    using com.brarevik.ce.soap60.types;

    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class CannotDeleteDocumentVersionFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DependencyViolationFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Document2SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Document2SoapList {
        /// <summary>
        /// dataRows is marked IsNullable, so a null array is written as an xsi:nil element, and a
        /// nil element is read back as null rather than as an empty array; code that loops over the
        /// rows must check for null first.
        /// </summary>
        [SoapElement(IsNullable=true)] public Document2SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Document2SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Document3SoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Document3SoapList {
        /// <summary>
        /// This has the same list shape as Document2SoapList but is typed to Document3SoapRow. With
        /// no ElementName given, the property name is also the XML element name, so renaming
        /// dataRows changes the wire format.
        /// </summary>
        [SoapElement(IsNullable=true)] public Document3SoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class Document3SoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentFolderFieldSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentFolderFieldValueSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentFolderSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentFolderSoapList {
        /// <summary>
        /// Null and empty are different on the wire: null becomes a nil element, while an empty
        /// array becomes an element with no items.
        /// </summary>
        [SoapElement(IsNullable=true)] public DocumentFolderSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentFolderSoapRow {
        /// <summary>
        /// A folder row holds only an id and a title. Either string may come back as null when the
        /// message carries a nil element.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string title { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentReviewSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentReviewSoapList {
        [SoapElement(IsNullable=true)] public DocumentReviewSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentReviewSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentSoapDO { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentSoapList {
        /// <summary>
        /// Holds the rows of a document list, where each row is a DocumentSoapRow as declared
        /// below.
        /// </summary>
        [SoapElement(IsNullable=true)] public DocumentSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class DocumentSoapRow {
        /// <summary>
        /// These lowercase property names are used as the XML element names, so their spelling must
        /// match what the service sends.
        /// </summary>
        [SoapElement(IsNullable=true)] public string id { get; set; }
        [SoapElement(IsNullable=true)] public string title { get; set; }
        [SoapElement(IsNullable=true)] public string description { get; set; }
        [SoapElement(IsNullable=true)] public string fileName { get; set; }
        /// <summary>
        /// fileSize and currentVersion are value types without SoapElement, so they can never be
        /// nil. If the element is absent when reading, the property keeps its default of 0, which
        /// cannot be told apart from a real zero.
        /// </summary>
        public long fileSize { get; set; }
        public int currentVersion { get; set; }
        [SoapElement(IsNullable=true)] public string createdBy { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; combined with IsNullable lets a missing date travel as a nil
        /// element and come back as null, unlike fileSize above.
        /// </summary>
        [SoapElement(IsNullable=true)] public System.Nullable<System.DateTime> dateCreated { get; set; }
        [SoapElement(IsNullable=true)] public string lastModifiedBy { get; set; }
        [SoapElement(IsNullable=true)] public string lastModifiedByFullName { get; set; }
        [SoapElement(IsNullable=true)] public System.Nullable<System.DateTime> dateLastModified { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class IllegalArgumentFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InvalidAssociationFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InvalidDocumentContentFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InvalidFilterFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InvalidOperationFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class InvalidSessionFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class NoSuchObjectFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class NoSuchVersionFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class ObjectAlreadyExistsFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class OrderedDocumentFolderFieldSoapList {
        [SoapElement(IsNullable=true)] public OrderedDocumentFolderFieldSoapRow[] dataRows { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class OrderedDocumentFolderFieldSoapRow { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class PermissionDeniedFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SearchQuerySyntaxFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SoapFieldValues { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SoapFilter {
        /// <summary>
        /// A filter is a name and value pair of strings. Either one may be null, and a null is
        /// written as a nil element.
        /// </summary>
        [SoapElement(IsNullable=true)] public string name { get; set; }
        [SoapElement(IsNullable=true)] public string value { get; set; }
    }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SoapNamedValues { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class SystemFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class VersionMismatchFault { }
    [SoapType(Namespace=Soap60Namespaces.Type)]
    public partial class WorkflowViolationFault { }
}
