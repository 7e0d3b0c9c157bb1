/*
 * Turns an access attribute from a SID file into an AccessType, and maps the visible access kinds
 * onto their hidden forms. Parsing never fails outward: an unknown value is traced and read-only
 * is used instead.
 */
using System;
using System.Xml;
using System.Diagnostics;

namespace Obtanix.Sid
{
    /// <summary>
    /// Methods that act on AccessType.
    /// </summary>
    public static class AccessTypeFunctions
    {
        public static AccessType Parse(XmlNode accessAttribute, string context)
        {
            try
            {
                // Enum.Parse matches the text against AccessType member names case-sensitively. A
                // null Value raises ArgumentNullException, which the catch below also handles
                // because it derives from ArgumentException.
                return (AccessType)Enum.Parse(typeof(AccessType), accessAttribute.Value);
            }
            catch (ArgumentException)
            {
                Trace.WriteLine(String.Format("Unsupported Access type ({0}) in {1} in SID file.", accessAttribute.Value, context), "SID Parser");
                return AccessType.ReadOnly;                            
            }            
        }

        /// <summary>
        /// Converts standard access to hidden access. 
        /// </summary>
        public static AccessType Hidden(AccessType inputAccess)
        {
            switch (inputAccess)
            {
                case AccessType.ReadOnly:
                    return AccessType.HiddenRead;
                case AccessType.ReadWrite:
                    return AccessType.HiddenWrite;
                case AccessType.DeviceOnlyWrite:
                    return AccessType.DeviceOnlyHiddenWrite;   
                default:
                    // Access kinds with no hidden form listed above, including those already
                    // hidden, come back unchanged.
                    return inputAccess; 
            }
        }
    }
}
