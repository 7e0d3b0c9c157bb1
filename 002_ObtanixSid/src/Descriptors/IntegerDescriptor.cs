/*
 * Describes an integer data type of 8, 16 or 32 bits, signed or unsigned, and does all value
 * handling for it on TextValue text. It checks input against culture-aware sign-and-digit
 * patterns, gives the type's own minimum and maximum as default range limits, and formats,
 * compares, converts and steps values up and down. It also reads and writes values on a DataStream
 * and maps each size/sign pair to a one-byte Servlink type ID and back. Most members switch on
 * _size, so any other size gives null range limits and makes Format, ReadValueFromStream and
 * WriteServlinkTypeIdToStream throw InvalidOperationException. Many members are virtual, and
 * EnumeratedIntegerDescriptor overrides parsing, formatting, comparison and conversion so values
 * can be enumeration names.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Serialization is custom through ISerializable, so GetObjectData and the protected
    /// deserialization constructor must keep using the same key names; EnumeratedIntegerDescriptor
    /// chains to both and adds its own key.
    /// </summary>
    [Serializable]
    public class IntegerDescriptor : ISerializable, INumericDescriptor, IFormatDescriptor, IBasicDataTypeDescriptor, IDataTypeDescriptor
    {
        /// <summary>
        /// One-byte type IDs, one per size/sign pair; each unsigned ID is its signed counterpart
        /// plus 128. WriteServlinkTypeIdToStream writes them and BuildDescriptor maps them back, so
        /// both switches must change together.
        /// </summary>
        private const Byte Signed8ServlinkTypeId = 2;
        private const Byte Unsigned8ServlinkTypeId = 130;
        private const Byte Signed16ServlinkTypeId = 3;
        private const Byte Unsigned16ServlinkTypeId = 131;
        private const Byte Signed32ServlinkTypeId = 4;
        private const Byte Unsigned32ServlinkTypeId = 132;
        /// <summary>
        /// Width in bits; only 8, 16 and 32 are handled by the switches below, but the constructors
        /// accept any value.
        /// </summary>
        private readonly Int32 _size;
        private readonly Boolean _isSigned;
        /// <summary>
        /// Defaults to 10 from the two-argument constructor and from old serialized data; it is
        /// serialized but is not part of Equals or GetHashCode.
        /// </summary>
        private UInt32 _maximumPercentageChange;

        /// <summary>
        /// Integer;
        /// Used by subclasses
        /// </summary>
        /// <param name="size">size (in bits) of the integer (8=Byte; 16=Short; 32=Int)</param>
        /// <param name="isSigned">is the integer signed?</param>
        public IntegerDescriptor(Int32 size, Boolean isSigned)
            : this(size, isSigned, 10)
        {
        }

        /// <summary>
        /// Integer
        /// </summary>
        /// <param name="size">size (in bits) of the integer (8=Byte; 16=Short; 32=Int)</param>
        /// <param name="isSigned">is the integer signed?</param>
        public IntegerDescriptor(Int32 size, Boolean isSigned, UInt32 maximumPercentageChange)
        {
            // No check is made here, so an unsupported size only shows up later as null range
            // limits or an InvalidOperationException.
            _size = size;
            _isSigned = isSigned;
            _maximumPercentageChange = maximumPercentageChange;
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        protected IntegerDescriptor(SerializationInfo info, StreamingContext context)
        {
            // "SerializationInfoWrapper" supports the 2003 version V4 files.
            if (SerializationInfoWrapper.Exists(info, "_size"))
            {
                // Unprefixed keys are the ones GetObjectData below writes, so any descriptor
                // serialized by this class takes this branch.
                _size = info.GetInt32("_size");
                _isSigned = info.GetBoolean("_isSigned");
            }
            else
            {
                // Fallback for data stored under class-prefixed keys; if neither form is present,
                // SerializationInfo throws SerializationException.
                _size = info.GetInt32("IntegerDescriptor+_size");
                _isSigned = info.GetBoolean("IntegerDescriptor+_isSigned");
            }
            
            if (SerializationInfoWrapper.Exists(info, "_maximumPercentageChange"))
            {
                _maximumPercentageChange = info.GetUInt32("_maximumPercentageChange");
            }
            else
            {
                // Same default as the two-argument constructor, so a descriptor read from data
                // without this key behaves like a newly built one.
                _maximumPercentageChange = 10;
            }
        }

        /// <summary>
        /// Serializes the descriptor
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only unprefixed keys are written, so a serialize/deserialize round trip always takes
            // the first branch of the deserialization constructor.
            info.AddValue("_size", _size);
            info.AddValue("_isSigned", _isSigned);
            info.AddValue("_maximumPercentageChange", _maximumPercentageChange);
        }

        /// <summary>
        /// Bit Size: 8=Byte; 16=Short; 32=Int
        /// </summary>
        public Int32 Size
        {
            get
            {
                return _size;
            }
        }

        /// <summary>
        /// True if the integer is signed, false for unsigned
        /// </summary>
        public Boolean IsSigned
        {
            get
            {
                return _isSigned;
            }
        }

        /// <summary>
        /// Gets the byte count, in bytes, for this descriptor.
        /// </summary>
        public Int32 ByteCount
        {
            get
            {
                // Integer division of the bit width: 8 gives 1, 16 gives 2, 32 gives 4.
                return _size / 8;
            }
        }

        #region IDataTypeDescriptor Members

        /// <summary>
        /// Returns the minimum RangeLimit (if any) for this datatype
        /// </summary>
        /// <returns></returns>
        public virtual RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            // Limits are written with the invariant culture so their text does not depend on the
            // user's culture; for example signed 8-bit gives "-128" and every unsigned size gives
            // "0".
            switch (_size)
            {
                case 8:
                    return new RangeLimitDescriptor(true, new TextValue(_isSigned ? SByte.MinValue.ToString(CultureInfo.InvariantCulture)  : Byte.MinValue.ToString(CultureInfo.InvariantCulture)));
                case 16:
                    return new RangeLimitDescriptor(true, new TextValue(_isSigned ? Int16.MinValue.ToString(CultureInfo.InvariantCulture) : UInt16.MinValue.ToString(CultureInfo.InvariantCulture)));
                case 32:
                    return new RangeLimitDescriptor(true, new TextValue(_isSigned ? Int32.MinValue.ToString(CultureInfo.InvariantCulture) : UInt32.MinValue.ToString(CultureInfo.InvariantCulture)));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the maximum RangeLimit (if any) for this datatype
        /// </summary>
        /// <returns></returns>
        public virtual RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            // For example unsigned 16-bit gives "65535" and signed 32-bit gives "2147483647"; an
            // unsupported size gives null.
            switch (_size)
            {
                case 8:
                    return new RangeLimitDescriptor(true, new TextValue(_isSigned ? SByte.MaxValue.ToString(CultureInfo.InvariantCulture) : Byte.MaxValue.ToString(CultureInfo.InvariantCulture)));
                case 16:
                    return new RangeLimitDescriptor(true, new TextValue(_isSigned ? Int16.MaxValue.ToString(CultureInfo.InvariantCulture) : UInt16.MaxValue.ToString(CultureInfo.InvariantCulture)));
                case 32:
                    return new RangeLimitDescriptor(true, new TextValue(_isSigned ? Int32.MaxValue.ToString(CultureInfo.InvariantCulture) : UInt32.MaxValue.ToString(CultureInfo.InvariantCulture)));
                default:
                    return null;
            }
        }

        /// <summary>
        /// CanParse - checks string for allowable characters
        /// </summary>
        /// <param name="inputValue"></param>
        /// <returns></returns>
        public virtual Boolean CanParse(TextValue inputValue)
        {
            // Checks only the shape of the text, not its range: with invariant signs the signed
            // pattern is an optional '-' or '+' followed by one or more digits, so "300" passes
            // for an 8-bit type, while spaces, decimal points and group separators fail.
            String regularExpression;
            if (_isSigned)
            {
                regularExpression = "^[" + Regex.Escape(inputValue.CultureInfo.NumberFormat.NegativeSign) + Regex.Escape(inputValue.CultureInfo.NumberFormat.PositiveSign) + "]?\\d+$";
            }
            else
            {
                // Unsigned text may carry only the culture's positive sign, so "+5" passes and
                // "-5" is rejected.
                regularExpression = "^" + Regex.Escape(inputValue.CultureInfo.NumberFormat.PositiveSign) + "?\\d+$";
            }
            return (Regex.IsMatch(inputValue.AsString(), regularExpression, RegexOptions.IgnoreCase));
        }

        /// <summary>
        /// Determines if the given input is valid for a base10 or range checked integer.
        /// Valid chars for input are + (not applicable to eNumerated),- - , 0-9 or empty string.
        /// </summary>
        /// <param name="inputValue"></param>
        /// <returns></returns>
        public Boolean IsPartialInputValid(TextValue inputValue)
        {
            // Same patterns as CanParse but with zero or more digits, so text still being typed
            // passes: the empty string and a lone sign are accepted, "12a" is not.
            String regularExpression;
            if (_isSigned)
            {
                regularExpression = "^[" + Regex.Escape(inputValue.CultureInfo.NumberFormat.NegativeSign) + Regex.Escape(inputValue.CultureInfo.NumberFormat.PositiveSign) + "]?\\d*$";
            }
            else
            {
                regularExpression = "^" + Regex.Escape(inputValue.CultureInfo.NumberFormat.PositiveSign) + "?\\d*$";
            }
            return Regex.IsMatch(inputValue.AsString(), regularExpression, RegexOptions.IgnoreCase);
        }


        /// <summary>
        /// Formats the given value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public virtual String Format(TextValue value, String numberFormat, IFormatProvider provider)
        {
            // Each size/sign pair converts to its own CLR type before formatting, so
            // width-dependent formats come out right; for example signed 8-bit -1 with format "X"
            // gives "FF", not "FFFFFFFF".
            try
            {
                switch (_size)
                {
                    case 8:
                        return _isSigned ? value.AsSByte().ToString(numberFormat, provider) : value.AsByte().ToString(numberFormat, provider);
                    case 16:
                        return _isSigned ? value.AsShort().ToString(numberFormat, provider) : value.AsUShort().ToString(numberFormat, provider);
                    case 32:
                        return _isSigned ? value.AsInt().ToString(numberFormat, provider) : value.AsUInt().ToString(numberFormat, provider);
                    default:
                        throw new InvalidOperationException();
                }
            }
            catch (Exception exception)
            {
                // The exception is logged and rethrown to the caller;
                // EnumeratedIntegerDescriptor.Format catches its own failures and returns fallback
                // text instead.
                Trace.WriteLine("IntegerDescriptor.Format(): " + exception);
                throw exception;  // throw exception back. Exception should be handled further back
            }
        }

        /// <summary>
        /// Returns true if the ranges are non-default
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <returns></returns>
        public virtual Boolean IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            // For an unsupported size the null defaults are compared as values.
            return (!Equals(DefaultMinimumRangeLimit(), minimum) || !Equals(DefaultMaximumRangeLimit(), maximum));
        }

        /// <summary>
        /// writes the value to the stream
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dataStream"></param>
        public virtual void WriteValueToStream(TextValue value, DataStream dataStream)
        {
            // Writes the value at exactly the descriptor's width; for a size other than 8, 16 or
            // 32 nothing is written and no exception is raised, unlike ReadValueFromStream.
            switch (_size)
            {
                case 8:
                    if (_isSigned)
                    {
                        dataStream.WriteInt8(value.AsSByte());
                    }
                    else
                    {
                        dataStream.WriteUInt8(value.AsByte());
                    }
                    break;
                case 16:
                    if (_isSigned)
                    {
                        dataStream.WriteInt16(value.AsShort());
                    }
                    else
                    {
                        dataStream.WriteUInt16(value.AsUShort());
                    }
                    break;
                case 32:
                    if (_isSigned)
                    {
                        dataStream.WriteInt32(value.AsInt());
                    }
                    else
                    {
                        dataStream.WriteUInt32(value.AsUInt());
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the value from the stream
        /// </summary>
        /// <param name="dataStream"></param>
        /// <returns></returns>
        public virtual TextValue ReadValueFromStream(DataStream dataStream)
        {
            // Reads exactly the descriptor's width and renders the number with the invariant
            // culture; EnumeratedIntegerDescriptor then turns this text into an enumeration name.
            switch (_size)
            {
                case 8:
                    return (_isSigned) ? new TextValue(dataStream.ReadInt8().ToString(CultureInfo.InvariantCulture)) : new TextValue(dataStream.ReadUInt8().ToString(CultureInfo.InvariantCulture));
                case 16:
                    return (_isSigned) ? new TextValue(dataStream.ReadInt16().ToString(CultureInfo.InvariantCulture)) : new TextValue(dataStream.ReadUInt16().ToString(CultureInfo.InvariantCulture));
                case 32:
                    return (_isSigned) ? new TextValue(dataStream.ReadInt32().ToString(CultureInfo.InvariantCulture)) : new TextValue(dataStream.ReadUInt32().ToString(CultureInfo.InvariantCulture));
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Writes the Servlink type ID to the stream
        /// </summary>
        /// <param name="dataStream"></param>
        public virtual void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            // Writes the single type-ID byte that BuildDescriptor decodes;
            // EnumeratedIntegerDescriptor replaces it with the BooleanDescriptor ID when it
            // represents a boolean.
            switch (_size)
            {
                case 8:
                    if (_isSigned)
                    {
                        dataStream.WriteUInt8(Signed8ServlinkTypeId);
                    }
                    else
                    {
                        dataStream.WriteUInt8(Unsigned8ServlinkTypeId);
                    }
                    break;
                case 16:
                    if (_isSigned)
                    {
                        dataStream.WriteUInt8(Signed16ServlinkTypeId);
                    }
                    else
                    {
                        dataStream.WriteUInt8(Unsigned16ServlinkTypeId);
                    }
                    break;
                case 32:
                    if (_isSigned)
                    {
                        dataStream.WriteUInt8(Signed32ServlinkTypeId);
                    }
                    else
                    {
                        dataStream.WriteUInt8(Unsigned32ServlinkTypeId);
                    }
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Returns -1, 0, 1 for value1 being less than, equal to or greater than value2
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public virtual Int32 Compare(TextValue value1, TextValue value2)
        {
            // Both values go through Int64, so the full unsigned 32-bit range compares correctly,
            // for example "4294967295" is greater than "0".
            return value1.AsLong().CompareTo(value2.AsLong());
        }

        /// <summary>
        /// Returns the provided value formatted in the given culture (does not check ranges)
        /// </summary>
        public virtual String FormatValue(IFormattable value, CultureInfo cultureInfo)
        {
            // The "g" format gives plain digits with the culture's negative sign and no group
            // separators, so 1234 becomes "1234" in any culture.
            return value.ToString("g", cultureInfo);
        }

        /// <summary>
        /// Re-renders the value in the target culture via ConvertToPrimitive, which is virtual, so
        /// for an enumerated subtype the enumeration's conversion decides the output.
        /// </summary>
        public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo)
        {
            return new TextValue(ConvertToPrimitive(value).ToString(cultureInfo), cultureInfo);
        }

        /// <summary>
        /// Creates a new TextValue object with the specified value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public TextValue CreateValue(String value)
        {
            // CanParse is virtual, so the acceptance rule is the runtime type's own; text that
            // fails it raises ArgumentException instead of returning a value.
            TextValue textValue = new TextValue(value);
            if (!CanParse(textValue))
            {
                throw new ArgumentException("Invalid value");
            }
            return textValue;
        }

        /// <summary>
        /// Indicates whether text searching is supported for this datatype
        /// true if supported, false otherwise
        /// </summary>
        public virtual Boolean SupportsTextSearch
        {
            // EnumeratedIntegerDescriptor overrides this to true.
            get { return false; }
        }

        #endregion

        /// <summary>
        /// Every size and sign comes back as an Int64, which holds the whole UInt32 range.
        /// </summary>
        public virtual IConvertible ConvertToPrimitive(TextValue value)
        {
            return value.AsLong();
        }

        /// <summary>
        /// Steps a value upward by a percentage of its size when it is far from zero, or by one
        /// when it is near zero; the result is formatted with numberFormat and cultureInfo but is
        /// not clamped to the type's range.
        /// </summary>
        public String Increment(TextValue value, String numberFormat, CultureInfo cultureInfo, UInt32 incrementPercentage)
        {
            // Signed unit that makes the multiplier always move the value toward positive
            // infinity, whatever its sign.
            Single increment = Compare(value, new TextValue("0")) >= 0 ? 1 : -1;
            // For 10 percent: a value of 20 gives |1 + 0.1| = 1.1, so 20 becomes 22; a value of
            // -20 gives |-1 + 0.1| = 0.9, so -20 becomes -18.
            increment = Math.Abs(increment + Convert.ToSingle(incrementPercentage) / 100);
            if (_isSigned)
            {
                // Math.Abs(value) > 10
                if (Compare(value, new TextValue("-10")) < 0 || Compare(value, new TextValue("10")) > 0)
                {
                    // Only values whose magnitude exceeds 10 use the multiplier; nearer zero a
                    // percentage step may round back to the start, for example 3 × 1.1 = 3.3
                    // rounds to 3.
                    return Multiply(value, numberFormat, cultureInfo, new TextValue(increment.ToString(CultureInfo.InvariantCulture)));
                }
                // Values from -10 to 10 step by exactly one.
                return Add(value, numberFormat, cultureInfo, new TextValue("1"));
            }
            // value > 10
            if (Compare(value, new TextValue("10")) > 0)
            {
                // Unsigned values have no negative side, so only the upper bound of 10 is tested.
                return Multiply(value, numberFormat, cultureInfo, new TextValue(increment.ToString(CultureInfo.InvariantCulture)));
            }
            return Add(value, numberFormat, cultureInfo, new TextValue("1"));
        }

        /// <summary>
        /// Mirror of Increment, moving toward negative infinity by a percentage far from zero and
        /// by one near zero; results are not clamped to the type's range.
        /// </summary>
        public String Decrement(TextValue value, String numberFormat, CultureInfo cultureInfo, UInt32 decrementPercentage)
        {
            Single increment = Compare(value, new TextValue("0")) >= 0 ? 1 : -1;
            // For 10 percent: 20 gives |1 - 0.1| = 0.9, so 20 becomes 18; -20 gives |-1 - 0.1| =
            // 1.1, so -20 becomes -22.
            increment = Math.Abs(increment - Convert.ToSingle(decrementPercentage) / 100);
            if (_isSigned)
            {
                // Math.Abs(value) > 10
                if (Compare(value, new TextValue("-10")) < 0 || Compare(value, new TextValue("10")) > 0)
                {
                    return Multiply(value, numberFormat, cultureInfo, new TextValue(increment.ToString(CultureInfo.InvariantCulture)));
                }
                return Subtract(value, numberFormat, cultureInfo, new TextValue("1"));
            }
            // value > 10
            if (Compare(value, new TextValue("10")) > 0)
            {
                return Multiply(value, numberFormat, cultureInfo, new TextValue(increment.ToString(CultureInfo.InvariantCulture)));
            }
            // At 0 an unsigned value steps to "-1" here; range handling is left to the caller.
            return Subtract(value, numberFormat, cultureInfo, new TextValue("1"));
        }

        /// <summary>
        /// Each arithmetic helper computes in Double, rounds with Math.Round, which takes the even
        /// neighbour at an exact half, and casts to Int64 before formatting.
        /// </summary>
        public String Add(TextValue value, String numberFormat, CultureInfo cultureInfo, TextValue addValue)
        {
            Double sum = value.AsDouble() + addValue.AsDouble();
            return ((Int64)Math.Round(sum)).ToString(numberFormat, cultureInfo);
        }

        public String Subtract(TextValue value, String numberFormat, CultureInfo cultureInfo, TextValue subtractValue)
        {
            Double difference = value.AsDouble() - subtractValue.AsDouble();
            return ((Int64)Math.Round(difference)).ToString(numberFormat, cultureInfo);
        }

        public String Multiply(TextValue value, String numberFormat, CultureInfo cultureInfo, TextValue multiplyValue)
        {
            Double product = value.AsDouble() * multiplyValue.AsDouble();
            return ((Int64)Math.Round(product)).ToString(numberFormat, cultureInfo);
        }

        /// <summary>
        /// For example 5 divided by 2 is 2.5, which rounds to 2, giving "2".
        /// </summary>
        public String Divide(TextValue value, String numberFormat, CultureInfo cultureInfo, TextValue divideValue)
        {
            Double quotient = value.AsDouble() / divideValue.AsDouble();
            return ((Int64)Math.Round(quotient)).ToString(numberFormat, cultureInfo);
        }

        /// <summary>
        /// The stored percentage is not read by Increment or Decrement, which take their percentage
        /// as an argument.
        /// </summary>
        public UInt32 MaximumPercentageChange
        {
            get { return _maximumPercentageChange; }
            set { _maximumPercentageChange = value; }
        }

        /// <summary>
        /// Equality looks only at size and sign, so two descriptors with different
        /// MaximumPercentageChange are equal; EnumeratedIntegerDescriptor adds an enumeration check
        /// on top.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            IntegerDescriptor otherDescriptor = other as IntegerDescriptor;
            if (otherDescriptor == null)
            {
                return false;
            }
            return _size == otherDescriptor._size && _isSigned == otherDescriptor._isSigned;
        }

        public override Int32 GetHashCode()
        {
            // Uses the same two fields as Equals, with a boolean hashing to 1 for true and 0 for
            // false, so signed 32-bit gives 33 and unsigned 32-bit gives 32.
            return Size ^ IsSigned.GetHashCode();
        }

        public override String ToString()
        {
            // Produces names such as "Int8" or "UInt16" from the sign and bit width.
            return IsSigned ? "Int" + Size : "UInt" + Size;
        }

        /// <summary>
        /// Inverse of WriteServlinkTypeIdToStream: always builds a plain IntegerDescriptor with the
        /// default 10 percent and returns null for any other byte, so the caller must handle
        /// unknown IDs.
        /// </summary>
        public static IDataTypeDescriptor BuildDescriptor(Byte servlinkTypeId)
        {
            switch (servlinkTypeId)
            {
                case Signed8ServlinkTypeId:
                    return new IntegerDescriptor(8, true);
                case Unsigned8ServlinkTypeId:
                    return new IntegerDescriptor(8, false);
                case Signed16ServlinkTypeId:
                    return new IntegerDescriptor(16, true);
                case Unsigned16ServlinkTypeId:
                    return new IntegerDescriptor(16, false);
                case Signed32ServlinkTypeId:
                    return new IntegerDescriptor(32, true);
                case Unsigned32ServlinkTypeId:
                    return new IntegerDescriptor(32, false);
                default:
                    return null;
            }
        }
    }
}
