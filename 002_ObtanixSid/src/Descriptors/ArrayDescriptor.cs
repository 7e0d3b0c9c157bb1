/*
 * Describes a fixed-length array whose elements share one device data type, optionally mapped
 * through a transfer expression. When an expression is present, the user sees each element as a
 * single-precision float. User/device conversions recurse element by element when a TextValue
 * holds more than one element; a single element goes through either the element type's culture
 * conversion or the expression (inverse toward the device, forward toward the user). Parsing and
 * formatting use the numeric view of the user-facing type, while stream I/O, range defaults and
 * arithmetic go to the device element type. Serialization stores four named values and still reads
 * data that lacks the expression or the monotonic flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Globalization;

using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Summary description for ArrayDescriptor.
    /// </summary>
    [Serializable]
    public class ArrayDescriptor : IArrayDescriptor, ISerializable
    {
        // data type descriptor for array elements
        private readonly IDataTypeDescriptor _deviceDataType;

        // number of elements in the array
        private readonly int _size;

        // transfer function expression
        private readonly ExpressionDescriptor _expression;

        // whether array elements are monotonically restricted
        private bool _isMonotonicRestricted;
        
        
        /// <summary>
        /// Without an expression, user and device values share one type, and DataTypeDescriptor
        /// returns the element type itself.
        /// </summary>
        public ArrayDescriptor(IDataTypeDescriptor dataTypeDesc, int size)
        {
            _deviceDataType = dataTypeDesc;
            _size = size;
        }


        /// <summary>
        /// With a non-null expression, the user-facing type becomes a single-precision float and
        /// all user/device conversions pass through the expression.
        /// </summary>
        public ArrayDescriptor(IDataTypeDescriptor dataTypeDesc, int size, ExpressionDescriptor expression)
            : this(dataTypeDesc, size)
        {
            _expression = expression;
        }

        /// <summary>
        /// The element type is read under the key _dataTypeDesc, which GetObjectData also uses, not
        /// under the field's own name.
        /// </summary>
        protected ArrayDescriptor(SerializationInfo info, StreamingContext context)
        {
            _size = info.GetInt32("_size");
            _deviceDataType = (IDataTypeDescriptor)info.GetValue("_dataTypeDesc", typeof(IDataTypeDescriptor));

            // the following for backwards compatibility
            try
            {
                // Data written without these keys makes GetValue or GetBoolean throw. The empty
                // catches then leave the expression null and the flag false, which is the same as
                // building with the two-argument constructor.
                _expression = (ExpressionDescriptor)info.GetValue("_expression", typeof(ExpressionDescriptor));
            }
            catch
            {
            }

            try
            {
                _isMonotonicRestricted = info.GetBoolean("_isMonotonicRestricted");
            }
            catch
            {
            }
        }

        /// <summary>
        /// These keys must stay in step with the deserialization constructor. A null expression is
        /// stored as null and read back as null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_size", _size);
            info.AddValue("_dataTypeDesc", _deviceDataType);
            info.AddValue("_expression", _expression);
            info.AddValue("_isMonotonicRestricted", _isMonotonicRestricted);
        }

        public int ByteCount
        {
            get
            {
                // Uses the device element size even when an expression is set. For example, 4-byte
                // elements with Size 10 give 40 bytes.
                return _deviceDataType.ByteCount * Size;
            }
        }


        /// <summary>
        /// Gets the user data type descriptor for array elements.
        /// </summary>
        public IDataTypeDescriptor DataTypeDescriptor
        {
            get
            {
                // When an expression exists, each call returns a new FloatDescriptor instance, not
                // a stored one.
                return _expression != null
                           ? new FloatDescriptor(FloatDescriptor.PrecisionEnum.Single)
                           : _deviceDataType;
            }
        }

        public int Size
        {
            get
            {
                return _size;
            }
        }

        public bool IsMonotonicRestricted
        {
            get
            {
                return _isMonotonicRestricted;
            }
            set
            {
                _isMonotonicRestricted = value;
            }
        }

        /// <summary>
        /// A multi-element value is split and each element is converted by a recursive call. A
        /// single element is either re-expressed in the invariant culture by the device type or run
        /// through the expression's inverse into the device type. A null input gives null.
        /// </summary>
        public TextValue UserToDevice(TextValue userValue)
        {
            if (userValue == null)
            {
                return null;
            }

            if (userValue.ElementCount > 1)
            {
                // For example, a three-element user value yields a new TextValue of three
                // elements, each produced by the single-element branch.
                return new TextValue(
                    Array.ConvertAll(
                        userValue.Elements,
                        value => UserToDevice(value)));
            }
            else
            {
                return _expression == null
                           ? _deviceDataType.ConvertCulture(userValue, CultureInfo.InvariantCulture)
                           : _expression.InverseEvaluate(userValue, CultureInfo.InvariantCulture, _deviceDataType);
            }
        }

        /// <summary>
        /// Mirrors UserToDevice: each element is either evaluated forward through the expression,
        /// or formatted by the numeric user type in the given format and culture.
        /// </summary>
        public TextValue DeviceToUser(TextValue deviceValue, String format, CultureInfo cultureInfo)
        {
            if (deviceValue == null)
            {
                return null;
            }

            if (deviceValue.ElementCount > 1)
            {
                return new TextValue(
                    Array.ConvertAll(
                        deviceValue.Elements,
                        value => DeviceToUser(value, format, cultureInfo)));
            }
            else
            {
                // With no expression, DataTypeAsNumeric is the device element type cast to
                // INumericDescriptor.
                return _expression == null
                           ? new TextValue(DataTypeAsNumeric.Format(deviceValue, format, cultureInfo))
                           : _expression.Evaluate(deviceValue, format, cultureInfo);
            }
        }


        /// <summary>
        /// Gets the device data type descriptor for array elements.
        /// </summary>
        public IDataTypeDescriptor DeviceDataType
        {
            get
            {
                return _deviceDataType;
            }
        }


        /// <summary>
        /// With an expression, the device type's constant minimum is passed through Evaluate, with
        /// no format and the invariant culture. This gives a constant limit in user units;
        /// otherwise the device default is returned as is.
        /// </summary>
        public RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            return _expression != null
                       ? new RangeLimitDescriptor(
                             true, _expression.Evaluate(_deviceDataType.DefaultMinimumRangeLimit().ConstantValue, null, CultureInfo.InvariantCulture))
                       : _deviceDataType.DefaultMinimumRangeLimit();
        }

        /// <summary>
        /// Same mapping as the minimum, applied to the device type's default upper limit.
        /// </summary>
        public RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            return _expression != null
                       ? new RangeLimitDescriptor(
                             true, _expression.Evaluate(_deviceDataType.DefaultMaximumRangeLimit().ConstantValue, null, CultureInfo.InvariantCulture))
                       : _deviceDataType.DefaultMaximumRangeLimit();
        }

        /// <summary>
        /// Accepts either exactly Size elements or a single element, and each element must parse as
        /// the numeric user type. With Size 4, four or one elements pass, while two fail.
        /// </summary>
        public bool CanParse(TextValue value)
        {
            return (value.ElementCount == _size ||
                    value.ElementCount == 1) &&
                   Array.TrueForAll(value.Elements, (element) => DataTypeAsNumeric.CanParse(element));
        }

        public bool IsPartialInputValid(TextValue inputValue)
        {
            return DataTypeAsNumeric.IsPartialInputValid(inputValue);
        }

        public String Format(TextValue value, String numberFormat, IFormatProvider provider)
        {
            return DataTypeAsNumeric.Format(value, numberFormat, provider);
        }

        /// <summary>
        /// A range counts as constrained when either supplied limit differs, by Equals, from the
        /// default limits this descriptor computes.
        /// </summary>
        public bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            return !Equals(DefaultMinimumRangeLimit(), minimum) ||
                    !Equals(DefaultMaximumRangeLimit(), maximum);
        }

        /// <summary>
        /// Stream I/O is handed whole to the device element type, with no per-element loop or Size
        /// check here.
        /// </summary>
        public void WriteValueToStream(TextValue value, DataStream dataStream)
        {
            _deviceDataType.WriteValueToStream(value, dataStream);
        }

        public TextValue ReadValueFromStream(DataStream dataStream)
        {
            return _deviceDataType.ReadValueFromStream(dataStream);
        }

        /// <summary>
        /// Always throws NotSupportedException.
        /// </summary>
        public void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            throw new NotSupportedException();
        }

        public int Compare(TextValue value1, TextValue value2)
        {
            return DataTypeAsNumeric.Compare(value1, value2);
        }

        public String FormatValue(IFormattable value, CultureInfo cultureInfo)
        {
            return DataTypeAsNumeric.FormatValue(value, cultureInfo);
        }

        public String[] FormatValues(IFormattable[] values, CultureInfo cultureInfo)
        {
            // Returns one string per input in the same order; an empty input array gives an empty
            // result.
            String[] rvalue = new String[values.Length];
            for (int i = 0; i < values.Length; ++i)
            {
                rvalue[i] = FormatValue(values[i], cultureInfo);
            }
            return rvalue;
        }

        public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo)
        {
            return _deviceDataType.ConvertCulture(value, cultureInfo);
        }

        public TextValue CreateValue(String value)
        {
            // The text is split on spaces, then rejected if its element count or any element fails
            // CanParse.
            TextValue textValue = TextValue.FromSpaceDelimited(value);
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

        /// <summary>
        /// Each element is converted by the device element type. That type must implement
        /// IBasicDataTypeDescriptor, or the cast throws InvalidCastException.
        /// </summary>
        public IConvertible[] ConvertToPrimitive(TextValue value)
        {
            List<IConvertible> convertedValues = new List<IConvertible>();

            foreach (TextValue element in value.Elements)
            {
                convertedValues.Add(((IBasicDataTypeDescriptor)_deviceDataType).ConvertToPrimitive(element));
            }

            return convertedValues.ToArray();
        }

        /// <summary>
        /// Equality covers element type, size and expression, but ignores IsMonotonicRestricted.
        /// </summary>
        public override bool Equals(object obj)
        {
            ArrayDescriptor compareDesc = obj as ArrayDescriptor;

            return compareDesc != null &&
                   _deviceDataType.Equals(compareDesc._deviceDataType) &&
                   _size == compareDesc._size &&
                   Object.Equals(_expression, compareDesc._expression);
        }

        /// <summary>
        /// The hash uses only the size, which Equals also compares, so equal instances hash alike
        /// in dictionaries.
        /// </summary>
        public override Int32 GetHashCode()
        {
            return _size;
        }

        //////////
        // helper members

        private INumericDescriptor DataTypeAsNumeric
        {
            // Returns null when the user-facing type does not implement INumericDescriptor. When
            // an expression exists, this is the float descriptor.
            get
            {
                return DataTypeDescriptor as INumericDescriptor;
            }
        }

        /// <summary>
        /// These arithmetic helpers use the device element type, not the user-facing float, even
        /// when an expression is set.
        /// </summary>
        public string Increment(TextValue value, string numberFormat, CultureInfo cultureInfo, uint incrementPercentage)
        {
            return ((INumericDescriptor)_deviceDataType).Increment(value, numberFormat, cultureInfo, incrementPercentage);
        }

        public string Decrement(TextValue value, string numberFormat, CultureInfo cultureInfo, uint decrementPercentage)
        {
            return ((INumericDescriptor)_deviceDataType).Decrement(value, numberFormat, cultureInfo, decrementPercentage);
        }

        public string Add(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue addValue)
        {
            return ((INumericDescriptor)_deviceDataType).Add(value, numberFormat, cultureInfo, addValue);
        }

        public string Subtract(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue subtractValue)
        {
            return ((INumericDescriptor)_deviceDataType).Subtract(value, numberFormat, cultureInfo, subtractValue);
        }

        public string Multiply(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue multiplyValue)
        {
            return ((INumericDescriptor)_deviceDataType).Multiply(value, numberFormat, cultureInfo, multiplyValue);
        }

        public string Divide(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue divideValue)
        {
            return ((INumericDescriptor)_deviceDataType).Divide(value, numberFormat, cultureInfo, divideValue);
        }

        public uint MaximumPercentageChange
        {
            get
            {
                // Forwarded to the device element type; the array keeps no value of its own for
                // this setting.
                return ((INumericDescriptor)_deviceDataType).MaximumPercentageChange;
            }
            set
            {
                ((INumericDescriptor)_deviceDataType).MaximumPercentageChange = value;
            }
        } 
    }
}
