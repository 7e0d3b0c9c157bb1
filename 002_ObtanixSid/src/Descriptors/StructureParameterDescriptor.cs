using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using Math = System.Math;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// This class encapsulates the type information for a Sid file structure parameter data item.
    /// </summary>
    [Serializable]
    public class StructureParameterDescriptor : IParameterDescriptor, ISerializable, IEquatable<StructureParameterDescriptor>
    {
        private AccessType _access;

        #region Factory Methods
        /// <summary>
        /// This factory method parses the XML node and creates a <see cref=" StructureParameterDescriptor"/> from it.
        /// </summary>
        /// <param name="structureNode">The XML node to be parsed.</param>
        /// <param name="structureParameterDescriptors">the return list of <see cref="StructureParameterDescriptor"/>s that should
        /// have the parsed item added to it.</param>
        /// <param name="structureDescriptors">Complete list of structures defined in the sid file, to be referenced by this descriptor.</param>
        /// <param name="namePrefix">Prefix to the name's of stacked structures.</param>
        public static void Parse(XmlNode structureNode, IDictionary<ParameterName, StructureParameterDescriptor> structureParameterDescriptors, IDictionary<string, StructureDescriptor> structureDescriptors, string namePrefix)
        {
            // Only FormatException is caught; an item that fails to parse is traced and left out
            // of the dictionary, so one bad item does not stop the rest of the file from loading.
            try
            {
                StructureParameterDescriptor newStructureParameterDescriptor = new StructureParameterDescriptor(structureNode, structureDescriptors, namePrefix);

                // Dictionary.Add throws ArgumentException on a duplicate name, and that exception
                // is not caught here, so a repeated StructureItem name stops the whole parse.
                structureParameterDescriptors.Add(newStructureParameterDescriptor.Name, newStructureParameterDescriptor);
            }
            catch (FormatException exception)
            {
                Trace.WriteLine("Invalid StructureItemDescriptor: " + exception.Message);
            }
        }
        #endregion

        /// <summary>
        /// Constructor for a structure parameter that has the same properties as an existing parameter, except
        /// name and access type.
        /// </summary>
        /// <param name="name">Name of this new item.</param>
        /// <param name="communicationProps">Communication information for this item.</param>
        /// <param name="structure">Data type of this item.</param>
        /// <param name="access">access type of this item.</param>
        /// <param name="initialValue">Original structure's initial value.</param>
        /// <param name="readSecurity">From this item's source structure.</param>
        /// <param name="writeSecurity">From this item's source structure.</param>
        /// <param name="description">User description.</param>
        /// <param name="address">The default address of the parameter.  This will be null if no address has been defined.</param>
        /// <param name="nvGroupId">The non-volatile group id of the parameter.</param>
        public StructureParameterDescriptor(ParameterName name, CommunicationProperties communicationProps, StructureDescriptor structure, AccessType access, TextValue initialValue, int readSecurity, int writeSecurity, string description, uint? address, uint nvGroupId)
        {
            Name = name;
            Communication = communicationProps;
            DataType = structure;
            _access = access;
            InitialValue = initialValue;
            ReadSecurityLevel = readSecurity;
            WriteSecurityLevel = writeSecurity;
            Description = description;
            Address = address;
            _nonVolatileGroupId = nvGroupId;
        }

        /// <summary>
        /// Internal constructor for <see cref="StructureParameterDescriptor" />.
        /// </summary>
        /// <param name="itemNode">XML data node for pulling out this data item descriptor's parameters.</param>
        /// <param name="structureDescriptors">Complete list of structures defined in the sid file, to be referenced by this descriptor.</param>
        ///<param name="namePrefix">Prefix for stacked structures.</param>
        public StructureParameterDescriptor(XmlNode itemNode, IDictionary<string, StructureDescriptor> structureDescriptors, string namePrefix)
        {
            // Attributes must be parsed first, because the child elements need DataType to parse
            // InitialValue and use Name in their messages.
            ParseAttributes(itemNode, structureDescriptors, namePrefix);
            ParseChildElements(itemNode);
        }

        /// <summary>
        /// Constructor for serialization and deserialization.
        /// </summary>
        /// <param name="info">the serialization info.</param>
        /// <param name="context">the serialization context.</param>
        public StructureParameterDescriptor(SerializationInfo info, StreamingContext context)
        {
            // The key names here must match those written in GetObjectData exactly, or
            // deserialization fails.
            Name = (ParameterName) info.GetValue("Name", typeof (ParameterName));
            Communication = (CommunicationProperties) info.GetValue("Communication", typeof (CommunicationProperties));
            Address = (uint?) info.GetValue("Address", typeof (uint?));
            _access = (AccessType) info.GetValue("_access", typeof (AccessType));
            DataType = (StructureDescriptor) info.GetValue("DataType", typeof (StructureDescriptor));
            ReadSecurityLevel = info.GetInt32("ReadSecurityLevel");
            WriteSecurityLevel = info.GetInt32("WriteSecurityLevel");
            InitialValue = (TextValue) info.GetValue("InitialValue", typeof (TextValue));
            Description = info.GetString("Description");
            _nonVolatileGroupId = info.GetUInt32("_nonVolatileGroupId");
        }

        /// <summary>
        /// other half of Serialization.
        /// </summary>
        /// <param name="info">the serialization info.</param>
        /// <param name="context">the serialization context.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every key written here must also be read in the serialization constructor; adding a
            // field means changing both places.
            info.AddValue("Name", Name);
            info.AddValue("Communication", Communication);
            info.AddValue("Address", Address);
            info.AddValue("_access", _access);
            info.AddValue("DataType", DataType);
            info.AddValue("ReadSecurityLevel", ReadSecurityLevel);
            info.AddValue("WriteSecurityLevel", WriteSecurityLevel);
            info.AddValue("InitialValue", InitialValue);
            info.AddValue("Description", Description);
            info.AddValue("_nonVolatileGroupId", _nonVolatileGroupId);
        }

        #region IParameterDescriptor Members

        /// <summary>
        /// Fully-qualified name of the parameter that this descriptor describes.
        /// </summary>
        public ParameterName Name { get; private set; }

        /// <summary>
        /// Determines if the parameter can be searched via the SearchForParameterValue() method
        /// </summary>
        public bool SupportsTextSearch
        {
            get { return DataType.SupportsTextSearch; }
        }

        /// <summary>
        /// Flag indicating whether this parameter descriptor is for a read-only item.
        /// </summary>
        public bool IsReadOnly
        {
            // Both ReadOnly and HiddenRead count as read-only; HiddenWrite is hidden but can still
            // be written.
            get { return _access == AccessType.HiddenRead || _access == AccessType.ReadOnly; }
        }

        /// <summary>
        /// Flag indicating whether this parameter descriptor is for a hidden item.
        /// </summary>
        public bool IsHidden
        {
            get { return _access == AccessType.HiddenRead || _access == AccessType.HiddenWrite || _access == AccessType.DeviceOnlyHiddenWrite; }
        }

        /// <summary>
        /// Generic property for getting access to the list of fields in the parameter descriptor.
        /// <para>This method is provided primarily for the Sid User Pref migration feature.</para>
        /// </summary>
        public IList<KeyValuePair<string, IDataTypeDescriptor>> Fields
        {
            get { return DataType.Fields; }
        }

        /// <summary>
        /// A method for returning just the structure's field names and values.
        /// <para>This method is provided primarily for the Sid User Pref migration feature.</para>
        /// </summary>
        /// <remarks>Since this object has no children, the array will be zero length.</remarks>
        public Tuple<string, string, string>[] GetFieldNamesValuesUnits(TextValue Value, CultureInfo cultureInfo)
        {
            // The result is always an empty array, whatever the value or culture passed in.
            return new Tuple<string, string, string>[0];
        }

        #endregion

        /// <summary>
        /// Common communication properties for this parameter (bus/address/etc.).
        /// </summary>
        public CommunicationProperties Communication { get; private set; }

        /// <summary>
        /// Structure that defines this parameter's data type.
        /// </summary>
        public StructureDescriptor DataType { get; private set; }

        /// <summary>
        /// Minimum security level for read access.
        /// </summary>
        public int ReadSecurityLevel { get; private set; }

        /// <summary>
        /// Minimum security level for write access.
        /// </summary>
        public int WriteSecurityLevel { get; private set; }

        /// <summary>
        /// Default initial value for this parameter.
        /// </summary>
        public TextValue InitialValue { get; private set; }

        /// <summary>
        /// User description for this parameter.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// The non-volatile group id for this parameter.
        /// </summary>
        public uint NonVolatileGroupId
        {
            get { return _nonVolatileGroupId; }
        }

        /// <summary>
        /// The address in the control's scratch pad that this parameter has been mapped to.
        /// </summary>
        public uint? Address { get; private set; }

        private List<ParameterDescriptor> _bitFieldParameterDescriptors = new List<ParameterDescriptor>();

        /// <summary>
        /// uint.MaxValue means no group has been assigned; AsXml leaves out the NonVolatileGroupId
        /// element when the field holds this value.
        /// </summary>
        private uint _nonVolatileGroupId = uint.MaxValue;

        /// <summary>
        /// Check whether two instances are equal.
        /// </summary>
        /// <param name="other">The "right" side of the comparison.</param>
        /// <returns><c>true</c> if the state of this instance is equal to the "right" side, <c>false</c> otherwise.</returns>
        public bool Equals(StructureParameterDescriptor other)
        {
            // Equality compares every field that is serialized, so two copies that went through
            // serialization and back compare as equal.
            return other != null && Equals(Name, other.Name)
                   && Equals(Communication, other.Communication)
                   && Equals(Address, other.Address)
                   && Equals(_access, other._access)
                   && Equals(DataType, other.DataType)
                   && ReadSecurityLevel == other.ReadSecurityLevel
                   && WriteSecurityLevel == other.WriteSecurityLevel
                   && Equals(InitialValue, other.InitialValue)
                   && String.Equals(Description, other.Description)
                   && _nonVolatileGroupId == other._nonVolatileGroupId;
        }

        /// <summary>
        /// Check whether two instances are equal.
        /// </summary>
        /// <param name="obj">The "right" side of the comparison.</param>
        /// <returns><c>true</c> if the state of this instance is equal to the "right" side, <c>false</c> otherwise.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as StructureParameterDescriptor);
        }

        /// <summary>
        /// Returns the hash code value for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash is built from fields that Equals compares, so two instances that are
            // equal hash alike.
            unchecked
            {
                int hash = ReadSecurityLevel;
                hash = hash * 31 + WriteSecurityLevel;
                hash = hash * 31 + (int) _nonVolatileGroupId;
                hash = hash * 31 + _access.GetHashCode();
                hash = hash * 31 + Address.GetHashCode();
                hash = hash * 31 + (Description != null ? Description.GetHashCode() : 0);
                return hash;
            }
        }

        /// <summary>
        /// Returns this parameter descriptor in XML format.
        /// </summary>
        /// <returns>The XML version of this parameter descriptor.</returns>
        internal XmlNode AsXml()
        {
            XmlDocument document = new XmlDocument();
            XmlElement structureElement = document.CreateElement("StructureItem");
            // Only the last sub-name is written, so any prefix added for stacked structures is not
            // written back to XML.
            structureElement.SetAttribute("Name", Name.LastSubName);
            structureElement.SetAttribute("Structure", DataType.Name.EscapedName);
            // ReadOnly is not written as an attribute; an item with no Access attribute is read
            // back with the default value of the access field.
            if (_access != AccessType.ReadOnly)
                structureElement.SetAttribute("Access", _access.ToString());
            Communication.InsertIntoSid(document, structureElement);
            // A security level of zero or less writes no Security element.
            if (ReadSecurityLevel > 0)
            {
                XmlElement securityElement = document.CreateElement("Security");
                securityElement.SetAttribute("Operation", "Read");
                securityElement.SetAttribute("Level", XmlConvert.ToString(ReadSecurityLevel));
                structureElement.AppendChild(securityElement);
            }
            if (WriteSecurityLevel > 0)
            {
                XmlElement securityElement = document.CreateElement("Security");
                securityElement.SetAttribute("Operation", "Write");
                securityElement.SetAttribute("Level", XmlConvert.ToString(WriteSecurityLevel));
                structureElement.AppendChild(securityElement);
            }
            if (InitialValue != null)
            {
                XmlElement initialValueElement = document.CreateElement("InitialValue");
                initialValueElement.InnerText = InitialValue.AsString();
                structureElement.AppendChild(initialValueElement);
            }
            if (!String.IsNullOrEmpty(Description))
            {
                XmlElement descriptionElement = document.CreateElement("Description");
                descriptionElement.InnerText = Description;
                structureElement.AppendChild(descriptionElement);
            }
            // The sentinel check keeps an unassigned group from being written as the number
            // 4294967295.
            if (_nonVolatileGroupId != uint.MaxValue)
            {
                XmlElement descriptionElement = document.CreateElement("NonVolatileGroupId");
                descriptionElement.InnerText = XmlConvert.ToString(_nonVolatileGroupId);
                structureElement.AppendChild(descriptionElement);
            }
            return structureElement;
        }

        /// <summary>
        /// Method to parse the XML attributes of the input parameter.
        /// </summary>
        /// <param name="structureNode">The parameter being parsed.</param>
        /// <param name="structureDescriptors">Structure definitions (for looking up this parameter's data type).</param>
        /// <param name="namePrefix">Prefix to parameter's name due to stacked structures.</param>
        private void ParseAttributes(XmlNode structureNode, IDictionary<string, StructureDescriptor> structureDescriptors, string namePrefix)
        {
            foreach (XmlNode attributeNode in structureNode.Attributes)
            {
                if (attributeNode.Name.Equals("Name"))
                    Name = new ParameterName(namePrefix + attributeNode.Value);
                else if (attributeNode.Name.Equals("Structure"))
                {
                    // This throws a FormatException when the structure is not defined in the file.
                    // Parse catches that exception, so the item is skipped rather than stopping
                    // the load.
                    if (structureDescriptors.ContainsKey(attributeNode.Value) == false)
                        throw new FormatException(String.Format("Referenced Structure ({0}) in StructureItem ({1}) does not exist in SID file.",
                                                                attributeNode.Value, Name));

                    DataType = structureDescriptors[attributeNode.Value];
                }
                else if (attributeNode.Name.Equals("Access"))
                {
                    // The result depends on the order of the attributes: if Access comes before
                    // Name, the label in any message shows a null name.
                    _access = AccessTypeFunctions.Parse(attributeNode, String.Format("StructureItem ({0})", Name));
                }
                else
                    Trace.WriteLine(String.Format("Unexpected attribute ({0}) in StructureItem ({1}) in SID file.", attributeNode.Name, Name), "SID Parser");
            }
            // Name and Structure are both required; a missing one throws, so an item is never
            // built without a name or a data type.
            if (Name == null || DataType == null)
            {
                string message = "Missing Name or Structure attribute in StructureItem definition in SID file.";
                Trace.WriteLine(message, "SID Parser");
                throw new FormatException(message);
            }
        }

        /// <summary>
        /// Parser method for extracting the data type elements from the parameter.
        /// </summary>
        /// <param name="structureNode">The parameter element.</param>
        private void ParseChildElements(XmlNode structureNode)
        {
            SecurityParser security = new SecurityParser(String.Format("StructureItem ({0})", Name));
            foreach (XmlNode childNode in structureNode.ChildNodes)
            {
                if (childNode.Name.Equals("CommunicationProperties"))
                    Communication = CommunicationProperties.Parse(childNode);
                else if (childNode.Name.Equals("Security"))
                    security.Parse(childNode);
                else if (childNode.Name.Equals("InitialValue"))
                    InitialValue = DataType.Parse(childNode.InnerText);
                else if (childNode.Name.Equals("Description"))
                    Description = childNode.InnerText;
                else if (childNode.Name.Equals("NonVolatileGroupId"))
                    _nonVolatileGroupId = XmlConvert.ToUInt32(childNode.InnerText);
                else
                    Trace.WriteLine(String.Format("Unsupported element ({0}) in StructureItem ({1}) in SID file.", childNode.Name, Name), "SID Parser");
            }
            // CommunicationProperties is required, since AsXml calls Communication.InsertIntoSid
            // without checking for null.
            if (Communication == null)
                throw new FormatException(String.Format("Missing CommunicationProperties element in StructureItem ({0}) in SID file.", Name));
            // Security levels are copied only after every child element has been read, so several
            // Security elements can add to the levels first.
            ReadSecurityLevel = security.ReadLevel;
            WriteSecurityLevel = security.WriteLevel;
        }
    }
}
