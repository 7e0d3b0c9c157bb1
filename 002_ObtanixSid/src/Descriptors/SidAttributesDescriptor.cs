/*
 * Reads the root element's attributes into one immutable header object. Each known attribute is
 * matched by name, and anything else except namespace declarations is traced. A missing Identifier
 * makes the constructor throw XmlException. A malformed number or flag is not caught here: the
 * XmlConvert exception propagates to the caller. Equals compares every field, while GetHashCode
 * uses only the identifier, which Equals also requires to match.
 */
using System;
using System.Diagnostics;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// The header of a SID file: the attributes of its root element. Identifier is required;
    /// the schema name (xsi:noNamespaceSchemaLocation, e.g. "Sid19.xsd") is checked by
    /// SidDocument. HandleSize is in bits and defaults to 16; the flags default to false.
    /// </summary>
    public class SidAttributesDescriptor
    {
        /// <summary>
        /// Passed with the identifier text to ApplicationIdentifier as the extension to use for
        /// this kind of file.
        /// </summary>
        private const string DefaultFileExtension = ".sid";

        private string _schema;
        private string _specification;
        private ApplicationIdentifier _identifier;
        /// <summary>
        /// Nullable, so an absent IdentifierAddress stays null and is told apart from an explicit
        /// 0.
        /// </summary>
        private uint? _identifierAddress;
        private string _applicationDescription;
        /// <summary>
        /// Stays 16 unless the root names a HandleSize, and any int that XmlConvert accepts is
        /// taken without a range check.
        /// </summary>
        private int _handleSize = 16;
        private bool _isMostSignificantByteFirst;
        private bool _strictSpecificationCompatibility;

        public SidAttributesDescriptor(XmlNode rootNode)
        {
            foreach (XmlNode attribute in rootNode.Attributes)
            {
                // LocalName is used so the schema attribute matches whatever prefix the file binds
                // to the schema-instance namespace, such as xsi.
                if (attribute.LocalName.Equals("noNamespaceSchemaLocation"))
                    _schema = attribute.Value;
                else if (attribute.Name.Equals("Specification"))
                    _specification = attribute.Value;
                else if (attribute.Name.Equals("Identifier"))
                    _identifier = new ApplicationIdentifier(attribute.Value, DefaultFileExtension);
                else if (attribute.Name.Equals("IdentifierAddress"))
                    _identifierAddress = XmlConvert.ToUInt32(attribute.Value);
                else if (attribute.Name.Equals("ApplicationDescription"))
                    _applicationDescription = attribute.Value;
                else if (attribute.Name.Equals("HandleSize"))
                    _handleSize = XmlConvert.ToInt32(attribute.Value);
                else if (attribute.Name.Equals("IsMostSignificantByteFirst"))
                    _isMostSignificantByteFirst = XmlConvert.ToBoolean(attribute.Value);
                else if (attribute.Name.Equals("StrictSpecificationCompatibility"))
                    _strictSpecificationCompatibility = XmlConvert.ToBoolean(attribute.Value);
                else if (attribute.Prefix != "xmlns" && attribute.Name != "xmlns")
                    Trace.WriteLine(string.Format("Unexpected attribute ({0}) in {1} in SID file.", attribute.Name, rootNode.Name), "SID Parser");
            }
            // The check runs after the loop, so Identifier may appear anywhere among the
            // attributes.
            if (_identifier == null)
            {
                throw new XmlException("Missing required attribute (Identifier) in SID file.");
            }
        }

        public string Schema
        {
            get { return _schema; }
        }

        public string Specification
        {
            get { return _specification; }
        }

        public ApplicationIdentifier Identifier
        {
            get { return _identifier; }
        }

        public uint? IdentifierAddress
        {
            get { return _identifierAddress; }
        }

        public string ApplicationDescription
        {
            get { return _applicationDescription; }
        }

        public int HandleSize
        {
            get { return _handleSize; }
        }

        public bool IsMostSignificantByteFirst
        {
            get { return _isMostSignificantByteFirst; }
        }

        public bool StrictSpecificationCompatibility
        {
            get { return _strictSpecificationCompatibility; }
        }

        public override bool Equals(object obj)
        {
            SidAttributesDescriptor other = obj as SidAttributesDescriptor;
            // Nullable equality treats two absent IdentifierAddress values as equal, and a set
            // value never equals an absent one.
            return other != null && _schema == other._schema && _specification == other._specification &&
                   Equals(_identifier, other._identifier) && _identifierAddress == other._identifierAddress &&
                   _applicationDescription == other._applicationDescription && _handleSize == other._handleSize &&
                   _isMostSignificantByteFirst == other._isMostSignificantByteFirst &&
                   _strictSpecificationCompatibility == other._strictSpecificationCompatibility;
        }

        public override int GetHashCode()
        {
            // _identifier is never null after construction, so this cannot fail on a null
            // identifier, and objects that are Equal share the same hash.
            return _identifier.GetHashCode();
        }
    }
}
