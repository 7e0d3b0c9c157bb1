namespace Obtanix.Sid.Descriptors
{
    using System;
    using System.Globalization;
    using Obtanix.Utility;

    /// <summary>
    /// This interface defines the formatting operations for a datatype.
    /// </summary>
    public interface IFormatDescriptor : IDataTypeDescriptor
    {
        /// <summary>
        /// Format the given value using the format provided.
        /// </summary>
        string Format(TextValue value, string numberFormat, IFormatProvider provider);

        /// <summary>
        /// Formats a value that has already been converted, using the given culture.
        /// </summary>
        string FormatValue(IFormattable value, CultureInfo cultureInfo);
    }
}
