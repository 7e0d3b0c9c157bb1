/*
 * Reads the children of a CommandSecurityLevels XML element into descriptors, each pairing a
 * decoded command name with an unsigned security level. ParseCommandSecurityLevels walks the
 * children, builds a descriptor for each "Command" node through the private constructor, and
 * traces any other node name. The constructor reads the node's attributes and throws XmlException
 * when Name or Level is missing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    public class CommandSecurityLevelDescriptor
    {
        #region ParseCommandSecurityLevels
        public static List<CommandSecurityLevelDescriptor> ParseCommandSecurityLevels(XmlNode commandSecurityLevelsNode)
        {
            var commandSecurityLevels = new List<CommandSecurityLevelDescriptor>();
            // A FormatException from a bad Level value ends the loop here: the commands parsed
            // before it are returned and the later ones are dropped. An XmlException or
            // OverflowException from the constructor is not caught and reaches the caller.
            try
            {
                foreach (XmlNode childNode in commandSecurityLevelsNode.ChildNodes)
                {
                    if (childNode.Name.Equals("Command"))
                    {
                        commandSecurityLevels.Add(new CommandSecurityLevelDescriptor(childNode));
                    }
                    else
                    {
                        Trace.WriteLine(string.Format(
                            "Unexpected child node ({0}) in CommandSecurityLevels in SID file.",
                            childNode.Name), "SID Parser");
                    }
                }
            }
            catch (FormatException e)
            {
                Trace.WriteLine("FormatException in CommandSecurityLevels: " + e.Message);
            }
            return commandSecurityLevels;
        }
        #endregion ParseCommandSecurityLevels

        #region Constructor
        private CommandSecurityLevelDescriptor(XmlNode commandNode)
        {
            bool foundLevel = false;
            foreach (XmlNode attribute in commandNode.Attributes)
            {
                if (attribute.Name.Equals("Name"))
                {
                    // DecodeName reverses XML name escaping, so "_x0020_" in the attribute becomes
                    // a space in the name.
                    _name = XmlConvert.DecodeName(attribute.Value);
                }
                else if (attribute.Name.Equals("Level"))
                {
                    // ToUInt32 throws FormatException for non-numeric text and OverflowException
                    // for values above 4294967295.
                    _level = XmlConvert.ToUInt32(attribute.Value);
                    // A separate flag is needed because _level is 0 by default, so a missing Level
                    // attribute could not otherwise be told apart from Level="0".
                    foundLevel = true;
                }
                else
                {
                    // Attributes are read in document order, so the name in this message is empty
                    // when the Name attribute comes after the unexpected one.
                    Trace.WriteLine(string.Format(
                        "Unexpected attribute ({0}) in CommandSecurityLevelDescriptor {1} in SID file.",
                        attribute.Name,
                        _name == null ? string.Empty : _name), "SID Parser");
                }
            }

            // Both missing-attribute checks throw the same message, so the message does not say
            // which attribute is absent.
            if (_name == null)
            {
                throw new XmlException("Missing required attribute(s)");
            }

            if (!foundLevel)
            {
                throw new XmlException("Missing required attribute(s)");
            }
        }
        #endregion Constructor

        #region Properties
        public string Name
        {
            get { return _name; }
        }

        public uint Level
        {
            get { return _level; }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region PrivateDataMembers
        private string _name;
        private uint _level;
        #endregion PrivateDataMembers
    }
}
