namespace Obtanix.Sid.Descriptors
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml;

    /// <summary>
    /// Provides information about the security protocol, including which security levels are available
    /// to the author to write.
    /// </summary>
    /// <remarks>
    /// The SID writer uses this information to limit which security level the author can choose.
    /// <para/>
    /// This descriptor refers to the security protocol that is documented in this project.
    /// It does 'not' apply to the security protocol that may be going on within the Password Database itself.
    /// </remarks>
    public class ServlinkMsgSecurityDescriptor : ISecurityDescriptor
    {
        /// <summary>
        /// The list-taking constructor replaces this initial list with the caller's list, which is
        /// shared rather than copied.
        /// </summary>
        private List<SecurityLevelDescriptor> _securityLevelDescriptors = new List<SecurityLevelDescriptor>();

        public ServlinkMsgSecurityDescriptor(List<SecurityLevelDescriptor> securityLevelDescriptors)
        {
            _securityLevelDescriptors = securityLevelDescriptors;
        }

        public ServlinkMsgSecurityDescriptor(string schemaVersion, XmlNode securityNode)
        {
            // Unknown child elements are traced and skipped, not treated as errors.
            foreach (XmlNode node in securityNode.ChildNodes)
            {
                if (node.Name.Equals("Level"))
                {
                    ParseLevel(node);
                }
                else
                {
                    Trace.WriteLine(string.Format("Unexpected node ({0}) in Security Protocol definition in SID file.", node.Name), "SID Parser");
                }
            }
        }

        #region Supporting Parsing Methods
        private void ParseLevel(XmlNode levelNode)
        {
            string name = null;
            int number = 0;
            bool numberParsed = false;

            foreach (XmlNode attribute in levelNode.Attributes)
            {
                if (attribute.Name.Equals("Name"))
                {
                    name = attribute.Value;
                }
                else if (attribute.Name.Equals("Number"))
                {
                    // XmlConvert uses invariant XML number format and throws on a value that is
                    // not an integer, which ends the whole parse.
                    number = XmlConvert.ToInt32(attribute.Value);
                    numberParsed = true;
                }
                else
                {
                    Trace.WriteLine(string.Format("Unexpected attribute ({0}) in Security Protocol Level definition in SID file.", attribute.Name), "SID Parser");
                }
            }

            // A missing Name or Number is only traced; the level is still added below with a null
            // name or number 0.
            if ((name == null) || (!numberParsed))
            {
                Trace.WriteLine("Missing Security Protocol Level attribute(s) in Security Protocol element in SID file.", "SID Parser");
            }

            // Duplicate numbers are not checked, so repeated Level elements give repeated entries.
            _securityLevelDescriptors.Add(new SecurityLevelDescriptor(number, name));
        }

        #endregion Supporting Parsing Methods

        #region ISecurityDescriptor Members

        #region Properties
        /// <summary>
        /// Gets the list of security levels.
        /// </summary>
        public List<SecurityLevelDescriptor> SecurityLevelDescriptors
        {
            get
            {
                return _securityLevelDescriptors;
            }
        }
        #endregion Properties

        #endregion ISecurityDescriptor Members
    }
}
