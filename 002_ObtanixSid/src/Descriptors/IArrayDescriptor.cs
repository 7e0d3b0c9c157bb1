namespace Obtanix.Sid.Descriptors
{
    using System.Globalization;
    using System;
    using Obtanix.Utility;

    #region Interface statements ..................................................

    /// <summary>
    /// This interface maps together the features of an array and how it provides information
    /// to the GUI and how it formats itself.
    /// </summary>
    public interface IArrayDescriptor : INumericDescriptor, ICompoundDataTypeDescriptor
    {
        #region Properties (data)
        IDataTypeDescriptor DataTypeDescriptor { get;}

        /// <summary>
        /// Gets the size of the array.
        /// </summary>
        int Size { get;}
        #endregion Properties (data)

        string[] FormatValues(IFormattable[] values, CultureInfo cultureInfo);

        /// <summary>
        /// Setting this tells the array whether its values are subject to a monotonic restriction.
        /// </summary>
        bool IsMonotonicRestricted { set; get; }

        /// <summary>
        /// Arrays with an expression get their limits from DeviceDataType, converting between user
        /// and device values.
        /// </summary>
        TextValue UserToDevice(TextValue userValue);

        TextValue DeviceToUser(TextValue deviceValue, string format, CultureInfo cultureInfo);

        IDataTypeDescriptor DeviceDataType { get;}
    }
    #endregion Interface statements ...............................................
}
