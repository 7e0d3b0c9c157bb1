using System;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Implements a fixed real datatype
    /// </summary>
    [Serializable]
    public class FixedRealDescriptor : INumericDescriptor, IFormatDescriptor
    {
        /// <summary>
        /// Servlink type value for 16x16 fixed reals
        /// </summary>
        private const byte FixedRealServlinkTypeId = 48;

        /// <summary>
        /// Number of bits allocated to the whole part
        /// </summary>
        private readonly int _wholeSize;
        /// <summary>
        /// Number of bits allocated to the fractional part
        /// </summary>
        private readonly int _fractionSize;

        /// <summary>
        /// Percentage cap set at construction; it defaults to 10 through the two-argument
        /// constructor.
        /// </summary>
        private uint _maximumPercentageChange;

        /// <summary>
        /// Initializes a new instance of the <see cref="FixedRealDescriptor"/> class.
        /// </summary>
        /// <param name="wholeSize">size of the whole part</param>
        /// <param name="fractionSize">size of the fractional part</param>
        public FixedRealDescriptor(int wholeSize, int fractionSize)
            : this(wholeSize, fractionSize, 10)
        {
        }

        public FixedRealDescriptor(int wholeSize, int fractionSize, uint maximumPercentageChange)
        {
            _wholeSize = wholeSize;
            _fractionSize = fractionSize;
            _maximumPercentageChange = maximumPercentageChange;
        }


        /// <summary>
        /// Gets the size of the whole part
        /// </summary>
        /// <value>The size of the whole part</value>
        public int WholeSize
        {
            get { return _wholeSize; }
        }

        /// <summary>
        /// Gets the size of the fractional part
        /// </summary>
        /// <value>The size of the fractional part</value>
        public int FractionSize
        {
            get { return _fractionSize; }
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            FixedRealDescriptor descriptor = obj as FixedRealDescriptor;

            if (descriptor == null)
            {
                return false;
            }

            bool result = _wholeSize == descriptor._wholeSize &&
                _fractionSize == descriptor._fractionSize;

            return result;
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Uses the part sizes that Equals compares, so equal descriptors hash alike.
            return _wholeSize * 31 + _fractionSize;
        }

        /// <summary>
        /// Gets the max whole value.
        /// </summary>
        /// <value>The max whole value.</value>
        private decimal MaxWholeValue
        {
            // Largest whole part with one bit taken for the sign. For 16 whole bits this gives
            // 2^15 - 1 = 32767.
            get { return (decimal)Math.Pow(2, WholeSize - 1) - 1; }
        }


        /// <summary>
        /// Gets the max fractional value.
        /// </summary>
        /// <value>The max fractional value.</value>
        private decimal MaxFractionalValue
        {
            // Sums 1/2 + 1/4 + ... for each fraction bit, giving 1 - 2^-n. For 16 bits this is
            // 0.9999847412109375.
            get
            {
                decimal frac = 0.0m;

                decimal factor = new decimal(1);

                for (int i = 0; i < FractionSize; i++)
                {
                    factor = factor * new decimal(0.5);
                    frac += factor;
                }
                return frac;
            }
        }

        #region INumericDescriptor Members

        /// <summary>
        /// Gets the byte count.
        /// </summary>
        /// <value>The byte count.</value>
        public int ByteCount
        {
            // Whole bytes of the bit total, so 16x16 reports 4.
            get { return (_wholeSize + _fractionSize) / 8; }
        }

        /// <summary>
        /// Defaults the min value.
        /// </summary>
        /// <returns></returns>
        public RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            // The default minimum is the exact negative of the maximum, so 16x16 gives
            // -32767.9999847412109375 rather than the most negative two's-complement value.
            return new RangeLimitDescriptor(true, new TextValue((-1m * (MaxWholeValue + MaxFractionalValue)).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Defaults the max value.
        /// </summary>
        /// <returns></returns>
        public RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            return new RangeLimitDescriptor(true, new TextValue((MaxWholeValue + MaxFractionalValue).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Determines whether this instance can parse the specified value.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <returns>
        /// 	<c>true</c> if this instance can parse the specified value; otherwise, <c>false</c>.
        /// </returns>
        public bool CanParse(TextValue inputValue)
        {
            // The sign characters come from the value's own culture, placed inside a character
            // class. Digits before the separator are optional, so ".5" matches, but at least one
            // digit must follow, so "5." does not.
            string pattern = @"^[" + Regex.Escape(inputValue.CultureInfo.NumberFormat.NegativeSign)
                + Regex.Escape(inputValue.CultureInfo.NumberFormat.PositiveSign)
                + @"]?(\d*" + Regex.Escape(inputValue.CultureInfo.NumberFormat.NumberDecimalSeparator) + @")?"
                + @"\d+([eE][" + Regex.Escape(inputValue.CultureInfo.NumberFormat.NegativeSign) + Regex.Escape(inputValue.CultureInfo.NumberFormat.PositiveSign) + @"]?\d+)?$";
            return Regex.IsMatch(inputValue.AsString(), pattern, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Determines whether the specified value is partially in range.
        /// </summary>
        /// <param name="inputValue">The input value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified value is partially in range; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPartialInputValid(TextValue inputValue)
        {
            // Same shape as CanParse, but the trailing digits and exponent digits may be absent.
            // This lets text still being typed, such as "-", "1." or "1e", pass.
            string pattern = @"^[" + Regex.Escape(inputValue.CultureInfo.NumberFormat.NegativeSign)
                + Regex.Escape(inputValue.CultureInfo.NumberFormat.PositiveSign)
                + @"]?(\d*" + Regex.Escape(inputValue.CultureInfo.NumberFormat.NumberDecimalSeparator) + @")?"
                +
                @"(\d+([eE][" + Regex.Escape(inputValue.CultureInfo.NumberFormat.NegativeSign) + Regex.Escape(inputValue.CultureInfo.NumberFormat.PositiveSign) + "]?"
                + @"\d*)?)?$";
            return Regex.IsMatch(inputValue.AsString(), pattern, RegexOptions.IgnoreCase);
        }

        #endregion

        #region IFormatDescriptor Members

        /// <summary>
        /// Formats the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="numberFormat">The number format.</param>
        /// <param name="provider">The provider.</param>
        /// <returns></returns>
        public string Format(TextValue value, string numberFormat, IFormatProvider provider)
        {
            string formatted;
            try
            {
                formatted = value.AsDecimal().ToString(numberFormat, provider);
            }
            catch (Exception e)
            {
                Trace.WriteLine("FixedRealDescriptor.Format(): " + e);
                throw e;
            }

            return formatted;
        }

        #endregion

        /// <summary>
        /// Determines whether the descriptor has range limits.
        /// </summary>
        /// <param name="minimum">Minimum limit, or <c>null</c> if none.</param>
        /// <param name="maximum">Maximum limit, of <c>null</c> if none.</param>
        /// <returns>
        /// 	<c>true</c> if the descriptor has limits; otherwise, <c>false</c>.
        /// </returns>
        public bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            // Constrained means either limit differs from the full representable range. Passing
            // null for a limit counts as constrained.
            bool result = !DefaultMinimumRangeLimit().Equals(minimum) ||
                          !DefaultMaximumRangeLimit().Equals(maximum);

            return result;
        }


        public void WriteValueToStream(TextValue value, DataStream dataStream)
        {
            // Only the 16x16 layout can be written to or read from a stream. Any other sizes throw
            // before the stream is touched.
            if ((_wholeSize != 16) ||
                (_fractionSize != 16))
            {
                throw new NotSupportedException("Only 16x16 fixed-point reals are currently supported");
            }

            dataStream.WriteFixed16x16(value.AsDecimal());
        }

        public TextValue ReadValueFromStream(DataStream dataStream)
        {
            if ((_wholeSize != 16) ||
                (_fractionSize != 16))
            {
                throw new NotSupportedException("Only 16x16 fixed-point reals are currently supported");
            }

            // Values read from the stream are rendered with the invariant culture, so a
            // culture-aware TextValue must not expect the current culture's separator.
            return new TextValue(dataStream.ReadFixed16x16().ToString(CultureInfo.InvariantCulture));
        }


        public void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            if ((_wholeSize != 16) ||
                (_fractionSize != 16))
            {
                throw new NotSupportedException("Only 16x16 fixed-point reals are currently supported");
            }

            dataStream.WriteUInt8(FixedRealServlinkTypeId);
        }

        /// <summary>
        /// Compares the specified value1.
        /// </summary>
        /// <param name="value1">The value1.</param>
        /// <param name="value2">The value2.</param>
        /// <returns></returns>
        public int Compare(TextValue value1, TextValue value2)
        {
            return value1.AsDecimal().CompareTo(value2.AsDecimal());
        }

        public string FormatValue(IFormattable value, CultureInfo cultureInfo)
        {
            return value.ToString("g", cultureInfo);
        }

        public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo)
        {
            return new TextValue(ConvertToPrimitive(value).ToString(cultureInfo), cultureInfo);
        }

        public TextValue CreateValue(string value)
        {
            TextValue textValue = new TextValue(value);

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
            return value.AsDecimal();
        }

        #region IDescriptor Members

        public string Increment(TextValue value, string numberFormat, CultureInfo cultureInfo, uint incrementPercentage)
        {
            // Steps away from zero in both directions. The +1 or -1 sign plus the percentage, made
            // absolute, gives the multiplier. For 10%, 5 becomes 5 * 1.1 and -5 becomes -5 * 0.9.
            float addValue = Compare(value, new TextValue("0")) >= 0 ? 1 : -1;
            addValue = Math.Abs(addValue + Convert.ToSingle(incrementPercentage) / (float)100);
            // Close to zero (within ±0.2), a percentage step would barely move the value, so a
            // fixed 0.01 is added instead.
            if (Compare(value, new TextValue("-0.2")) < 0 || Compare(value, new TextValue("0.2")) > 0)
            {
                return Multiply(value, numberFormat, cultureInfo, new TextValue(addValue.ToString(CultureInfo.InvariantCulture)));
            }
            return Add(value, numberFormat, cultureInfo, new TextValue("0.01"));

        }

        public string Decrement(TextValue value, string numberFormat, CultureInfo cultureInfo, uint decrementPercentage)
        {
            float decrementValue = Compare(value, new TextValue("0")) >= 0 ? 1 : -1;
            // For 10% the multiplier is 0.9 for 5 and 1.1 for -5, so both values move toward zero.
            decrementValue = Math.Abs(decrementValue - Convert.ToSingle(decrementPercentage) / (float)100);
            if (Compare(value, new TextValue("-0.2")) < 0 || Compare(value, new TextValue("0.2")) > 0)
            {
                return Multiply(value, numberFormat, cultureInfo, new TextValue(decrementValue.ToString(CultureInfo.InvariantCulture)));
            }
            // Within ±0.2 a fixed 0.01 is subtracted, so the value can cross zero.
            return Subtract(value, numberFormat, cultureInfo, new TextValue("0.01"));
        }

        public string Add(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue addValue)
        {
            return (value.AsDecimal() + addValue.AsDecimal()).ToString(numberFormat, cultureInfo);
        }

        public string Subtract(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue subtractValue)
        {
            return (value.AsDecimal() - subtractValue.AsDecimal()).ToString(numberFormat, cultureInfo);
        }

        public string Multiply(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue multiplyValue)
        {
            return (value.AsDecimal() * multiplyValue.AsDecimal()).ToString(numberFormat, cultureInfo);
        }

        public string Divide(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue divideValue)
        {
            return (value.AsDecimal() / divideValue.AsDecimal()).ToString(numberFormat, cultureInfo);
        }

        public uint MaximumPercentageChange
        {
            get { return _maximumPercentageChange; }
            set { _maximumPercentageChange = value; }
        }
        #endregion

        /// <summary>
        /// Maps a servlink type id back to a descriptor. Only 48 is known, and any other id returns
        /// null.
        /// </summary>
        public static IDataTypeDescriptor BuildDescriptor(byte servlinkTypeId)
        {
            switch (servlinkTypeId)
            {
                case FixedRealServlinkTypeId:
                    return new FixedRealDescriptor(16, 16);
            }
            return null;
        }
    }
}
