using System;
using System.Globalization;
using System.Runtime.Serialization;

using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Summary description for BitFieldEnumeratedIntegerDescriptor.
    /// </summary>
    [Serializable]
    public class BitFieldEnumeratedIntegerDescriptor : EnumeratedIntegerDescriptor, IBitFieldDataTypeDescriptor
    {
        // Bit Field integer value
        private readonly BitFieldIntegerDescriptor _bitFieldIntegerDescriptor;
        

        /// <summary>
        /// Size, sign and enumeration go to the enumerated base. Position and base parameter name
        /// are kept in a separate bit field descriptor that does the bit extraction.
        /// </summary>
        public BitFieldEnumeratedIntegerDescriptor(
            int size,
            bool isSigned,
            ParameterName baseParameterName,
            EnumerationDescriptor enumeration,
            int position)
            : base(size, enumeration, isSigned)
        {
            _bitFieldIntegerDescriptor =
                new BitFieldIntegerDescriptor(size, isSigned, baseParameterName, position);
        }


        /// <summary>
        /// Create a copy that has a new base parameter name. This is
        /// used to satisfy a parameter name match with a base parameter.
        /// We don't think we will ever know the name of the base parameter
        /// before we get the value from the device and we need to find the 
        /// name from looking at the type. When we read the base parameter, 
        /// we should make a copy of this instance with the correct base 
        /// parameter name.
        /// </summary>
        /// <param name="baseParameterName">Base Parameter name.</param>
        private BitFieldEnumeratedIntegerDescriptor(
            BitFieldEnumeratedIntegerDescriptor bitFieldEnumeratedIntegerDescriptor,
            ParameterName baseParameterName)
            : base(
                bitFieldEnumeratedIntegerDescriptor.Size,
                bitFieldEnumeratedIntegerDescriptor.Enumeration,
                bitFieldEnumeratedIntegerDescriptor.IsSigned)
        {
            _bitFieldIntegerDescriptor =
                new BitFieldIntegerDescriptor(
                    bitFieldEnumeratedIntegerDescriptor._bitFieldIntegerDescriptor,
                    baseParameterName);
        }

        public IBitFieldDataTypeDescriptor CreateCopy(ParameterName baseParameterName)
        {
            return new BitFieldEnumeratedIntegerDescriptor(this, baseParameterName);
        }

        /// <summary>
        /// The field key must match the one GetObjectData writes after the base data.
        /// </summary>
        protected BitFieldEnumeratedIntegerDescriptor(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _bitFieldIntegerDescriptor = (BitFieldIntegerDescriptor)info.GetValue("_bitFieldIntegerDescriptor", typeof(BitFieldIntegerDescriptor));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_bitFieldIntegerDescriptor", _bitFieldIntegerDescriptor);
        }

        /// <summary>
        /// Extracts this field's name from the value of the base parameter.
        /// </summary>
        /// <param name="baseValue">Value of base parameter.</param>
        /// <returns>This field's name.</returns>
        public string ExtractFieldValue(TextValue baseValue)
        {
            // The raw bits of the field are read from the base value and mapped to an enumeration
            // name in the culture of the base value.
            return Enumeration.GetName((Int32)_bitFieldIntegerDescriptor.GetFieldValue(baseValue), 
                                       baseValue.CultureInfo);
        }

        /// <summary>
        /// For use during generating base value from field values. 
        /// Returns a base value with this field inserted.
        /// </summary>
        /// <param name="fieldValue">This field's name.</param>
        /// <param name="baseValue">Current value of base.</param>
        /// <returns>Base value with this field inserted.</returns>
        public TextValue InsertFieldValue(TextValue fieldValue, TextValue baseValue)
        {
            // The name is mapped back to its enumeration number and written at this field's
            // Position in the base value.
            return _bitFieldIntegerDescriptor.PutFieldValue((UInt32)Enumeration.GetValue(fieldValue),
                                                            baseValue, _bitFieldIntegerDescriptor.Position);
        }

        public ParameterName BaseParameterName
        {
            get
            {
                return _bitFieldIntegerDescriptor.BaseParameterName;
            }
        }

        public bool IsValidValue(TextValue inputValue)
        {
            return base.CanParse(inputValue);
        }

        public bool IsValidPartialValue(TextValue inputValue)
        {
            return IsPartialInputValid(inputValue);
        }

        /// <summary>
        /// Values are enumeration names, so they are returned as text with no number formatting.
        /// </summary>
        public override String Format(TextValue value, String format, IFormatProvider provider)
        {
            return value.AsString();
        }

        /// <summary>
        /// Enumerated bit fields never report a range constraint.
        /// </summary>
        public override bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            return false;
        }
    }
}
