using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.Serialization;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// An integer whose values are given names through an EnumerationDescriptor.
    /// </summary>
    [Serializable]
    public class EnumeratedIntegerDescriptor : IntegerDescriptor, ISerializable
    {
        private EnumerationDescriptor _enumeration;
        /// <summary>
        /// This flag only changes the type code written to the stream. It is not serialized, so a
        /// deserialized instance always has it false.
        /// </summary>
        private Boolean _isBoolean;


        /// <summary>
        /// Enumerated boolean (8 bit unsigned integer)
        /// </summary>
        /// <param name="enumeration">the valid name/value mappings</param>
        public EnumeratedIntegerDescriptor(EnumerationDescriptor enumeration) : base(8, false)
        {
            _enumeration = enumeration;
            // Only the one-argument constructor sets this, and it fixes the size at 8 bits
            // unsigned.
            _isBoolean = true;
        }
        public EnumeratedIntegerDescriptor(Int32 size, EnumerationDescriptor enumeration, Boolean isSigned)
            : base(size, isSigned)
        {
            _enumeration = enumeration;
        }

        protected EnumeratedIntegerDescriptor(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The boolean flag is not restored, so a deserialized boolean enumeration writes the
            // integer type code instead of the boolean one.
            _enumeration = (EnumerationDescriptor)info.GetValue("_enumeration", typeof(EnumerationDescriptor));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_enumeration", _enumeration);
        }

        /// <summary>
        /// The EnumerationDescriptor with the valid name/value mappings
        /// </summary>
        public EnumerationDescriptor Enumeration
        {
            get
            {
                return _enumeration;
            }
            set
            {
                _enumeration = value;
            }
        }

        /// <summary>
        /// Returns the minimum RangeLimit (if any) for this datatype
        /// </summary>
        /// <returns></returns>
        public override RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            // For a non-analog enumeration, the limits come from its defined values instead of the
            // range of the integer type.
            if (!_enumeration.IsAnalog)
            {
                return new RangeLimitDescriptor(true, new TextValue(_enumeration.MinimumValue));
            }
            return base.DefaultMinimumRangeLimit();
        }

        /// <summary>
        /// Returns the maximum RangeLimit (if any) for this datatype
        /// </summary>
        /// <returns></returns>
        public override RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            if (!_enumeration.IsAnalog)
            {
                return new RangeLimitDescriptor(true, new TextValue(_enumeration.MaximumValue));
            }
            return base.DefaultMaximumRangeLimit();
        }

        /// <summary>
        /// CanParse
        /// </summary>
        /// <param name="inputValue"></param>
        /// <returns></returns>
        public override Boolean CanParse(TextValue inputValue)
        {
            // the value can be either the enumerated name or 
            // the integer value.
            try
            {
                // Accepts anything GetValue resolves. Any exception it throws counts as not
                // parseable.
                _enumeration.GetValue(inputValue);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// The range limits are ignored, so only membership in the enumeration is checked.
        /// </summary>
        public Boolean IsValidValue(TextValue initialValue, RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            return CanParse(initialValue);
        }

        /// <summary>
        /// Compares two values - Returns -1, 0, 1 for value1 being less than, equal to or greater than value2
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public override Int32 Compare(TextValue value1, TextValue value2)
        {
            return _enumeration.Compare(value1, value2);
        }

        /// <summary>
        /// Formats the given value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public override String Format(TextValue value, String numberFormat, IFormatProvider provider)
        {
            try
            {
                // Converts to the numeric value and then back to its name, so numeric input and
                // named input both display as the name.
                return _enumeration.GetName(_enumeration.GetValue(value), provider);
            }
            catch (Exception exception)
            {
                // NAVRL00025402 - Ignore this exception, the display of the fault will be taken care of.
                // See method invocation mentioned in Trace Comment.
                Trace.WriteLine("EnumeratedIntegerDescriptor.Format(): " + exception.Message);
                // An unmapped value falls back to the enumeration's else text if it has one, and
                // otherwise to the raw value.
                return _enumeration.ElseText != null ? _enumeration.ElseText : value.ToString();
                // See method TextValueCellUserControl.PopulateDisplayTextFromTextValue(TextValue value, UnitName unit)
            }
        }

        public override TextValue ReadValueFromStream(DataStream dataStream)
        {
            TextValue integerValue = base.ReadValueFromStream(dataStream);
            // A stream read returns the name, not the number.
            return new TextValue(Format(integerValue, null, CultureInfo.InvariantCulture));
        }

        public override void WriteValueToStream(TextValue value, DataStream dataStream)
        {
            // Converts a name to its number before writing, keeping the caller's culture.
            base.WriteValueToStream(new TextValue(_enumeration.GetValue(value).ToString(value.CultureInfo), value.CultureInfo), dataStream);
        }

        public override void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            if (_isBoolean)
            {
                // Boolean enumerations write the boolean type code for the same size.
                BooleanDescriptor booleanDescriptor = new BooleanDescriptor(Size);
                booleanDescriptor.WriteServlinkTypeIdToStream(dataStream);
            }
            else
            {
                base.WriteServlinkTypeIdToStream(dataStream);
            }
        }

        /// <summary>
        /// Returns the provided value formatted in the given culture (does not check ranges)
        /// </summary>
        public override String FormatValue(IFormattable value, CultureInfo cultureInfo)
        {
            Int32 primitiveValue = _enumeration.GetValue(new TextValue(value.ToString(null, cultureInfo), cultureInfo));
            return _enumeration.GetName(primitiveValue, cultureInfo);
        }

        /// <summary>
        /// Indicates whether text searching is supported for this datatype
        /// true if supported, false otherwise
        /// </summary>
        public override Boolean SupportsTextSearch
        {
            get { return true; }
        }

        public override IConvertible ConvertToPrimitive(TextValue value)
        {
            return _enumeration.ConvertToPrimitive(value);
        }

        public override Boolean Equals(Object obj)
        {
            EnumeratedIntegerDescriptor other = obj as EnumeratedIntegerDescriptor;
            if (other == null)
            {
                return false;
            }
            return base.Equals(other) && Enumeration.Equals(other.Enumeration);
        }

        /// <summary>
        /// Uses the base hash only. This is consistent with Equals, because equal objects also have
        /// equal base fields.
        /// </summary>
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
