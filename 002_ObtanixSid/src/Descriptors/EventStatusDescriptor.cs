/*
 * Builds an event-status parameter description from an XML SID element, or from any of several
 * binary-serialization layouts, and answers lookups on it. The XML path runs ParseAttributes, then
 * ParseSubElements, then InsertPredefinedAttributes. That last step adds an "ID" variable
 * attribute and, where needed, an "Event" constant attribute, and checks that every event carries
 * one constant per constant attribute. Deserialization restores the fields first;
 * FinishDeserializing then lets each nested EventDescriptor put its legacy name in front of its
 * constants before the same insertion and check run. Attribute order is shared state: a constant
 * attribute's position among constant attributes indexes each event's Constants, and a variable
 * attribute's position among variable attributes is what IndexOfVariableAttribute returns.
 */
using Obtanix.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.Serialization;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Serialized through ISerializable with explicit entry names, so the names written in
    /// GetObjectData are the ones the deserializing constructor looks up; renaming an entry breaks
    /// reading existing streams.
    /// </summary>
    [Serializable]
    public sealed class EventStatusDescriptor : IParameterDescriptor, ISerializable
    {
        /// <summary>
        /// Escaped name with the namespace prefix already prepended; the only value GetHashCode
        /// uses.
        /// </summary>
        private ParameterName _name;
        private CommunicationProperties _communicationProperties;
        private CommunicationProperties _stateCommunicationProperties;
        /// <summary>
        /// Set from a CommandHandle/ResetCommandHandle attribute or a
        /// CommandCommunicationProperties element; XML parsing does not require either.
        /// </summary>
        private CommunicationProperties _commandCommunicationProperties;
        /// <summary>
        /// Stays null when neither a selector handle nor a selector element is given, which makes
        /// IsSelectionSupported false.
        /// </summary>
        private CommunicationProperties _selectorCommunicationProperties;
        /// <summary>
        /// Both levels default to 0; ParseSecurityElement keeps the write level at least as high as
        /// the read level.
        /// </summary>
        private int _readSecurityLevel;
        private int _writeSecurityLevel;
        private string _description;
        /// <summary>
        /// After insertion "ID" is the first entry, unless the source already had an attribute
        /// named ID somewhere else.
        /// </summary>
        private AttributeDescriptor[] _attributes;
        private EventDescriptor[] _eventDescriptors;

        /// <summary>
        /// Passed to DataTypeParser for each Attribute element; it is neither written nor read by
        /// serialization, so deserialized instances keep it null.
        /// </summary>
        private string _schemaVersion;

        /// <summary>
        /// Same as the prefixed overload with no name prefix.
        /// </summary>
        public static void Parse(string schemaVersion,
                                 XmlNode eventStatusNode,
                                 IDictionary eventStatusDescriptors,
                                 Hashtable enumerationDescriptors)
        {
            Parse(schemaVersion, eventStatusNode, eventStatusDescriptors, enumerationDescriptors, string.Empty);
        }

        /// <summary>
        /// Builds one descriptor and adds it keyed by its escaped, prefixed name. A FormatException
        /// makes the element be skipped, with the reason already traced by the constructor. Other
        /// exceptions reach the caller, such as an OverflowException from XmlConvert on an
        /// out-of-range handle, or the ArgumentException IDictionary.Add raises for a duplicate
        /// name.
        /// </summary>
        public static void Parse(string schemaVersion,
                                 XmlNode eventStatusNode,
                                 IDictionary eventStatusDescriptors,
                                 Hashtable enumerationDescriptors,
                                 string namePrefix)
        {
            try
            {
                EventStatusDescriptor eventStatus = new EventStatusDescriptor(schemaVersion, eventStatusNode, enumerationDescriptors, namePrefix);
                eventStatusDescriptors.Add(eventStatus.Name, eventStatus);
            }
            catch (FormatException)
            {
            }
        }

        /// <summary>
        /// Default command labels; field initializers run in every constructor here, so a stream
        /// without "_commandName" keeps these values.
        /// </summary>
        private string _commandName = "Reset";
        private string _commandAllName = "Reset All";

        /// <summary>
        /// Only the attributes are set; every other field stays at its default, with no events and
        /// no predefined attributes inserted.
        /// </summary>
        public EventStatusDescriptor(List<AttributeDescriptor> attributeDescriptorList)
        {
            _attributes = attributeDescriptorList.ToArray();
        }

        /// <summary>
        /// ParseAttributes goes first so _name is set for later trace messages, and so
        /// CommunicationProperties elements read afterwards replace handle attributes.
        /// InsertPredefinedAttributes needs the arrays ParseSubElements fills. Format failures are
        /// traced and rethrown for Parse to catch.
        /// </summary>
        public EventStatusDescriptor(string schemaVersion, XmlNode eventStatusNode, Hashtable enumerationDescriptors, string namePrefix)
        {
            _schemaVersion = schemaVersion;
            try
            {
                ParseAttributes(eventStatusNode, namePrefix);
                ParseSubElements(eventStatusNode, enumerationDescriptors);
                InsertPredefinedAttributes();
            }
            catch (FormatException e)
            {
                Trace(e.Message);
                throw e;
            }
        }

        #region ISerializable Members

        /// <summary>
        /// Several stream layouts are read. Single handles are wrapped into
        /// CommunicationProperties, and the oldest layout has no _attributes and names its handles
        /// "_reset...". In that oldest case _attributes starts empty.
        /// </summary>
        private EventStatusDescriptor(SerializationInfo info, StreamingContext context)
        {
            _name = (ParameterName)info.GetValue("_name", typeof(ParameterName));
            // Presence of "_communicationProperties" marks a stream holding wrapped properties;
            // otherwise the bare uint handles are wrapped here.
            if (SerializationInfoWrapper.Exists(info, "_communicationProperties"))
            {
                _communicationProperties = (CommunicationProperties)info.GetValue("_communicationProperties", typeof(CommunicationProperties));
                _stateCommunicationProperties = (CommunicationProperties)info.GetValue("_stateCommunicationProperties", typeof(CommunicationProperties));
            }
            else
            {
                _communicationProperties = new CommunicationProperties(info.GetUInt32("_handle"));
                _stateCommunicationProperties = new CommunicationProperties(info.GetUInt32("_stateHandle"));
            }
            _readSecurityLevel = info.GetInt32("_readSecurityLevel");
            _writeSecurityLevel = info.GetInt32("_writeSecurityLevel");
            _description = info.GetString("_description");
            if (SerializationInfoWrapper.Exists(info, "_attributes")) /* new style */
            {
                // Within the layout that has "_attributes", command and selector values may be
                // wrapped or bare "_commandHandle"/"_selectorHandle" handles, told apart by
                // "_commandCommunicationProperties".
                if (SerializationInfoWrapper.Exists(info, "_commandCommunicationProperties"))
                {
                    _attributes = (AttributeDescriptor[])info.GetValue("_attributes", typeof(AttributeDescriptor[]));
                    _commandCommunicationProperties = (CommunicationProperties)info.GetValue("_commandCommunicationProperties", typeof(CommunicationProperties));
                    _selectorCommunicationProperties = (CommunicationProperties)info.GetValue("_selectorCommunicationProperties", typeof(CommunicationProperties));
                }
                else
                {
                    _attributes = (AttributeDescriptor[])info.GetValue("_attributes", typeof(AttributeDescriptor[]));
                    _commandCommunicationProperties = new CommunicationProperties(info.GetUInt32("_commandHandle"));
                    _selectorCommunicationProperties = new CommunicationProperties(info.GetUInt32("_selectorHandle"));
                }
            }
            else /* old style */
            {
                // With no stored attributes, FinishDeserializing later adds "ID" and possibly
                // "Event", so each event must then hold exactly as many constants as those
                // inserted constant attributes, that is zero or one.
                _attributes = new AttributeDescriptor[0];
                _commandCommunicationProperties = new CommunicationProperties(info.GetUInt32("_resetCommandHandle"));
                _selectorCommunicationProperties = new CommunicationProperties(info.GetUInt32("_resetSelectorHandle"));
            }
            // Both labels are read together, keyed only on "_commandName"; otherwise the field
            // defaults stay.
            if (SerializationInfoWrapper.Exists(info, "_commandName"))
            {
                _commandName = info.GetString("_commandName");
                _commandAllName = info.GetString("_commandAllName");
            }
            // The events are not complete yet: their legacy names go in front of the constants
            // only in FinishDeserializing.
            _eventDescriptors = (EventDescriptor[])info.GetValue("_eventDescriptors", typeof(EventDescriptor[]));
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Completes a deserialized instance. Events go first, because InsertPredefinedAttributes
        /// compares the constant attribute count with the first event's constants, which may grow
        /// by one legacy name. A repeat call adds nothing, since each insertion skips what is
        /// already present. A count mismatch throws FormatException.
        /// </summary>
        public void FinishDeserializing(StreamingContext context)
        {
            foreach (EventDescriptor eventDescriptor in _eventDescriptors)
            {
                eventDescriptor.FinishDeserializing(context);
            }
            InsertPredefinedAttributes();
        }

        /// <summary>
        /// Always writes the newest layout: wrapped properties, attributes and command labels,
        /// recognised when reading by "_communicationProperties", "_attributes",
        /// "_commandCommunicationProperties" and "_commandName".
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_name", _name);
            info.AddValue("_communicationProperties", _communicationProperties);
            info.AddValue("_stateCommunicationProperties", _stateCommunicationProperties);
            info.AddValue("_commandCommunicationProperties", _commandCommunicationProperties);
            info.AddValue("_selectorCommunicationProperties", _selectorCommunicationProperties);
            info.AddValue("_readSecurityLevel", _readSecurityLevel);
            info.AddValue("_writeSecurityLevel", _writeSecurityLevel);
            info.AddValue("_description", _description);
            info.AddValue("_attributes", _attributes);
            info.AddValue("_eventDescriptors", _eventDescriptors);
            info.AddValue("_commandName", _commandName);
            info.AddValue("_commandAllName", _commandAllName);
        }

        #endregion

        #region IParameterDescriptor Members

        /// <summary>
        /// GetHashCode depends on the name, so a descriptor kept as a key in a hashed collection
        /// needs to keep its name while stored.
        /// </summary>
        public ParameterName Name
        {
            set { _name = value; }
            get { return _name; }
        }

        /// <summary>
        /// Event-status parameters report no text search.
        /// </summary>
        public bool SupportsTextSearch
        {
            get { return false; }
        }

        public CommunicationProperties CommunicationProperties
        {
            get { return _communicationProperties; }
            set { _communicationProperties = value; }
        }

        public CommunicationProperties StateCommunicationProperties
        {
            get { return _stateCommunicationProperties; }
        }

        public CommunicationProperties CommandCommunicationProperties
        {
            get { return _commandCommunicationProperties; }
        }

        public CommunicationProperties SelectorCommunicationProperties
        {
            get { return _selectorCommunicationProperties; }
        }

        public string CommandName
        {
            get { return _commandName; }
        }

        public string CommandAllName
        {
            get { return _commandAllName; }
        }

        /// <summary>
        /// True exactly when selector communication properties came from the XML or the stream.
        /// </summary>
        public bool IsSelectionSupported
        {
            get { return _selectorCommunicationProperties != null; }
        }

        #endregion

        public int ReadSecurityLevel
        {
            get { return _readSecurityLevel; }
        }

        public int WriteSecurityLevel
        {
            get { return _writeSecurityLevel; }
        }

        public string Description
        {
            get { return _description; }
        }

        /// <summary>
        /// Returns the backing array, not a copy, so changes to its elements change this
        /// descriptor.
        /// </summary>
        public AttributeDescriptor[] Attributes
        {
            get { return _attributes; }
        }

        public EventDescriptor[] Events
        {
            get { return _eventDescriptors; }
        }

        /// <summary>
        /// Compares every stored field except _schemaVersion; the arrays go through ArrayEquals,
        /// element by element and in order.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            EventStatusDescriptor other = obj as EventStatusDescriptor;
            return other != null &&
                   Equals(_name, other._name) &&
                   Equals(_communicationProperties, other._communicationProperties) &&
                   Equals(_stateCommunicationProperties, other._stateCommunicationProperties) &&
                   Equals(_commandCommunicationProperties, other._commandCommunicationProperties) &&
                   Equals(_selectorCommunicationProperties, other._selectorCommunicationProperties) &&
                   _readSecurityLevel == other._readSecurityLevel &&
                   _writeSecurityLevel == other._writeSecurityLevel &&
                   string.Equals(_description, other._description) &&
                   string.Equals(_commandName, other._commandName) &&
                   string.Equals(_commandAllName, other._commandAllName) &&
                   ArrayEquals(_attributes, other._attributes) &&
                   ArrayEquals(_eventDescriptors, other._eventDescriptors);
        }

        /// <summary>
        /// Uses only the name, which stays consistent with Equals because equal descriptors have
        /// equal names.
        /// </summary>
        public override int GetHashCode()
        {
            return _name.GetHashCode();
        }

        /// <summary>
        /// Counts only constant attributes while walking, so the count at the name match is that
        /// attribute's slot in each event's Constants. Example: with [ID var, Event const, Code
        /// const, Temp var], asking for Code gives slot 1, and Constants[1] of the event with the
        /// matching identifier is returned. Null when no constant attribute has that name or no
        /// event has that identifier.
        /// </summary>
        public TextValue ConstantAttributeValue(int eventIdentifier, IEventAttributeDescriptor attribute)
        {
            var attributeIndex = 0;
            foreach (AttributeDescriptor attributeDescriptor in _attributes)
            {
                if (attributeDescriptor.IsConstant)
                {
                    if (attributeDescriptor.Name.Equals(attribute.Name))
                    {
                        return GetConstantValue(eventIdentifier, attributeIndex);
                    }
                    attributeIndex++;
                }
            }
            return null;
        }

        /// <summary>
        /// Linear search by identifier; if identifiers repeat, the first match wins.
        /// </summary>
        private TextValue GetConstantValue(int eventIdentifier, int index)
        {
            foreach (EventDescriptor eventDescriptor in _eventDescriptors)
            {
                if (eventDescriptor.Identifier.Equals(eventIdentifier))
                {
                    return new TextValue(eventDescriptor.Constants[index]);
                }
            }
            return null;
        }

        /// <summary>
        /// Counts only variable attributes, so with [ID var, Event const, Code const, Temp var], ID
        /// gives 0 and Temp gives 1; a name with no variable attribute gives -1.
        /// </summary>
        public int IndexOfVariableAttribute(IEventAttributeDescriptor attribute)
        {
            var attributeIndex = 0;
            foreach (AttributeDescriptor attributeDescriptor in _attributes)
            {
                if (!attributeDescriptor.IsConstant)
                {
                    if (attributeDescriptor.Name.Equals(attribute.Name))
                    {
                        return attributeIndex;
                    }
                    attributeIndex++;
                }
            }
            return -1;
        }

        #region Parsing

        /// <summary>
        /// Counts constant attributes in the current _attributes array.
        /// </summary>
        private int GetConstantAttributeCount()
        {
            var count = 0;
            foreach (AttributeDescriptor attributeDescriptor in _attributes)
            {
                if (attributeDescriptor.IsConstant)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Only Name is required; unknown XML attributes are traced, not rejected. Each pair of
        /// command and selector spellings fills the same slot, so whichever appears later wins.
        /// </summary>
        private void ParseAttributes(XmlNode eventStatusNode, string namePrefix)
        {
            XmlNode nameNode = null;
            XmlNode handleNode = null;
            XmlNode stateHandleNode = null;
            XmlNode commandHandleNode = null;
            XmlNode selectorHandleNode = null;
            XmlNode commandNameNode = null;
            XmlNode commandAllNameNode = null;
            foreach (XmlNode attributeNode in eventStatusNode.Attributes)
            {
                if (attributeNode.Name.Equals("Name"))
                {
                    nameNode = attributeNode;
                }
                else if (attributeNode.Name.Equals("Handle"))
                {
                    handleNode = attributeNode;
                }
                else if (attributeNode.Name.Equals("StateHandle"))
                {
                    stateHandleNode = attributeNode;
                }
                else if (attributeNode.Name.Equals("ResetCommandHandle") || attributeNode.Name.Equals("CommandHandle"))
                {
                    commandHandleNode = attributeNode;
                }
                else if (attributeNode.Name.Equals("ResetSelectorHandle") || attributeNode.Name.Equals("SelectorHandle"))
                {
                    selectorHandleNode = attributeNode;
                }
                else if (attributeNode.Name.Equals("CommandName"))
                {
                    commandNameNode = attributeNode;
                }
                else if (attributeNode.Name.Equals("CommandAllName"))
                {
                    commandAllNameNode = attributeNode;
                }
                else
                {
                    Trace(string.Format("Unexpected attribute ({0})", attributeNode.Name));
                }
            }
            if (nameNode == null)
            {
                throw new FormatException("Missing attributes");
            }
            string name = nameNode.Value;
            // Dots are doubled before the prefix is added, so "Pump.State" with prefix "Unit1."
            // becomes "Unit1.Pump..State", while the prefix's own dots stay single.
            name = name.Replace(".", "..");
            _name = new ParameterName(namePrefix + name);
            // Without Handle, the properties must come from elements, which ParseSubElements
            // checks. With it, StateHandle and CommandHandle are required and SelectorHandle is
            // optional. XmlConvert.ToUInt32 raises FormatException for non-numeric text.
            if (handleNode != null) /* optional for new style elements */
            {
                if (stateHandleNode == null || commandHandleNode == null)
                    throw new FormatException("Missing StateHandle or CommandHandle attribute");
                _communicationProperties = new CommunicationProperties(XmlConvert.ToUInt32(handleNode.Value));
                _stateCommunicationProperties = new CommunicationProperties(XmlConvert.ToUInt32(stateHandleNode.Value));
                _commandCommunicationProperties = new CommunicationProperties(XmlConvert.ToUInt32(commandHandleNode.Value));
                if (selectorHandleNode != null)
                {
                    _selectorCommunicationProperties = new CommunicationProperties(XmlConvert.ToUInt32(selectorHandleNode.Value));
                }
            }
            if (commandNameNode != null)
            {
                _commandName = commandNameNode.Value;
            }
            if (commandAllNameNode != null)
            {
                _commandAllName = commandAllNameNode.Value;
            }
        }

        /// <summary>
        /// Dispatches child elements by name in document order and traces unknown ones. A repeated
        /// element overwrites the earlier one, and properties elements overwrite what
        /// ParseAttributes set from handles.
        /// </summary>
        private void ParseSubElements(XmlNode eventStatusNode, Hashtable enumerationDescriptors)
        {
            var eventDescriptors = new List<EventDescriptor>();
            var attributes = new List<AttributeDescriptor>();
            foreach (XmlNode subNode in eventStatusNode.ChildNodes)
            {
                if (subNode.Name.Equals("Attribute"))
                {
                    ParseAttributeElement(subNode, attributes, enumerationDescriptors);
                }
                else if (subNode.Name.Equals("Event"))
                {
                    eventDescriptors.Add(new EventDescriptor(subNode));
                }
                else if (subNode.Name.Equals("Security"))
                {
                    ParseSecurityElement(subNode);
                }
                else if (subNode.Name.Equals("Description"))
                {
                    _description = subNode.InnerText;
                }
                else if (subNode.Name.Equals("CommunicationProperties"))
                {
                    _communicationProperties = CommunicationProperties.Parse(subNode);
                }
                else if (subNode.Name.Equals("StateCommunicationProperties"))
                {
                    _stateCommunicationProperties = CommunicationProperties.Parse(subNode);
                }
                else if (subNode.Name.Equals("CommandCommunicationProperties"))
                {
                    _commandCommunicationProperties = CommunicationProperties.Parse(subNode);
                }
                else if (subNode.Name.Equals("SelectorCommunicationProperties"))
                {
                    _selectorCommunicationProperties = CommunicationProperties.Parse(subNode);
                }
                else
                {
                    Trace(string.Format("Unsupported Element ({0})", subNode.Name));
                }
            }
            // At least one Event and one Attribute are required; InsertPredefinedAttributes then
            // reads the first event's constants. Command and selector properties stay optional.
            if ((eventDescriptors.Count < 1) || (attributes.Count < 1))
            {
                throw new FormatException("Missing Event/Attribute elements");
            }
            if (_communicationProperties == null)
            {
                throw new FormatException("Missing CommunicationProperties element");
            }
            if (_stateCommunicationProperties == null)
            {
                throw new FormatException("Missing StateCommunicationProperties elements");
            }
            _attributes = attributes.ToArray();
            _eventDescriptors = eventDescriptors.ToArray();
        }

        /// <summary>
        /// Needs Name and IsConst. The first child node must be the data type, and of the remaining
        /// children only Description is kept. IsConst is lowercased first, so "True" and "FALSE"
        /// pass. XmlConvert.ToBoolean also accepts "1" and "0" and throws FormatException on
        /// anything else.
        /// </summary>
        private void ParseAttributeElement(XmlNode attributeElement, IList attributes, Hashtable enumerationDescriptors)
        {
            XmlNode nameNode = null;
            XmlNode isConstNode = null;
            foreach (XmlNode attribute in attributeElement.Attributes)
            {
                if (attribute.Name.Equals("Name"))
                {
                    nameNode = attribute;
                }
                else if (attribute.Name.Equals("IsConst"))
                {
                    isConstNode = attribute;
                }
                else
                {
                    Trace(string.Format("Unexpected attribute ({0}) in Attribute", attribute.Name));
                }
            }
            if ((nameNode == null) || (isConstNode == null))
            {
                throw new FormatException("Missing attributes in Attribute");
            }
            var descriptor = new AttributeDescriptor();
            descriptor.Name = nameNode.Value;
            if (attributeElement.ChildNodes.Count < 1)
            {
                throw new FormatException(string.Format("Missing data type element in Attribute ({0})", descriptor.Name));
            }
            // A null result from the data type parser is turned into a FormatException naming the
            // element.
            descriptor.DataTypeDescriptor = new DataTypeParser(_schemaVersion, enumerationDescriptors).ParseDataType(attributeElement.FirstChild);
            if (descriptor.DataTypeDescriptor == null)
            {
                throw new FormatException(string.Format("Invalid data type ({0}) in Attribute ({1})", attributeElement.FirstChild.Name, descriptor.Name));
            }
            foreach (XmlNode childElement in attributeElement.ChildNodes)
            {
                // Skips the data type node already parsed above.
                if (childElement != attributeElement.FirstChild)
                {
                    if (childElement.Name.Equals("Description"))
                    {
                        descriptor.Description = childElement.InnerText;
                    }
                    else
                    {
                        Trace(string.Format("Unsupported Element ({0}) in Attribute ({1})", childElement.Name, descriptor.Name));
                    }
                }
            }
            descriptor.IsConstant = XmlConvert.ToBoolean(isConstNode.Value.ToLower());

            attributes.Add(descriptor);
        }

        /// <summary>
        /// A missing Level counts as 0, and a missing or unknown Operation is only traced. Whatever
        /// the order, write never ends below read: Read 3 then Write 1 gives write 3, and Write 1
        /// then Read 3 gives read 3 and write max(3,1)=3.
        /// </summary>
        private void ParseSecurityElement(XmlNode securityNode)
        {
            var operation = string.Empty;
            var level = 0;
            foreach (XmlNode attributeNode in securityNode.Attributes)
            {
                if (attributeNode.Name.Equals("Operation"))
                {
                    operation = attributeNode.Value;
                }
                else if (attributeNode.Name.Equals("Level"))
                {
                    level = XmlConvert.ToInt32(attributeNode.Value);
                }
                else
                {
                    Trace(string.Format("Unexpected security attribute ({0})", attributeNode.Name));
                }
            }
            if (operation.Equals("Read"))
            {
                _readSecurityLevel = level;
                _writeSecurityLevel = Math.Max(_readSecurityLevel, _writeSecurityLevel);
            }
            else if (operation.Equals("Write"))
            {
                _writeSecurityLevel = Math.Max(_readSecurityLevel, level);
            }
            else
            {
                Trace(string.Format("Unsupported Security Operation ({0})", operation));
            }
        }

        /// <summary>
        /// Writes under the "SID Parser" category; before ParseAttributes sets the name, the name
        /// slot formats as empty.
        /// </summary>
        private void Trace(string message)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0} in EventStatus ({1}) in SID file.", message, _name), "SID Parser");
        }

        /// <summary>
        /// Identical references, including both null, are equal. A single null, different runtime
        /// types or different counts are unequal. Otherwise elements are compared in order with
        /// object.Equals. EventDescriptor also uses it for its string arrays.
        /// </summary>
        private static bool ArrayEquals(IList a1, IList a2)
        {
            if (a1 == a2)
            {
                return true;
            }
            if ((a1 == null) || (a2 == null) || (a1.GetType() != a2.GetType()) || (a1.Count != a2.Count))
            {
                return false;
            }
            for (var i = 0; i < a1.Count; i++)
            {
                if (!Equals(a1[i], a2[i]))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region attribute insertion

        /// <summary>
        /// Works on a copy so _attributes is replaced in one step. Example: [Code const, Temp var]
        /// with first-event constants ["Overheat","7"] gives 1 &lt; 2, so the result is [ID, Event,
        /// Code, Temp], and the constant count of 2 then passes validation.
        /// </summary>
        private void InsertPredefinedAttributes()
        {
            var tempAttributes = new List<AttributeDescriptor>(_attributes);
            InsertIdColumn(tempAttributes);
            // Reads _attributes, not the copy, but the only entry added before this is the
            // variable ID, so the constant count is unchanged.
            if (GetConstantAttributeCount() < _eventDescriptors[0].Constants.Length)
            {
                InsertEventColumn(tempAttributes);
            }
            _attributes = tempAttributes.ToArray();
            ValidateConstantAttributes();
        }

        /// <summary>
        /// Skipped when any attribute is already named "ID", wherever it stands. Otherwise a
        /// variable IntegerDescriptor(16, true) attribute goes first, shifting every variable index
        /// by one.
        /// </summary>
        private void InsertIdColumn(List<AttributeDescriptor> attributes)
        {
            if (attributes.Find(delegate(AttributeDescriptor attribute)
                                    {
                                        return attribute.Name.Equals("ID");
                                    }) == null)
            {
                var attributeDescriptor = new AttributeDescriptor();
                attributeDescriptor.Name = "ID";
                attributeDescriptor.IsConstant = false;
                attributeDescriptor.DataTypeDescriptor = new IntegerDescriptor(16, true);
                attributes.Insert(0, attributeDescriptor);
            }
        }

        /// <summary>
        /// Index 1 is always valid because the list holds at least the ID entry by now. The
        /// inserted constant comes before all source constants, so it takes constant slot 0, where
        /// EventDescriptor puts a legacy name. If an attribute named "Event" already exists,
        /// nothing is added and validation decides.
        /// </summary>
        private void InsertEventColumn(List<AttributeDescriptor> attributes)
        {
            if (attributes.Find(delegate(AttributeDescriptor attribute)
                                    {
                                        return attribute.Name.Equals("Event");
                                    }) == null)
            {
                var attributeDescriptor = new AttributeDescriptor();
                attributeDescriptor.Name = "Event";
                attributeDescriptor.IsConstant = true;
                attributeDescriptor.DataTypeDescriptor = new StringDescriptor(System.Text.Encoding.Unicode, int.MaxValue);
                attributes.Insert(1, attributeDescriptor);
            }
        }

        /// <summary>
        /// Every event must carry exactly one constant per constant attribute. The first mismatch
        /// is traced and thrown as FormatException; Parse turns that into a skipped element, while
        /// FinishDeserializing passes it on.
        /// </summary>
        private void ValidateConstantAttributes()
        {
            var constantAttributeCount = GetConstantAttributeCount();
            foreach (EventDescriptor eventDescriptor in _eventDescriptors)
            {
                if (eventDescriptor.Constants.Length != constantAttributeCount)
                {
                    var message = string.Format("Incorrect Constants count in Event ({0})", eventDescriptor.Identifier);
                    Trace(message);
                    throw new FormatException(message);
                }
            }
        }

        #endregion

        #region Event Descriptor class

        /// <summary>
        /// One event: identifier, ordered constants and description. LegacyName is not serialized
        /// as a field; the constructors fill it.
        /// </summary>
        [Serializable]
        public class EventDescriptor : ISerializable
        {
            private int _identifier;
            private readonly List<string> _constants = new List<string>();
            private readonly string _description;

            [NonSerialized]
            internal string LegacyName;

            /// <summary>
            /// Copies the given constants; unlike the XML constructor, it inserts no legacy name.
            /// </summary>
            internal EventDescriptor(int identifier, string[] constants, string description)
            {
                _identifier = identifier;
                _description = description;
                _constants.AddRange(constants);
            }

            /// <summary>
            /// Unlike the outer parser, an unknown attribute or child element throws
            /// FormatException here. "Constants" text and single "Constant" elements are appended
            /// in document order.
            /// </summary>
            public EventDescriptor(XmlNode eventElement)
            {
                XmlNode identifierNode = null;
                string legacyName = null;
                foreach (XmlNode attribute in eventElement.Attributes)
                {
                    if (attribute.Name.Equals("Identifier"))
                    {
                        identifierNode = attribute;
                    }
                    else if (attribute.Name.Equals("Name"))
                    {
                        legacyName = attribute.Value;
                    }
                    else
                    {
                        throw new FormatException(string.Format("Unexpected attribute ({0})", attribute.Name));
                    }
                }
                if (identifierNode == null)
                {
                    throw new FormatException("missing event identifier");
                }
                _identifier = XmlConvert.ToInt32(identifierNode.Value);
                foreach (XmlNode childNode in eventElement.ChildNodes)
                {
                    if (childNode.Name.Equals("Constants"))
                    {
                        // Splits on every single space, so "a b" gives two constants and "a  b"
                        // gives ["a", "", "b"], with the empty entry counting toward validation.
                        _constants.AddRange(childNode.InnerText.Split(new[] { ' ' }));
                    }
                    else if (childNode.Name.Equals("Constant"))
                    {
                        _constants.Add(childNode.InnerText);
                    }
                    else if (childNode.Name.Equals("Description"))
                    {
                        _description = childNode.InnerText;
                    }
                    else
                    {
                        throw new FormatException(string.Format("Unsupported Element ({0}) in Event ({1})", childNode.Name, _identifier));
                    }

                }
                // The legacy name from the Name attribute is put in front of the constants.
                LegacyName = legacyName;
                InsertLegacyNameConstant();
            }

            #region ISerializable

            /// <summary>
            /// Each helper scans all entries and accepts both field-style and property-style entry
            /// names.
            /// </summary>
            protected EventDescriptor(SerializationInfo info, StreamingContext context)
            {
                _identifier = DeserializedIdentifier(info);
                _constants = DeserializedConstants(info);
                _description = DeserializedDescription(info);
                LegacyName = DeserializedLegacyEventName(info);
            }

            private static int DeserializedIdentifier(SerializationInfo info)
            {
                foreach (SerializationEntry entry in info)
                {
                    if (entry.Name.Equals("_identifier") || entry.Name.Equals("Identifier"))
                    {
                        return (int)entry.Value;
                    }
                }
                // Identifier and constants are required; description and legacy name are not.
                throw new SerializationException("missing event identifier");
            }

            private static List<string> DeserializedConstants(SerializationInfo info)
            {
                foreach (SerializationEntry entry in info)
                {
                    if (entry.Name.Equals("_constants") || entry.Name.Equals("Constants"))
                    {
                        // The constants are stored as string[] and copied into a new list.
                        return new List<string>((string[])entry.Value);
                    }
                }
                throw new SerializationException("missing event constants");
            }

            private static string DeserializedDescription(SerializationInfo info)
            {
                foreach (SerializationEntry entry in info)
                {
                    if (entry.Name.Equals("_description") || entry.Name.Equals("Description"))
                    {
                        return (string)entry.Value;
                    }
                }
                // A missing description becomes an empty string, not null.
                return string.Empty;
            }

            /// <summary>
            /// A "Name" entry may hold null (giving an empty string), a ParameterName (giving its
            /// escaped name) or a string. A missing entry gives null, so no constant is inserted.
            /// GetObjectData writes no "Name", so a re-serialized event keeps its legacy name only
            /// as its first constant.
            /// </summary>
            private static string DeserializedLegacyEventName(SerializationInfo info)
            {
                foreach (SerializationEntry entry in info)
                {
                    if (entry.Name.Equals("Name"))
                    {
                        if (entry.Value == null)
                        {
                            return string.Empty;
                        }
                        if (entry.Value is ParameterName)
                        {
                            return ((ParameterName)entry.Value).EscapedName;
                        }
                        return (string)entry.Value;
                    }
                }
                return null;
            }

            /// <summary>
            /// Calling again does not duplicate the name, since the insertion is skipped when the
            /// first constant already equals it.
            /// </summary>
            public void FinishDeserializing(StreamingContext context)
            {
                InsertLegacyNameConstant();
            }

            /// <summary>
            /// The description is written under "Description"; the reader accepts that and
            /// "_description".
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("_identifier", _identifier);
                info.AddValue("_constants", _constants.ToArray());
                info.AddValue("Description", _description);
            }

            #endregion

            public int Identifier
            {
                get { return _identifier; }
            }

            /// <summary>
            /// Builds a new array on every call, so callers cannot change the stored constants
            /// through it.
            /// </summary>
            public string[] Constants
            {
                get { return _constants.ToArray(); }
            }

            public string Description
            {
                get { return _description; }
            }

            /// <summary>
            /// Compares identifier, description and constants in order; LegacyName plays no part
            /// beyond being a constant.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as EventDescriptor;
                if (other == null)
                {
                    return false;
                }
                return Identifier == other.Identifier && string.Equals(Description, other.Description) && ArrayEquals(Constants, other.Constants);
            }

            public override int GetHashCode()
            {
                return Identifier;
            }

            /// <summary>
            /// Null means there is no legacy name. Otherwise the name goes to index 0 unless it is
            /// already there, and an empty string counts as a name.
            /// </summary>
            private void InsertLegacyNameConstant()
            {
                if (LegacyName == null)
                {
                    return;
                }
                if ((_constants.Count == 0) || !_constants[0].Equals(LegacyName))
                {
                    _constants.Insert(0, LegacyName);
                }
            }
        }

        #endregion

        #region Attribute Descriptor class

        /// <summary>
        /// One attribute column: name, data type, description and whether its values are per-event
        /// constants.
        /// </summary>
        [Serializable]
        public class AttributeDescriptor : IEventAttributeDescriptor, ISerializable
        {
            private string _name;
            private IDataTypeDescriptor _dataTypeDescriptor;
            private string _description;
            private bool _isConstant;

            public AttributeDescriptor()
            {
            }

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }

            public IDataTypeDescriptor DataTypeDescriptor
            {
                get { return _dataTypeDescriptor; }
                set { _dataTypeDescriptor = value; }
            }

            public bool IsConstant
            {
                get { return _isConstant; }

                set { _isConstant = value; }
            }

            #region ISerializable

            /// <summary>
            /// The name may have been stored as a string or as a ParameterName; when GetValue
            /// cannot cast to string it throws InvalidCastException, and the escaped ParameterName
            /// is used instead. A missing "_isConstant" leaves the flag false.
            /// </summary>
            protected AttributeDescriptor(SerializationInfo info, StreamingContext context)
            {
                try
                {
                    _name = (string)info.GetValue("Name", typeof(string));
                }
                catch (InvalidCastException)
                {
                    var parameterName = (ParameterName)info.GetValue("Name", typeof(ParameterName));
                    _name = parameterName.EscapedName;
                }
                if (SerializationInfoWrapper.Exists(info, "_isConstant"))
                {
                    _isConstant = info.GetBoolean("_isConstant");
                }
                _dataTypeDescriptor = (IDataTypeDescriptor)info.GetValue("DataTypeDescriptor", typeof(object));
                _description = info.GetString("Description");
            }

            /// <summary>
            /// Uses the entry names the constructor reads, always including "_isConstant".
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Name", _name);
                info.AddValue("DataTypeDescriptor", _dataTypeDescriptor);
                info.AddValue("Description", _description);
                info.AddValue("_isConstant", _isConstant);
            }

            #endregion

            public override bool Equals(object obj)
            {
                var other = obj as AttributeDescriptor;
                if (other == null)
                {
                    return false;
                }
                // The data type is compared through this instance's descriptor's own Equals.
                return string.Equals(_name, other._name) && _dataTypeDescriptor.Equals(other._dataTypeDescriptor) && string.Equals(_description, other._description) && _isConstant == other._isConstant;
            }

            public override int GetHashCode()
            {
                // Hashes the name only, with 0 for null, which stays consistent with Equals.
                return _name != null ? _name.GetHashCode() : 0;
            }
        }

        #endregion
    }
}
