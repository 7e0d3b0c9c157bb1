/*
 * Declares the parameter access kinds and the minimal named-parameter interface.
 */
namespace Obtanix.Sid
{
    using Obtanix.Sid.Descriptors;

    /// <summary>
    /// ParameterDescriptor counts ReadWrite and HiddenWrite as settings, and hides the three Hidden
    /// kinds from view.
    /// </summary>
    public enum AccessType
    {
        ReadOnly,
        ReadWrite,
        DeviceOnlyWrite,
        HiddenWrite,
        HiddenRead,
        DeviceOnlyHiddenWrite,
    }

    public interface IParameterDescriptor
    {
        #region Properties

        ParameterName Name { get; }

        bool SupportsTextSearch { get; }
        #endregion
    }
}
