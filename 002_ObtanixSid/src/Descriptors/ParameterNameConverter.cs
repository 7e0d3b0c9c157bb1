/*
 * Lets designers and other TypeConverter users turn strings into ParameterName objects and back,
 * using the escaped form in both directions.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Converts a ParameterName to and from its escaped text (parts joined by ".", ".." for a
    /// literal dot).
    /// </summary>
    public class ParameterNameConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                // The text is handed to ParameterName unchanged, so it must already be escaped:
                // "a..b" names a single part that contains a dot.
                return new ParameterName(text);
            }
            // For null or any other source type, the base converter decides, and it normally
            // throws NotSupportedException.
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            ParameterName name = value as ParameterName;
            if (destinationType == typeof(string) && name != null)
            {
                // EscapedName is the same text form ConvertFrom accepts, so a string round-trips
                // through both methods.
                return name.EscapedName;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
