/*
 * Describes a single or double precision floating point data type. It checks and parses text,
 * formats values, reads and writes them on a DataStream, and steps them up or down. Values travel
 * as TextValue, and parsing, comparison and arithmetic all go through double. Single precision is
 * applied by narrowing to float when formatting or writing. Equality and hashing look only at
 * precision, so MaximumPercentageChange, which defaults to 10, does not affect them. Default range
 * limits are the extreme finite values of the precision, written with round-trip "r" formatting in
 * the invariant culture.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// A single or double precision floating point value. Computed parameters (those with an
    /// expression) get a single precision float as their user data type.
    /// </summary>
    [Serializable]
    public class FloatDescriptor : INumericDescriptor, IFormatDescriptor, IBasicDataTypeDescriptor
    {
        public enum PrecisionEnum
        {
            Single,
            Double
        }

        private readonly PrecisionEnum _precision;
        /// <summary>
        /// This field has a setter and is not part of Equals or GetHashCode.
        /// </summary>
        private uint _maximumPercentageChange;

        public FloatDescriptor(PrecisionEnum precision)
            : this(precision, 10)
        {
        }

        public FloatDescriptor(PrecisionEnum precision, uint maximumPercentageChange)
        {
            _precision = precision;
            _maximumPercentageChange = maximumPercentageChange;
        }

        public PrecisionEnum Precision
        {
            get { return _precision; }
        }

        public int ByteCount
        {
            // 4 bytes for single precision and 8 for double.
            get { return _precision == PrecisionEnum.Single ? 4 : 8; }
        }

        public override bool Equals(object obj)
        {
            FloatDescriptor descriptor = obj as FloatDescriptor;
            return descriptor != null && _precision == descriptor._precision;
        }

        public override int GetHashCode()
        {
            return _precision.GetHashCode();
        }

        public override string ToString()
        {
            return _precision == PrecisionEnum.Single ? "Float" : "Double";
        }

        public RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            // The "r" format keeps the text exact, so parsing it gives back precisely
            // float.MinValue or double.MinValue.
            return new RangeLimitDescriptor(true, new TextValue(_precision == PrecisionEnum.Single
                ? float.MinValue.ToString("r", CultureInfo.InvariantCulture) : double.MinValue.ToString("r", CultureInfo.InvariantCulture)));
        }

        public RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            return new RangeLimitDescriptor(true, new TextValue(_precision == PrecisionEnum.Single
                ? float.MaxValue.ToString("r", CultureInfo.InvariantCulture) : double.MaxValue.ToString("r", CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Accepts a number in the value's culture that fits the precision.
        /// </summary>
        public bool CanParse(TextValue inputValue)
        {
            double value;
            // Multi-element values are rejected. NaN and infinity are also rejected, even though
            // TryParse accepts the culture's symbols for them.
            if (inputValue.ElementCount != 1 ||
                !double.TryParse(inputValue.AsString(), NumberStyles.Float, inputValue.CultureInfo, out value) ||
                double.IsNaN(value) || double.IsInfinity(value))
            {
                return false;
            }
            // For single precision, a magnitude above float.MaxValue, such as 1e39, is rejected. A
            // tiny value that would underflow is still accepted.
            return _precision == PrecisionEnum.Double || Math.Abs(value) <= float.MaxValue;
        }

        /// <summary>
        /// Accepts text that can still become a number: an optional sign, digits, one decimal
        /// separator and an exponent that may be unfinished.
        /// </summary>
        public bool IsPartialInputValid(TextValue inputValue)
        {
            NumberFormatInfo format = inputValue.CultureInfo.NumberFormat;
            // In the invariant culture "", "-", "1.", "-1.5e" and "2e+" all match, while "1.5.2"
            // and "1e5e" do not. The culture's signs and decimal separator are escaped before
            // going into the pattern.
            string pattern = @"^[" + System.Text.RegularExpressions.Regex.Escape(format.NegativeSign + format.PositiveSign) + @"]?\d*("
                + System.Text.RegularExpressions.Regex.Escape(format.NumberDecimalSeparator) + @"\d*)?([eE][" 
                + System.Text.RegularExpressions.Regex.Escape(format.NegativeSign + format.PositiveSign) + @"]?\d*)?$";
            return System.Text.RegularExpressions.Regex.IsMatch(inputValue.AsString(), pattern);
        }

        public string Format(TextValue value, string numberFormat, IFormatProvider provider)
        {
            try
            {
                // Single precision narrows to float before formatting, so the shown digits are
                // float digits.
                return _precision == PrecisionEnum.Single ? value.AsFloat().ToString(numberFormat, provider) : value.AsDouble().ToString(numberFormat, provider);
            }
            catch (Exception e)
            {
                Trace.WriteLine("FloatDescriptor.Format(): " + e);
                // The exception is traced and then rethrown unchanged, so the caller still has to
                // handle it.
                throw;
            }
        }

        public string FormatValue(IFormattable value, CultureInfo cultureInfo)
        {
            return value.ToString("g", cultureInfo);
        }

        public bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            // A range counts as constrained when either limit differs from the default extreme for
            // this precision.
            return !DefaultMinimumRangeLimit().Equals(minimum) || !DefaultMaximumRangeLimit().Equals(maximum);
        }

        public void WriteValueToStream(TextValue value, DataStream dataStream)
        {
            if (_precision == PrecisionEnum.Single)
                dataStream.WriteSingle(value.AsFloat());
            else
                dataStream.WriteDouble(value.AsDouble());
        }

        public TextValue ReadValueFromStream(DataStream dataStream)
        {
            // Read values are rendered with "r" in the invariant culture, so the text parses back
            // to the same number.
            return new TextValue(_precision == PrecisionEnum.Single
                ? dataStream.ReadSingle().ToString("r", CultureInfo.InvariantCulture) : dataStream.ReadDouble().ToString("r", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Floats have no type identifier of their own for the stream.
        /// </summary>
        public void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            // Every call throws, so callers must not ask a float for a stream type identifier.
            throw new NotSupportedException();
        }

        public int Compare(TextValue value1, TextValue value2)
        {
            // Both precisions compare as doubles.
            return value1.AsDouble().CompareTo(value2.AsDouble());
        }

        public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo)
        {
            // The value goes through the primitive and back to text in the target culture, so
            // separators change with the culture.
            return new TextValue(ConvertToPrimitive(value).ToString(cultureInfo), cultureInfo);
        }

        public TextValue CreateValue(string value)
        {
            TextValue textValue = new TextValue(value);
            // Throws ArgumentException for any text CanParse rejects, including NaN, infinity and
            // values out of range for single precision.
            if (!CanParse(textValue))
            {
                throw new ArgumentException("Invalid value");
            }
            return textValue;
        }

        public bool SupportsTextSearch
        {
            get { return false; }
        }

        public IConvertible ConvertToPrimitive(TextValue value)
        {
            return _precision == PrecisionEnum.Single ? (IConvertible)value.AsFloat() : value.AsDouble();
        }

        /// <summary>
        /// Same steps as the fixed real type: away from zero by the percentage, or by 0.01 within
        /// ±0.2 of zero.
        /// </summary>
        public string Increment(TextValue value, string numberFormat, CultureInfo cultureInfo, uint incrementPercentage)
        {
            // Example: value 5 at 10% gives factor |1 + 0.1| = 1.1 and result 5.5. Value -5 gives
            // |-1 + 0.1| = 0.9 and result -4.5. A zero value counts as positive.
            double factor = Math.Abs((Compare(value, new TextValue("0")) >= 0 ? 1 : -1) + incrementPercentage / 100.0);
            // A magnitude of exactly 0.2 or less takes the fixed 0.01 step instead, for example
            // 0.1 becomes 0.11.
            if (Math.Abs(value.AsDouble()) > 0.2)
            {
                return Multiply(value, numberFormat, cultureInfo, new TextValue(factor.ToString("r", CultureInfo.InvariantCulture)));
            }
            return Add(value, numberFormat, cultureInfo, new TextValue("0.01"));
        }

        public string Decrement(TextValue value, string numberFormat, CultureInfo cultureInfo, uint decrementPercentage)
        {
            // Example: value 5 at 10% gives factor 0.9 and result 4.5. Value -5 gives |-1 - 0.1| =
            // 1.1 and result -5.5.
            double factor = Math.Abs((Compare(value, new TextValue("0")) >= 0 ? 1 : -1) - decrementPercentage / 100.0);
            if (Math.Abs(value.AsDouble()) > 0.2)
            {
                return Multiply(value, numberFormat, cultureInfo, new TextValue(factor.ToString("r", CultureInfo.InvariantCulture)));
            }
            return Subtract(value, numberFormat, cultureInfo, new TextValue("0.01"));
        }

        public string Add(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue addValue)
        {
            return FormatResult(value.AsDouble() + addValue.AsDouble(), numberFormat, cultureInfo);
        }

        public string Subtract(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue subtractValue)
        {
            return FormatResult(value.AsDouble() - subtractValue.AsDouble(), numberFormat, cultureInfo);
        }

        public string Multiply(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue multiplyValue)
        {
            return FormatResult(value.AsDouble() * multiplyValue.AsDouble(), numberFormat, cultureInfo);
        }

        public string Divide(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue divideValue)
        {
            // This is double division, so a zero divisor produces infinity or NaN text rather than
            // an exception.
            return FormatResult(value.AsDouble() / divideValue.AsDouble(), numberFormat, cultureInfo);
        }

        public uint MaximumPercentageChange
        {
            get { return _maximumPercentageChange; }
            set { _maximumPercentageChange = value; }
        }

        private string FormatResult(double result, string numberFormat, CultureInfo cultureInfo)
        {
            // The result is narrowed to float before formatting, so single precision results show
            // float rounding.
            return _precision == PrecisionEnum.Single ? ((float)result).ToString(numberFormat, cultureInfo) : result.ToString(numberFormat, cultureInfo);
        }
    }
}
