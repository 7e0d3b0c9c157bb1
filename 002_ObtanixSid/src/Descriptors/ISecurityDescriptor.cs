namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Marks the descriptors of the security protocols a SID file can name (ServlinkMsg,
    /// ServlinkDA, AccountBased). Callers tell them apart by their class.
    /// </summary>
    public interface ISecurityDescriptor
    {
    }
}
