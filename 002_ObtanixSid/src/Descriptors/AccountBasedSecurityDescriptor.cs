namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Describes how a device handles security if it is based on
    /// off-line account information.
    /// </summary>
    public class AccountBasedSecurityDescriptor : ISecurityDescriptor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AccountBasedSecurityDescriptor()
            : base()
        {
        }
    }
}
