using System;
using System.Xml;
using System.Collections;
using System.Diagnostics;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// ConstantDescriptor - Parses the Sid file's Constant Nodes
    /// </summary>
    public class ConstantDescriptor
    {
        private ParameterName _name;
        private IDataTypeDescriptor _dataTypeDescriptor;
        private String _value;
        private String _units;
        private String _description;


        /// <summary>
        /// Same pattern as the function parser: FormatException is traced and skipped, but the
        /// XmlException thrown by the parse steps propagates to the caller.
        /// </summary>
        public static void Parse(String schemaVersion, XmlNode constantNode, IDictionary constantDescriptors, String namePrefix, IDictionary enumerationDescriptors)
        {
            try
            {
                ConstantDescriptor newConstant = new ConstantDescriptor(schemaVersion, constantNode, namePrefix, enumerationDescriptors);
                constantDescriptors.Add(newConstant.Name, newConstant);
            }
            catch (FormatException exception)
            {
                Trace.WriteLine("FormatException in ConstantDescriptor: " + exception.Message);
            }
        }

        public ConstantDescriptor(String schemaVersion, XmlNode constantNode, String namePrefix, IDictionary enumerationDescriptors)
        {
            try
            {
                // Attributes are parsed first, so _name is set for the error messages in
                // ParseSubElements.
                ParseAttributes(constantNode, namePrefix);
                ParseSubElements(constantNode);
                // the constant can be an enumerations, integer, or eNumerated integer
                ParseDataType(schemaVersion, constantNode, enumerationDescriptors);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(String.Format("Error in Constant element ({0}): {1}", _name == null ? String.Empty : _name.DisplayName, exception.Message), "SID Parser");
                // Rethrowing the variable resets the stack trace.
                throw exception;
            }
        }

        /// <summary>
        /// Parses the sid file constant attributes
        /// </summary>
        /// <param name="constantNode"></param>
        /// <param name="namePrefix"></param>
        private void ParseAttributes(XmlNode constantNode, String namePrefix)
        {
            // Parse constant attributes
            foreach (XmlNode currentAttribute in constantNode.Attributes)
            {
                if (currentAttribute.Name.Equals("Name"))
                {
                    String name = XmlConvert.DecodeName(currentAttribute.Value);
                    // Doubles every dot in the name, because a single dot is the name delimiter.
                    name = name.Replace(".", "..");     // fix a bug in pre 2.6.323 embedded system to work right with the new smart client name delimiter scheme.
                    _name = new ParameterName(namePrefix+name);
                }
                else
                {
                    Trace.WriteLine(String.Format("Unexpected attribute ({0}) in Constant {1} in SID file.", currentAttribute.Name, _name == null ? String.Empty : _name.DisplayName), "SID Parser");
                }
            }
            if (_name == null)
            {
                throw new XmlException("Missing required attribute(s)");
            }

        }

        /// <summary>
        /// Parses the sid file constant value, units, and description
        /// </summary>
        /// <param name="constantNode"></param>
        private void ParseSubElements(XmlNode constantNode)
        {
            // assume the first node is DataType, parse the remaining known nodes
            for (Int32 index = 1; index < constantNode.ChildNodes.Count; index++)
            {
                if (constantNode.ChildNodes[index].Name.Equals("Value"))
                {
                    _value = constantNode.ChildNodes[index].InnerText;
                }
                else if (constantNode.ChildNodes[index].Name.Equals("Units"))
                {
                    _units = constantNode.ChildNodes[index].InnerText;
                }
                else if (constantNode.ChildNodes[index].Name.Equals("Description"))
                {
                    _description = constantNode.ChildNodes[index].InnerText;
                }
                else
                {
                    Trace.WriteLine(String.Format("Unsupported Element ({0}) found in Constant ({1}) in SID file.", constantNode.ChildNodes[index].Name, _name.DisplayName), "SID Parser");
                }
            }
            // An empty Value element is treated the same as a missing one.
            if (String.IsNullOrEmpty(_value))
            {
                throw new XmlException("Missing required value for Constant");
            }
        }

        /// <summary>
        /// Parses the sid file constant data type
        /// </summary>
        /// <param name="constantNode"></param>
        private void ParseDataType(String schemaVersion, XmlNode constantNode, IDictionary enumerationDescriptors)
        {
            // The data type is parsed after the value, so a constant with a bad value fails before
            // its type is examined.
            _dataTypeDescriptor = new DataTypeParser(schemaVersion, enumerationDescriptors).ParseDataType(constantNode.FirstChild);
            if (_dataTypeDescriptor == null)
            {
                throw new XmlException("Unsupported Data Type");
            }

        }

        ////////////////////////////////////////////////////////////////////////
        // read only properties
        ////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// The name of the constant.
        /// </summary>
        public ParameterName Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// the datatypedescriptor of the constant
        /// </summary>
        public IDataTypeDescriptor DataTypeDescriptor
        {
            get
            {
                return _dataTypeDescriptor;
            }
        }

        /// <summary>
        /// The constant value
        /// </summary>
        public String Value
        {
            get
            {
                return _value;
            }
        }

        /// <summary>
        /// The constant unit
        /// </summary>
        public String Units
        {
            get
            {
                return _units;
            }
            set
            {
                _units = value;
            }
        }

        /// <summary>
        /// The constant description
        /// </summary>
        public String Description
        {
            get
            {
                return _description;
            }
        }
    }
}
