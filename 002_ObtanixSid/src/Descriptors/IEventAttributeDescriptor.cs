namespace Obtanix.Sid.Descriptors
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Provides information about the event.
    /// </summary>
    public interface IEventAttributeDescriptor : ISerializable
    {
        #region Properties
        /// <summary> Gets the short name of the event </summary>
        string Name { get;}

        /// <summary> Gets the description of the event </summary>
        string Description { get;}

        /// <summary>
        /// Gets the data type of the event.  If the event is not a data event, this value
        /// will be null.
        /// </summary>
        IDataTypeDescriptor DataTypeDescriptor { get;}
        #endregion Properties
    }
}
