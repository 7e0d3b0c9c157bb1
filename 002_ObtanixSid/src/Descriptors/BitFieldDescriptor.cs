using System;
using System.Collections;
using System.Diagnostics;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Describes a single bit field within an integer data item of a Sid file.
    /// </summary>
    [Serializable]
    internal class BitFieldDescriptor
    {
        private string _name;
        private int _position;
        /// <summary>
        /// A field with no Size attribute is one bit wide; together with no enumeration, that makes
        /// it a boolean.
        /// </summary>
        private int _size = 1;
        private bool _isSigned = true;
        private string _description;
        private string _units;
        private bool _userVisible = true;
        private RangeLimitDescriptor _minimum;
        private RangeLimitDescriptor _maximum;
        private IBitFieldDataTypeDescriptor _dataTypeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="fieldNode">Sid xml node.</param>
        /// <param name="enumerationDescriptors">Enumeration descriptors.</param>
        /// <param name="isBaseSigned">Is the parent data type a signed integer type.</param>
        public BitFieldDescriptor(XmlNode fieldNode, IDictionary enumerationDescriptors, bool isBaseSigned)
        {
            string enumeration = null;
            ParseAttributes(fieldNode, enumAttribute => enumeration = enumAttribute);
            ParseSubElements(fieldNode);
            CreateDataTypeDescriptor(enumeration, enumerationDescriptors, isBaseSigned);
        }

        /// <summary>
        /// Name of the bit field.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Bit field's data type descriptor.
        /// </summary>
        public IBitFieldDataTypeDescriptor DataTypeDescriptor
        {
            get { return _dataTypeDescriptor; }
        }

        /// <summary>
        /// Parses the required and optional attributes of the bitfield node.
        /// </summary>
        /// <param name="fieldNode">Sid xml node.</param>
        /// <param name="setEnumeration">Method for setting the enumeration associated with the bit field.</param>
        private void ParseAttributes(XmlNode fieldNode, Action<string>  setEnumeration)
        {
            bool requiredAttrFound = false;
            foreach (XmlNode attribute in fieldNode.Attributes)
            {
                if (attribute.Name.Equals("Name"))
                    _name = attribute.Value.Replace(".", "..");
                else if (attribute.Name.Equals("Position"))
                {
                    _position = XmlConvert.ToInt32(attribute.Value);
                    requiredAttrFound = true;
                }
                else if (attribute.Name.Equals("Size"))
                    _size = XmlConvert.ToInt32(attribute.Value);
                else if (attribute.Name.Equals("IsSigned"))
                    _isSigned = bool.Parse(attribute.Value);
                else if (attribute.Name.Equals("UserVisible"))
                    _userVisible = bool.Parse(attribute.Value);
                else if (attribute.Name.Equals("Enumeration"))
                    setEnumeration(attribute.Value);
                else
                    Trace.WriteLine("Unexpected attribute in BitField definition.", "SID Parser");
            }
            // Name and Position are both required; a missing one throws an XmlException, not a
            // FormatException.
            if (_name == null || !requiredAttrFound)
                throw new XmlException("Missing required attribute(s)");
        }

        /// <summary>
        /// Parses the sub-elements of the bitfield node.
        /// </summary>
        /// <param name="fieldNode">Sid xml node.</param>
        private void ParseSubElements(XmlNode fieldNode)
        {
            foreach (XmlNode childNode in fieldNode.ChildNodes)
            {
                if (childNode.Name.Equals("Minimum"))
                    _minimum = RangeLimitDescriptor.Parse(childNode, _name);
                else if (childNode.Name.Equals("Maximum"))
                    _maximum = RangeLimitDescriptor.Parse(childNode, _name);
                else if (childNode.Name.Equals("Units"))
                    _units = childNode.InnerText;
                else if (childNode.Name.Equals("Description"))
                    _description = childNode.InnerText;
                else
                    Trace.WriteLine(String.Format("Unsupported Element ({0}) found in Data Item ({1}) in SID file.", childNode.Name, _name), "SID Parser");
            }
        }

        /// <summary>
        /// Create the data type descriptor.
        /// </summary>
        /// <param name="enumeration">Name of the enumeration.</param>
        /// <param name="enumerationDescriptors">Enumeration descriptors.</param>
        /// <param name="isBaseSigned">Is the parent data type a signed integer type.</param>
        private void CreateDataTypeDescriptor(string enumeration, IDictionary enumerationDescriptors, bool isBaseSigned)
        {
            // Only a one-bit field with no Enumeration attribute is a boolean. An empty
            // Enumeration attribute on a one-bit field gives an integer instead.
            if (_size == 1 && enumeration == null)
                _dataTypeDescriptor = new BitFieldBooleanDescriptor(isBaseSigned, new ParameterName(_name), _position);
            else if (String.IsNullOrWhiteSpace(enumeration))
                _dataTypeDescriptor = new BitFieldIntegerDescriptor(_size, _isSigned, new ParameterName(_name), _position);
            else if (enumerationDescriptors.Contains(enumeration))
                _dataTypeDescriptor = new BitFieldEnumeratedIntegerDescriptor(_size, _isSigned, new ParameterName(_name),
                                                                              (EnumerationDescriptor) enumerationDescriptors[enumeration], _position);
            else
                Trace.WriteLine(String.Format("Cannot find Enumeration ({0}) in SID file.", enumeration), "SID Parser");
        }

        /// <summary>
        /// Create a parameter descriptor using the attributes of this bit field descriptor.
        /// This method will be used by the DataItemParser to convert the contents of a bit
        /// field into a stand-alone parameter so it can be used in existing display tools (which
        /// cannot accept an individual bit file as part of a selected data item).
        /// </summary>
        /// <param name="namePrefix">Prefix for the name of the parameter descriptor.</param>
        /// <param name="access">Access to give the parameter descriptor.</param>
        /// <param name="baseInitialValue">The initial value of the structure.</param>
        /// <param name="readSecurityLevel">Read security level.</param>
        /// <param name="writeSecurityLevel">Write security level.</param>
        /// <param name="nonVolatileGroupNumber">The group to which this parameter belongs in non-volatile backups.</param>
        /// <returns>A parameter descriptor representing this bit field.</returns>
        public ParameterDescriptor CreateParameterDescriptor(string namePrefix, AccessType access, TextValue baseInitialValue, int readSecurityLevel, int writeSecurityLevel, uint nonVolatileGroupNumber)
        {
            // A field that is not user-visible is demoted from ReadWrite to HiddenWrite. Other
            // access types stay as they are.
            if (!_userVisible && access == AccessType.ReadWrite)
                access = AccessType.HiddenWrite;
            
            TextValue initialValue = null;
            if (baseInitialValue != null)
                initialValue = access == AccessType.ReadOnly ? null : new TextValue(_dataTypeDescriptor.ExtractFieldValue(baseInitialValue), baseInitialValue.CultureInfo);

            // The name is the prefix, a hyphen, then the field name; for example, prefix "Ctl" and
            // field "Run" give "Ctl-Run".
            return new ParameterDescriptor(namePrefix + "-" + _name, new CommunicationProperties(0, null, null), null, access,
                                           _dataTypeDescriptor.CreateCopy(new ParameterName(namePrefix)),
                                           readSecurityLevel, writeSecurityLevel, initialValue, _minimum, _maximum, _units, _description, nonVolatileGroupNumber);
        }
    }
}
