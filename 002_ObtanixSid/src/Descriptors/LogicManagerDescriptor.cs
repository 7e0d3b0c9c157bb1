/*
 * Builds a logic manager descriptor from one XML element and adds it to a caller's dictionary,
 * keyed by its prefixed name. The constructor walks the element's attributes once and rejects an
 * element with no Name. The static Parse catches any exception from building or inserting the
 * descriptor and only traces it, so parsing of the rest of the file goes on.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// A logic manager of the application: &lt;LogicManager Name="..."
    /// AllowSettingsCreationFromDefaultValues="false"/&gt;. The flag defaults to true; a false
    /// one keeps the document from creating settings from default values. Stored by name, with
    /// the namespace prefix.
    /// </summary>
    [Serializable]
    public class LogicManagerDescriptor
    {
        private readonly ParameterName _name;
        private readonly bool _allowSettingsCreationFromDefaultValues = true;

        public LogicManagerDescriptor(XmlNode logicManagerNode, string namePrefix)
        {
            // Attributes are handled in document order, so an unexpected attribute met before Name
            // is traced with an empty name, because _name is still null there.
            foreach (XmlNode attribute in logicManagerNode.Attributes)
            {
                // Names are matched exactly and case-sensitively. Dots in the value are doubled to
                // the literal-dot escape before the prefix goes in front, so "A.B" with prefix
                // "P." becomes "P.A..B".
                if (attribute.Name.Equals("Name"))
                    _name = new ParameterName(namePrefix + attribute.Value.Replace(".", ".."));
                else if (attribute.Name.Equals("AllowSettingsCreationFromDefaultValues"))
                    _allowSettingsCreationFromDefaultValues = XmlConvert.ToBoolean(attribute.Value);
                else
                    Trace.WriteLine(string.Format("Unexpected attribute ({0}) in LogicManager ({1}) in SID file.", attribute.Name, _name), "SID Parser");
            }
            // This FormatException reaches direct callers of the constructor, and Parse catches
            // it.
            if (_name == null)
                throw new FormatException("Missing Name attribute in LogicManager definition in SID file.");
        }

        public ParameterName Name
        {
            get { return _name; }
        }

        public bool AllowSettingsCreationFromDefaultValues
        {
            get { return _allowSettingsCreationFromDefaultValues; }
        }

        public static void Parse(XmlNode logicManagerNode, IDictionary logicManagerDescriptors, Hashtable enumerationDescriptors)
        {
            // With an empty prefix, the name is kept as written apart from its doubled dots.
            Parse(logicManagerNode, logicManagerDescriptors, string.Empty, enumerationDescriptors);
        }

        /// <summary>
        /// A bad element is traced and left out, as with enumerations.
        /// </summary>
        public static void Parse(XmlNode logicManagerNode, IDictionary logicManagerDescriptors, string namePrefix, Hashtable enumerationDescriptors)
        {
            try
            {
                LogicManagerDescriptor descriptor = new LogicManagerDescriptor(logicManagerNode, namePrefix);
                // IDictionary.Add throws when the key is already present, so for a duplicate name
                // the first descriptor stays and the second is only traced.
                logicManagerDescriptors.Add(descriptor.Name, descriptor);
            }
            catch (Exception exception)
            {
                // XmlConvert.ToBoolean throws FormatException for any value other than true,
                // false, 1 or 0, and that failure also ends here.
                Trace.WriteLine("Invalid LogicManagerDescriptor: " + exception.Message, "SID Parser");
            }
        }
    }
}
