using System;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Device stream half of MultiParameterArrayDescriptor. Each element is its own data item on
    /// the device, so a value is read or written one element at a time in the device data type,
    /// as for ArrayDescriptor.
    /// </summary>
    public partial class MultiParameterArrayDescriptor
    {
        public void WriteValueToStream(TextValue value, DataStream dataStream)
        {
            DeviceDataType.WriteValueToStream(value, dataStream);
        }

        public TextValue ReadValueFromStream(DataStream dataStream)
        {
            return DeviceDataType.ReadValueFromStream(dataStream);
        }

        /// <summary>
        /// Arrays have no type identifier of their own for the stream.
        /// </summary>
        public void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            throw new NotSupportedException();
        }
    }
}
