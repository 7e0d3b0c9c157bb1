using System;
using System.Xml;
using System.Collections;
using System.Diagnostics;

namespace Obtanix.Sid.Descriptors {
    /// <summary>
    /// Describes how a device handles security if it is based on Servlink DA.
    /// </summary>
    public class ServlinkDASecurityDescriptor : ISecurityDescriptor {
        /// <summary>The parameter name of the Password Data Item</summary>
        public const string PasswordParameterName = "PasswordDataItem";

        /// <summary>The parameter name of the Security Level Data Item</summary>
        public const string LevelParameterName = "LevelDataItem";

        /// <summary>The parameter name of the Random Number Data Item</summary>
        public const string RandomNumberParameterName = "RandomDataItem";

        /// <summary>
        /// Create a new instance parsing the given Security element.
        /// </summary>
        /// <param name="securityNode">The security element from the SID.</param>
        public ServlinkDASecurityDescriptor(string schemaVersion, XmlNode securityNode) {
            // Every child is picked by its Name attribute, and each is parsed as a full Data Item.
            // If a name is repeated, the last one wins.
            foreach (XmlNode childNode in securityNode.ChildNodes) {
                if (MatchesName(childNode, PasswordParameterName)) {
                    PasswordDescriptor = ParseDescriptor(schemaVersion, childNode);
                }
                else if (MatchesName(childNode, LevelParameterName)) {
                    LevelDescriptor = ParseDescriptor(schemaVersion, childNode);
                }
                else if (MatchesName(childNode, RandomNumberParameterName)) {
                    RandomNumberDescriptor = ParseDescriptor(schemaVersion, childNode);
                }
                else {
                    Trace.WriteLine(string.Format("Unexpected child node ({0}) in ServlinkDASecurity in SID file.", childNode.Name),
                        "SID Parser");
                }
            }

            // All the child nodes must be present
            if (PasswordDescriptor == null || LevelDescriptor == null || RandomNumberDescriptor == null) {
                throw new XmlException("Invalid security protocol type.");
            }
        }

        /// <summary>
        /// Create a new instance explicitly.
        /// </summary>
        /// <param name="passwordDescriptor">The password variable.</param>
        /// <param name="levelDescriptor">the security level variable.</param>
        /// <param name="randomNumberDescriptor">The random number variable</param>
        public ServlinkDASecurityDescriptor(ParameterDescriptor passwordDescriptor, ParameterDescriptor levelDescriptor, ParameterDescriptor randomNumberDescriptor) {
            PasswordDescriptor = passwordDescriptor;
            LevelDescriptor = levelDescriptor;
            RandomNumberDescriptor = randomNumberDescriptor;
        }

        /// <summary>
        /// A child without attributes gives a null Attributes collection and never matches.
        /// </summary>
        private bool MatchesName(XmlNode dataItemNode, string name) {
            if (dataItemNode.Attributes == null) {
                return false;
            }
            foreach (XmlAttribute attr in dataItemNode.Attributes) {
                if (attr.Name.Equals("Name") && attr.Value.Equals(name)) {
                    return true;
                }
            }
            return false;
        }

        private ParameterDescriptor ParseDescriptor(string schemaVersion, XmlNode dataItemNode) {
            Hashtable parameterDescriptors = new Hashtable();
            // The array and enumeration dictionaries are null, so only scalar, non-enumeration
            // items work. A BitVector item adds its bit fields to this table too, and then the
            // "only item" below is not certain.
            new DataItemParser(schemaVersion, dataItemNode, null, parameterDescriptors, null).ParseDataItem();
            var enumerator = parameterDescriptors.Values.GetEnumerator();
            //Advance to the only item, which is our ParameterDescriptor
            enumerator.MoveNext();
            // Current is null when the parse failed and nothing was added.
            return (ParameterDescriptor)enumerator.Current;
        }

        /// <summary>
        /// The descriptor the describes the parameter that contains the password.
        /// </summary>
        public ParameterDescriptor PasswordDescriptor { get; set; }

        /// <summary>
        /// The descriptor the describes the parameter that contains the security level.
        /// </summary>
        public ParameterDescriptor LevelDescriptor { get; set; }

        /// <summary>
        /// The descriptor the describes the parameter that contains the random number.
        /// </summary>
        public ParameterDescriptor RandomNumberDescriptor { get; set; }
    }
}
