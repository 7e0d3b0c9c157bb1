/*
 * Turns one data item XML element into a ParameterDescriptor and files it, under the prefixed
 * name, in the array or parameter dictionary the caller supplies. ParseDataItem runs three steps
 * in a fixed order: attributes first (name, handle, access, visibility, address), then the child
 * elements after the first, then the first child as the data type. Later steps read fields that
 * earlier ones fill. It then adjusts the initial value, access and range limits from the resolved
 * type before building the descriptor. Bit-vector and bit-field types add descriptors for their
 * fields through a shared list. Exceptions from these steps are logged and not rethrown, so an
 * item that fails before the Add calls stays out of the dictionaries.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace Obtanix.Sid {
    internal class DataItemParser {
        private readonly XmlNode _dataItemNode;
        /// <summary>
        /// Decoded from the Name attribute with every dot doubled; it stays null until that
        /// attribute is read, and if the attribute is absent the item is rejected.
        /// </summary>
        private string _name;
        /// <summary>
        /// Set from the Handle attribute, then replaced by a CommunicationProperties child if there
        /// is one, because sub-elements are parsed after attributes; the item is rejected if
        /// neither supplies a value.
        /// </summary>
        private Descriptors.CommunicationProperties _communicationProperties;
        /// <summary>
        /// Keeps the default AccessType value when there is no Access attribute; visibility and
        /// string write capacity can later change it to HiddenWrite or ReadOnly.
        /// </summary>
        private AccessType _access;
        /// <summary>
        /// Raw text of the InitialValue child; it becomes a typed value only after the data type is
        /// known.
        /// </summary>
        private string _initialValue;
        /// <summary>
        /// Null unless a Minimum child is given; enumerated types fill in a missing limit from
        /// their defaults.
        /// </summary>
        private Descriptors.RangeLimitDescriptor _minimum;
        private Descriptors.RangeLimitDescriptor _maximum;
        private string _units;
        /// <summary>
        /// Copied from the SecurityParser after all Security children are read; it is 0 when there
        /// are none.
        /// </summary>
        private int _readSecurityLevel;
        private int _writeSecurityLevel;
        private string _description;
        private uint _nonVolatileGroupNumber;
        private Descriptors.IDataTypeDescriptor _dataTypeDescriptor;
        /// <summary>
        /// Receives the descriptor when the resolved type is an array; _parameterDescriptors gets
        /// every other type plus the bit-field entries. Both are owned by the caller and keyed by
        /// prefixed name, so a duplicate name makes Add throw and the item is logged as an error.
        /// </summary>
        private readonly IDictionary _arrayDescriptors;
        private readonly IDictionary _parameterDescriptors;
        private readonly IDictionary _enumerationDescriptors;
        /// <summary>
        /// Prepended to the item name for every descriptor built here, bit-field ones included; the
        /// shorter constructor passes an empty prefix.
        /// </summary>
        private readonly string _namePrefix;
        private Descriptors.ExpressionDescriptor _expressionDescriptor;
        private string _schemaVersion;
        /// <summary>
        /// Filled by the bit-vector parser or a bit-fields descriptor during ParseDataType, then
        /// added to _parameterDescriptors after the item's own descriptor.
        /// </summary>
        private List<Descriptors.ParameterDescriptor> _bitFieldParameterDescriptors = new List<Descriptors.ParameterDescriptor>();

        public DataItemParser(string schemaVersion, XmlNode dataItemNode, IDictionary arrayDescriptors, IDictionary parameterDescriptors, IDictionary enumerationDescriptors)
            : this(schemaVersion, dataItemNode, arrayDescriptors, parameterDescriptors, enumerationDescriptors, string.Empty)
        {
        }

        public DataItemParser(string schemaVersion, XmlNode dataItemNode, IDictionary arrayDescriptors, IDictionary parameterDescriptors, IDictionary enumerationDescriptors, string namePrefix)
        {
            _schemaVersion = schemaVersion;
            _dataItemNode = dataItemNode;
            _arrayDescriptors = arrayDescriptors;
            _parameterDescriptors = parameterDescriptors;
            _enumerationDescriptors = enumerationDescriptors;
            _namePrefix = namePrefix;
        }

        public void ParseDataItem()
        {
            try
            {
                // Attributes come first because _name and _access feed the log context and the
                // later steps.
                ParseAttributes();

                // Must run before ParseDataType, which passes the initial value, security levels,
                // group number and expression gathered here to the type parsers.
                ParseSubElements();

                ParseDataType();

                // Parse the initial value with the final data type
                TextValue initialValue = null;
                if (_initialValue != null)
                {
                    try
                    {
                        // If the type rejects the initial value with ArgumentException, the value
                        // is logged and dropped and the item is still built without one; other
                        // exceptions reach the outer catch.
                        initialValue = _dataTypeDescriptor.CreateValue(_initialValue);
                    }
                    catch (ArgumentException)
                    {
                        Trace.WriteLine(string.Format("Invalid initial value in Data Item element ({0})", _name), "SID Parser");
                    }
                }

                // If this is a read-only string, change the access to readonly
                if (_dataTypeDescriptor.GetType() == typeof(Descriptors.StringDescriptor) &&
                    !((Descriptors.StringDescriptor)_dataTypeDescriptor).HasWriteCapacity)
                {
                    // The exact-type check does not match subclasses of StringDescriptor; a string
                    // without write capacity becomes ReadOnly even if the Access attribute allowed
                    // writing.
                    _access = AccessType.ReadOnly;
                }
                
                // Enumerations have default default min and max limits that
                // need to be set correctly.
                if (_dataTypeDescriptor.GetType() == typeof(Obtanix.Sid.Descriptors.EnumeratedIntegerDescriptor))
                {
                    // Limits from Minimum and Maximum children take precedence; only a missing
                    // limit takes the enumeration's default.
                    if (_minimum == null)
                    {
                        _minimum = _dataTypeDescriptor.DefaultMinimumRangeLimit();
                    }

                    if (_maximum == null)
                    {
                        _maximum = _dataTypeDescriptor.DefaultMaximumRangeLimit();
                    }

                    if (initialValue != null)
                    {
                        // The stored initial value becomes the enumeration's name for the parsed
                        // value, not the text CreateValue returned.
                        initialValue = new TextValue(((Descriptors.EnumeratedIntegerDescriptor)_dataTypeDescriptor).Enumeration.GetName(initialValue));
                    }
                }

                Descriptors.ParameterDescriptor parameterDescriptor = new Descriptors.ParameterDescriptor(_namePrefix + _name, _communicationProperties, _address, _access,
                    _dataTypeDescriptor, _readSecurityLevel, _writeSecurityLevel, initialValue, _minimum, _maximum, _expressionDescriptor, _units, _description, _nonVolatileGroupNumber);

                // Array types go only to the array dictionary; all other types go to the parameter
                // dictionary.
                if (_dataTypeDescriptor is Descriptors.IArrayDescriptor)
                {
                    _arrayDescriptors.Add(parameterDescriptor.Name, parameterDescriptor);
                }
                else
                {
                    _parameterDescriptors.Add(parameterDescriptor.Name, parameterDescriptor);
                }

                // Bit-field entries are added after the item's own descriptor, so a duplicate name
                // among them leaves that descriptor already added.
                foreach (Descriptors.ParameterDescriptor bitFieldParameterDescriptor in _bitFieldParameterDescriptors)
                {
                    _parameterDescriptors.Add(bitFieldParameterDescriptor.Name, bitFieldParameterDescriptor);
                }
            }
            catch (Exception ex)
            {
                // _name is still null here when the Name attribute was missing.
                Trace.WriteLine(string.Format("Error in Data Item element ({0}): {1}", _name, ex.Message), "SID Parser");
            }
        }

        /// <summary>
        /// Stays null unless an Address attribute is present, and is passed to the descriptor
        /// unchanged.
        /// </summary>
        private uint? _address = null;

        private void ParseAttributes()
        {
            bool userVisible = true;
             
            foreach (XmlNode attribute in _dataItemNode.Attributes)
            {
                // Data Item Name
                if (attribute.Name.Equals("Name"))
                {
                    _name = XmlConvert.DecodeName(attribute.Value);
                    // Dots are doubled after decoding, e.g. Name "Pump.Speed" becomes
                    // "Pump..Speed".
                    _name = _name.Replace(".", "..");
                }
                // Communication Properties
                else if (attribute.Name.Equals("Handle"))
                {
                    // Holds only the handle, with no other communication settings; a
                    // CommunicationProperties child parsed later replaces it.
                    _communicationProperties = new Descriptors.CommunicationProperties(XmlConvert.ToUInt32(attribute.Value), null, null);
                }
                // Access Right
                else if (attribute.Name.Equals("Access"))
                {
                    // The context label uses the name read so far, which is empty if Access comes
                    // before Name.
                    _access = AccessTypeFunctions.Parse(attribute, string.Format("Data Item ({0})", _name));
                }
                else if (attribute.Name.Equals("UserVisible"))
                {
                    userVisible = XmlConvert.ToBoolean(attribute.Value);
                }
                else if (attribute.Name.Equals("Address"))
                {
                    _address = XmlConvert.ToUInt32(attribute.Value);
                }
                else
                {
                    Trace.WriteLine(string.Format("Unexpected attribute ({0}) in Data Item ({1}) in SID file.", attribute.Name, _name), "SID Parser");
                }
            }

            if (_name == null)
            {
                throw new XmlException("Missing required attribute(s)");
            }

            // If it isn't visible, change to hidden write.
            if (!userVisible && _access == AccessType.ReadWrite)
            {
                // Only ReadWrite is changed; a hidden item with any other access keeps it.
                _access = AccessType.HiddenWrite;
            }
        }

        private void ParseDataType()
        {
            // The first child is always taken as the data type; an item with no children fails
            // here and is logged by ParseDataItem.
            if (_dataItemNode.FirstChild.Name.Equals("BitVector"))
            {
                // Initial text that is empty or whitespace is passed as null, so the bit fields
                // get no initial value.
                BitVectorParser bitVectorParser = new BitVectorParser(
                    _namePrefix + _name, _access, string.IsNullOrWhiteSpace(_initialValue) ? null : new TextValue(_initialValue), 
                    _readSecurityLevel, _writeSecurityLevel, _nonVolatileGroupNumber, _bitFieldParameterDescriptors);

                _dataTypeDescriptor = bitVectorParser.ParseDataType(_dataItemNode.FirstChild);
            }
            else
            {
                DataTypeParser dataTypeParser = new DataTypeParser(_schemaVersion, _enumerationDescriptors);
                _dataTypeDescriptor = dataTypeParser.ParseDataType(_dataItemNode.FirstChild, _expressionDescriptor);
            }

            if (_dataTypeDescriptor == null)
            {
                // Reached when the chosen type parser returns null for the element.
                throw new XmlException("Unsupported Data Type");
            }

            // Checked after both paths, so a bit-fields type returned by DataTypeParser also adds
            // its field descriptors to the shared list.
            if (_dataTypeDescriptor is Descriptors.BitFieldsDescriptor)
            {
                (_dataTypeDescriptor as Descriptors.BitFieldsDescriptor).CreateParameterDescriptors(
                    _namePrefix + _name, _access, string.IsNullOrWhiteSpace(_initialValue) ? null : new TextValue(_initialValue), 
                    _readSecurityLevel, _writeSecurityLevel, _nonVolatileGroupNumber, _bitFieldParameterDescriptors);
            }
        }

        private void ParseSubElements()
        {
            // Reset here so that only explicit Minimum and Maximum children set the limits.
            _minimum = null;
            _maximum = null;

            // One parser collects every Security child, so several elements combine to the highest
            // levels rather than the last one winning. The loop starts at index 1 because child 0
            // is the data type, which ParseDataType reads.
            SecurityParser securityParser = new SecurityParser(string.Format("Data Item ({0})", _name));

            // Sub-Elements
            for (int i = 1; i < _dataItemNode.ChildNodes.Count; i++)
            {
                // InitialValue
                if (_dataItemNode.ChildNodes[i].Name.Equals("InitialValue"))
                {
                    // For any repeated element other than Security, the last one wins.
                    _initialValue = _dataItemNode.ChildNodes[i].InnerText;
                }
                // CommunicationProperties
                else if (_dataItemNode.ChildNodes[i].Name.Equals("CommunicationProperties"))
                {
                    _communicationProperties = Descriptors.CommunicationProperties.Parse(_dataItemNode.ChildNodes[i]);
                }
                // Minimum
                else if (_dataItemNode.ChildNodes[i].Name.Equals("Minimum"))
                {
                    _minimum = Descriptors.RangeLimitDescriptor.Parse(_dataItemNode.ChildNodes[i], _name);
                }
                // Maximum
                else if (_dataItemNode.ChildNodes[i].Name.Equals("Maximum"))
                {
                    _maximum = Descriptors.RangeLimitDescriptor.Parse(_dataItemNode.ChildNodes[i], _name);
                }
                // Units
                else if (_dataItemNode.ChildNodes[i].Name.Equals("Units"))
                {
                    // Just store as text. Rely on empty string if missing
                    _units = _dataItemNode.ChildNodes[i].InnerText;
                }
                // Security
                else if (_dataItemNode.ChildNodes[i].Name.Equals("Security"))
                {
                    securityParser.Parse(_dataItemNode.ChildNodes[i]);
                }
                // Description
                else if (_dataItemNode.ChildNodes[i].Name.Equals("Description"))
                {
                    // Just store as text. Rely on empty string if missing
                    _description = _dataItemNode.ChildNodes[i].InnerText;
                }
                else if (_dataItemNode.ChildNodes[i].Name.Equals("NonVolatileGroupId"))
                {
                    // Text that is not a valid unsigned 32-bit number throws and the item is
                    // rejected; without this element the group number stays 0.
                    _nonVolatileGroupNumber = XmlConvert.ToUInt32(_dataItemNode.ChildNodes[i].InnerText);
                }
                else if (_dataItemNode.ChildNodes[i].Name.Equals("Expression"))
                {
                    // Read here so that ParseDataType can pass it to DataTypeParser.
                    _expressionDescriptor = new Descriptors.ExpressionDescriptor(_dataItemNode.ChildNodes[i]);
                }
                else
                {
                    Trace.WriteLine(string.Format("Unsupported Element ({0}) found in Data Item ({1}) in SID file.", _dataItemNode.ChildNodes[i].Name, _name), "SID Parser");
                }
            }

            if (_communicationProperties == null)
            {
                // Required, from either the Handle attribute or this child element.
                throw new XmlException("Missing required communication properties");
            }

            _readSecurityLevel = securityParser.ReadLevel;
            _writeSecurityLevel = securityParser.WriteLevel;
        }
    }
}
