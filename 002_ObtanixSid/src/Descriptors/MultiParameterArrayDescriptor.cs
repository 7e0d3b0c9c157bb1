/*
 * Describes an array whose elements each carry their own data type, held as
 * MultiParamArrayElementDescriptor entries, with an optional expression that maps device values to
 * user values. ConvertToPrimitive and ByteCount use each element's own type. Numeric operations,
 * formatting and range limits go through DataTypeDescriptor instead, which is a single-precision
 * float when an expression is set and the first element's type otherwise. Multi-element values are
 * converted by recursing on each element. Custom serialization writes the element list, the
 * expression and the monotonic flag, and reading accepts data lacking the last two.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Globalization;

namespace Obtanix.Sid.Descriptors
{
	[Serializable()]
    public partial class MultiParameterArrayDescriptor : IArrayDescriptor, INumericDescriptor, ISerializable
	{
        /// <summary>
        /// Serialized and exposed as IsMonotonicRestricted, but not compared by Equals.
        /// </summary>
        private bool _isMonotonicRestricted;
        private ArrayList _elementDescriptors;
        private readonly ExpressionDescriptor _expression;
        /// <summary>
        /// Lazily built float type used while an expression is set. It is not serialized, so it is
        /// rebuilt on first use after deserialization.
        /// </summary>
        [NonSerialized]
        private FloatDescriptor _expressionDataType;

		/// <summary>
		/// Without an expression, values pass between user and device form with only culture
		/// conversion.
		/// </summary>
		public MultiParameterArrayDescriptor(ArrayList elementDescriptors)
		{
			_elementDescriptors = elementDescriptors; 
		}

        public MultiParameterArrayDescriptor(ArrayList elementDescriptors, ExpressionDescriptor expression)
        {
            _elementDescriptors = elementDescriptors;
            _expression = expression;
        }

		/// <summary>
		/// GetValue throws when an entry is absent, so the two optional entries are read in their
		/// own try blocks. Data written without them leaves the expression null and the flag false;
		/// the element list is still required.
		/// </summary>
		protected MultiParameterArrayDescriptor(SerializationInfo info, StreamingContext context)
		{
			_elementDescriptors = (ArrayList)info.GetValue("_elementDescriptors", typeof(ArrayList));
            try
            {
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
		/// The cached float type is not written; it is rebuilt from the expression on demand.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_elementDescriptors", _elementDescriptors);
            info.AddValue("_expression", _expression);
            info.AddValue("_isMonotonicRestricted", _isMonotonicRestricted);
		}

		#region Properties

		[Browsable(false)]
		public int ByteCount 
		{
			get
			{
                // Sums the byte counts of every element's own type. Elements of 2, 4 and 1 bytes
                // give 7, and an empty list gives 0.
                int byteCount = 0;
                foreach (MultiParamArrayElementDescriptor descriptor in _elementDescriptors)
                    byteCount += descriptor.DataType.ByteCount;

                return byteCount;
			}
		}

		public override bool Equals(object obj)
		{
			MultiParameterArrayDescriptor descriptor = obj as MultiParameterArrayDescriptor;

            // Element descriptors are compared in order, so the same elements in another order are
            // unequal. A null expression on both sides counts as equal.
            if (descriptor == null || _elementDescriptors.Count != descriptor._elementDescriptors.Count)
                return false;

            for (int i = 0; i < _elementDescriptors.Count; i++)
            {
                if (!_elementDescriptors[i].Equals(descriptor._elementDescriptors[i]))
                    return false;
            }
            return Object.Equals(_expression, descriptor._expression);
		}

        /// <summary>
        /// The hash code uses only the element count, so instances that Equals treats as equal
        /// hash the same in hashed collections.
        /// </summary>
        public override int GetHashCode()
        {
            return _elementDescriptors.Count;
        }

		#endregion

		#region IArrayDescriptor

		[Browsable(false)]
        public ArrayList ElementDescriptors
		{
			get { return _elementDescriptors;}
            set { _elementDescriptors = value; }
		}

		[Browsable(false)]
		public int Size
		{
			// Size counts elements, not bytes; ByteCount gives the byte length.
			get { return _elementDescriptors.Count; }
		}

        [Browsable(false)]
        public IDataTypeDescriptor DataTypeDescriptor
        {
            get
            {
                // Note: If there is an expression, we treat this the same as a float.  
                if (_expression != null)
                {
                    // The same FloatDescriptor instance is returned on every call, so a
                    // MaximumPercentageChange set through it persists for this object.
                    if (_expressionDataType == null)
                        _expressionDataType = new FloatDescriptor(FloatDescriptor.PrecisionEnum.Single);
                    return _expressionDataType;
                }
                // Without an expression the array reports the first element's type, which throws
                // if the element list is empty.
                return DeviceDataType;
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
		#endregion

		#region INumericDescriptor

        public TextValue UserToDevice(TextValue userValue)
        {
            if (userValue == null)
                return null;
            // Each element of a multi-element value is converted on its own by recursion, and the
            // results are reassembled in order.
            if (userValue.ElementCount > 1)
                return new TextValue(Array.ConvertAll<TextValue, TextValue>(userValue.Elements, delegate(TextValue value) { return this.UserToDevice(value); }));

            // Single values use DataTypeDescriptor, meaning the first element's type or the float,
            // not the type at their own index. With an expression, InverseEvaluate produces a
            // device value of DeviceDataType in invariant culture.
            return (_expression == null) ? DataTypeDescriptor.ConvertCulture(userValue, CultureInfo.InvariantCulture) : _expression.InverseEvaluate(userValue, CultureInfo.InvariantCulture,DeviceDataType);
        }

        public TextValue DeviceToUser(TextValue deviceValue, string format, CultureInfo cultureInfo)
        {
            if (deviceValue == null)
                return null;

            if (deviceValue.ElementCount > 1)
                return new TextValue(Array.ConvertAll<TextValue, TextValue>(deviceValue.Elements,
                    delegate(TextValue value) { return this.DeviceToUser(value, format, cultureInfo); }));

            // Without an expression the device text is only reformatted; with one, the expression
            // maps it to the user value in the requested culture.
            return (_expression == null) ? new TextValue(DataTypeAsNumeric.Format(deviceValue, format, cultureInfo))
                   : _expression.Evaluate(deviceValue, format, cultureInfo);
        }

        public IDataTypeDescriptor DeviceDataType
        {
            // Always the first element's type, whether or not an expression is set.
            get { return ((MultiParamArrayElementDescriptor)_elementDescriptors[0]).DataType; }
        }

		public RangeLimitDescriptor DefaultMinimumRangeLimit()
		{
			return DataTypeAsNumeric.DefaultMinimumRangeLimit();
		}

		public RangeLimitDescriptor DefaultMaximumRangeLimit()
		{
            return DataTypeAsNumeric.DefaultMaximumRangeLimit();
		}

		public bool CanParse(TextValue value)
		{
            // Accepts a value with exactly Size elements or with a single element; for Size 4, one
            // or four elements pass and two fail. Each element is then checked against
            // DataTypeAsNumeric, not its own element type.
            if (value.ElementCount != Size && value.ElementCount != 1)
                return false;
            foreach (TextValue element in value.Elements)
			{
                if (!DataTypeAsNumeric.CanParse(element))
                    return false;
            }
            return true;
		}

		public bool IsPartialInputValid(TextValue inputValue)
		{
            return DataTypeAsNumeric.IsPartialInputValid(inputValue);
		}

		public string Format(TextValue value, string numberFormat, IFormatProvider provider)
		{
			return DataTypeAsNumeric.Format(value, numberFormat, provider);
		}
		
		public bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
		{
			// The two-argument Equals here is object.Equals, so null limits compare without
			// throwing. Any limit that differs from its default makes the range constrained.
			return (!Equals(DefaultMinimumRangeLimit(), minimum) || !Equals(DefaultMaximumRangeLimit(), maximum));
		}

		#endregion

		#region IDataTypeDescriptor Implementation

		public int Compare(TextValue value1, TextValue value2)
        {
            return DataTypeAsNumeric.Compare(value1, value2);
		}
		
		public string FormatValue(IFormattable value,CultureInfo cultureInfo)
        {
            return DataTypeAsNumeric.FormatValue(value, cultureInfo);
        }

        public string[] FormatValues(IFormattable[] values, CultureInfo cultureInfo)
        {
            string[] formatedValues = new string[values.Length];
            for (int i = 0; i < values.Length; ++i)
                formatedValues[i] = FormatValue(values[i], cultureInfo);
            return formatedValues;
        }

		public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo)
		{
            // ConvertToPrimitive requires one value per element, so this throws ArgumentException
            // for a single value on a multi-element array.
            return TextValue.From<IConvertible>(ConvertToPrimitive(value), (IConvertible primitive) => primitive.ToString(cultureInfo), cultureInfo);
		}


		public TextValue CreateValue(string value)
		{
            // Elements are split on spaces, so "1 2.5" makes a two-element value; CanParse then
            // decides whether it fits.
            TextValue textValue = TextValue.FromSpaceDelimited(value);
			if (!CanParse(textValue))
				throw new ArgumentException("Invalid value");

			return textValue;
		}

		public bool SupportsTextSearch { get { return false; } }
		#endregion

		#region IBasicDataTypeDescriptor Implementation
        public IConvertible[] ConvertToPrimitive(TextValue value)
        {
            // Unlike CanParse, a single value is rejected here, because the counts must match
            // exactly.
            if (_elementDescriptors.Count != value.ElementCount)
                throw (new System.ArgumentException("Specified value does not match size of array."));
            List<IConvertible> primitiveValue = new List<IConvertible>();
            for (int index = 0; index < value.ElementCount; ++index)
            {
                // Each element is converted by the type at its own index, so for Integer then
                // Float elements, "1 2.5" gives an integer and a float. Every element type must
                // implement IBasicDataTypeDescriptor, or the cast throws.
                IDataTypeDescriptor memberType = ((MultiParamArrayElementDescriptor)_elementDescriptors[index]).DataType;
                primitiveValue.Add(((IBasicDataTypeDescriptor)memberType).ConvertToPrimitive(value[index]));
            }
            return primitiveValue.ToArray();
        }

        #endregion
        /// <summary>
        /// use expression to convert the individual element initial value to the device value
        /// </summary>
        public TextValue ElementInitialValue(TextValue arrayInitialValue, int index)
        {
            if (arrayInitialValue == null)
                return null;
            // With an expression, the element's user value is mapped back to a device value using
            // the culture stored on the initial value itself.
            return (_expression == null) ? arrayInitialValue[index] : _expression.InverseEvaluate(arrayInitialValue[index], arrayInitialValue.CultureInfo, DeviceDataType);
        }
        public RangeLimitDescriptor ElementRangeLimit(RangeLimitDescriptor arrayRangeLimit)
        {
            // The Inclusive flag is kept, and only the constant is mapped through the inverse
            // expression, in invariant culture.
            return (_expression == null) ? arrayRangeLimit : new RangeLimitDescriptor(arrayRangeLimit.Inclusive, _expression.InverseEvaluate(arrayRangeLimit.ConstantValue, CultureInfo.InvariantCulture, DeviceDataType));
        }

        private INumericDescriptor DataTypeAsNumeric
        {
            // Yields null when the current type is not numeric, and its callers then throw on
            // member access. The arithmetic methods below cast instead, and throw
            // InvalidCastException.
            get { return DataTypeDescriptor as INumericDescriptor; }
        }
		#region INumericDescriptor Implementation

        public string Increment(TextValue value, string numberFormat, CultureInfo cultureInfo, uint incrementPercentage)
        {
            return ((INumericDescriptor)DataTypeDescriptor).Increment(value, numberFormat, cultureInfo, incrementPercentage);
        }

		public string Decrement(TextValue value, string numberFormat, CultureInfo cultureInfo, uint decrementPercentage)
		{
            return ((INumericDescriptor)DataTypeDescriptor).Decrement(value, numberFormat, cultureInfo, decrementPercentage);
		}

		public string Add(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue addValue)
		{
            return ((INumericDescriptor)DataTypeDescriptor).Add(value, numberFormat, cultureInfo, addValue);
		}

        public string Subtract(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue subtractValue)
		{
            return ((INumericDescriptor)DataTypeDescriptor).Subtract(value, numberFormat, cultureInfo, subtractValue);
		}

		public string Multiply(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue multiplyValue)
		{
            return ((INumericDescriptor)DataTypeDescriptor).Multiply(value, numberFormat, cultureInfo, multiplyValue);
		}

        public string Divide(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue divideValue)
		{
            return ((INumericDescriptor)DataTypeDescriptor).Divide(value, numberFormat, cultureInfo, divideValue);
		}

        public uint MaximumPercentageChange
        {
            get
            {
                return ((INumericDescriptor)DataTypeDescriptor).MaximumPercentageChange;
            }
            // Writes to the cached float when an expression is set, and to the first element's
            // type descriptor otherwise.
            set
            {
                ((INumericDescriptor)DataTypeDescriptor).MaximumPercentageChange = value;
            }
        }
        #endregion
	}
}
