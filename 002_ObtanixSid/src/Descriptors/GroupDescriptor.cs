/*
 * Builds a named group of parameter names, either from a Group XML element or directly from
 * values. Parse constructs a descriptor from the node and adds it to the caller's dictionary,
 * keyed by its name. The XML constructor reads the Name and Type attributes, then collects the
 * inner text of each Parameter child as a ParameterName. A missing name is logged and thrown as
 * FormatException; unknown attributes, values and child elements are only logged.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Obtanix.Sid.Descriptors {
    [Serializable]
    public class GroupDescriptor {
        /// <summary>
        /// Only FormatException is caught, logged and rethrown; if Add throws on a duplicate group
        /// name, that exception passes through without being logged.
        /// </summary>
        public static void Parse(XmlNode groupNode, IDictionary groupDescriptors) {
            try {
                GroupDescriptor group = new GroupDescriptor(groupNode);
                groupDescriptors.Add(group.Name, group);
            }
            catch (FormatException fx) {
                Trace.WriteLine("FormatException in FunctionDescriptor: " + fx.Message);
                throw fx;
            }
        }

        /// <summary>
        /// Settings is the only member and also the default value, so a group with no Type, or an
        /// unknown Type, is a Settings group.
        /// </summary>
        public enum GroupType {
            Settings,
        }

        private string _name;
        private GroupType _type;
        /// <summary>
        /// Parameter names in document order; duplicates are kept.
        /// </summary>
        private List<ParameterName> _paramNames = new List<ParameterName>();

        public GroupDescriptor(XmlNode groupNode) {
            foreach (XmlNode attr in groupNode.Attributes) {
                if (attr.Name.Equals("Name")) {
                    _name = attr.Value;
                }
                else if (attr.Name.Equals("Type")) {
                    // Any other Type value is logged and leaves _type unchanged.
                    if (attr.Value.Equals("Settings")) {
                        _type = GroupType.Settings;
                    }
                    else {
                        Trace.WriteLine(string.Format("Unexpected attribute value ({0}) in Group ({1}) in SID file.", attr.Name, _name),
                            "SID Parser");
                    }
                }
                else {
                    Trace.WriteLine(string.Format("Unexpected attribute ({0}) in Group ({1}) in SID file.", attr.Name, _name),
                        "SID Parser");
                }
            }

            if (_name == null) {
                Trace.WriteLine(@"Missing name attribute in Group definition in SID file.", "SID Parser");
                throw new FormatException(@"Missing name attribute in Group definition in SID file.");
            }

            // Children are read only after the name check, so a group without a name never
            // collects parameters.
            foreach (XmlNode childNode in groupNode.ChildNodes) {
                if (childNode.Name.Equals("Parameter")) {
                    ParseParameter(childNode);
                }
                else {
                    Trace.WriteLine(string.Format("Unsupported element ({0}) found in Group Definition ({1}) in SID file.", childNode.Name, _name),
                        "SID Parser");
                }
            }
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes to that list show through
        /// ParameterNames.
        /// </summary>
        public GroupDescriptor(string name, GroupType type, List<ParameterName> paramNames) {
            _name = name;
            _paramNames = paramNames;
            _type = type;
        }

        /// <summary>A user will select this name from a list for group operations</summary>
        [Description("A user will select this name from a list for group operations")]
        public string Name {
            get { return _name; }
            // Changing Name after Parse does not change the dictionary key that Parse used.
            set { _name = value; }
        }

        /// <summary>The service tool will use this type to determine what operations are possible on this group.</summary>
        [Description("The service tool will use this type to determine what operations are possible on this group.")]
        public GroupType Type {
            get { return _type; }
            set { _type = value; }
        }

        [Browsable(false)]
        public List<ParameterName> ParameterNames {
            get { return _paramNames; }
        }

        public bool IncludesParameter(ParameterName paramName) {
            // Matching relies on ParameterName's own equality, through List.Contains.
            return _paramNames.Contains(paramName);
        }

        public override string ToString() {
            return _name;
        }

        public override int GetHashCode() {
            // Hashing stays based on object identity.
            return base.GetHashCode();
        }

        private void ParseParameter(XmlNode parameterNode) {
            // The element text is used exactly as it appears, with no trimming.
            string paramName = parameterNode.InnerText;
            if (paramName == null) {
                Trace.WriteLine(string.Format("Missing parameter name in Parameter definition in Group ({0}) in SID file.", _name),
                    "SID Parser");
                return;
            }
            _paramNames.Add(new ParameterName(paramName));
        }
    }
}
