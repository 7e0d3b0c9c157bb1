namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Function signature for a descriptor building delegate.  Used to create a descriptor given
    /// the passed in servlink type id.
    /// </summary>
    public delegate IDataTypeDescriptor DescriptorBuilderDelegate(byte servlinkTypeId);
}
