/*
 * Lets designer and property-grid code turn a TextValue into its string form and build one from a
 * string. Strings become TextValue objects in the culture passed by the caller. Empty strings and
 * values that are not strings convert to null. Null goes to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Obtanix.Sid
{
    public class TextValueConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(TextValue) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The exact type check means subclasses of TextValue, and any target other than
            // string, go to the base converter.
            if (destinationType == typeof(string) && value != null && value.GetType() == typeof(TextValue))
            {
                TextValue tv = (TextValue)value;
                return tv.AsString();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (value == null)
            {
                // The base TypeConverter rejects null with NotSupportedException.
                return base.ConvertFrom(context, culture, value);
            }

            if (!String.IsNullOrEmpty(text))
            {
                return new TextValue(text, culture);
            }

            // Reached for an empty string and also for any non-null value that is not a string,
            // since the as cast leaves text null.
            return null;
        }

        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
