/*
 * Describes one integer field packed into a run of bits inside another parameter's integer value,
 * and converts between that base value and the field. GetFieldValue shifts the base right by the
 * position and keeps Size bits. ExtractFieldValue sign-extends that result for signed fields and
 * renders it in the base value's culture. InsertFieldValue masks the new field value and passes it
 * to PutFieldValue, which clears the field's bits in the base and ORs the new bits in. Validation
 * uses limits derived from Size and IsSigned, and serialization and equality add the base
 * parameter name and position to the IntegerDescriptor state.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// An integer of Size bits stored at bit Position (counted from the least significant bit) of
    /// a base parameter's integer value. A signed field is sign-extended when extracted.
    /// </summary>
    [Serializable]
    public class BitFieldIntegerDescriptor : IntegerDescriptor, IBitFieldDataTypeDescriptor
    {
        /// <summary>
        /// Name of the parameter whose integer value holds this field's bits; CreateCopy swaps it
        /// while keeping size, sign and position.
        /// </summary>
        private readonly ParameterName _baseParameterName;
        private readonly int _position;

        public BitFieldIntegerDescriptor(int size, bool isSigned, ParameterName baseParameterName, int position)
            : base(size, isSigned)
        {
            _baseParameterName = baseParameterName;
            _position = position;
        }

        /// <summary>
        /// Copies the field layout and points it at another base parameter.
        /// </summary>
        public BitFieldIntegerDescriptor(BitFieldIntegerDescriptor other, ParameterName baseParameterName)
            : this(other.Size, other.IsSigned, baseParameterName, other._position)
        {
        }

        protected BitFieldIntegerDescriptor(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The keys here must match the names GetObjectData writes.
            _baseParameterName = (ParameterName)info.GetValue("_baseParameterName", typeof(ParameterName));
            _position = info.GetInt32("_position");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_baseParameterName", _baseParameterName);
            info.AddValue("_position", _position);
        }

        public int Position
        {
            get { return _position; }
        }

        public ParameterName BaseParameterName
        {
            get { return _baseParameterName; }
        }

        private long Mask
        {
            // Size low bits set, for example Size 4 gives 15.
            get { return (1L << Size) - 1; }
        }

        public override RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            // For Size 4 this is -8 when signed and 0 when unsigned.
            return new RangeLimitDescriptor(true, new TextValue((IsSigned ? -(1L << (Size - 1)) : 0L).ToString(CultureInfo.InvariantCulture)));
        }

        public override RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            // For Size 4 this is 7 when signed and Mask, 15, when unsigned.
            return new RangeLimitDescriptor(true, new TextValue((IsSigned ? (1L << (Size - 1)) - 1 : Mask).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Field values can be any width, so they are formatted as plain integers.
        /// </summary>
        public override string Format(TextValue value, string numberFormat, IFormatProvider provider)
        {
            return value.AsLong().ToString(numberFormat, provider);
        }

        public IBitFieldDataTypeDescriptor CreateCopy(ParameterName baseParameterName)
        {
            return new BitFieldIntegerDescriptor(this, baseParameterName);
        }

        /// <summary>
        /// The raw bits of this field in the base value.
        /// </summary>
        public uint GetFieldValue(TextValue baseValue)
        {
            // Example: base 180 (binary 1011 0100), position 4 and Size 4 give 180 >> 4 = 11, and
            // 11 & 15 = 11.
            return (uint)((baseValue.AsLong() >> _position) & Mask);
        }

        public string ExtractFieldValue(TextValue baseValue)
        {
            long value = GetFieldValue(baseValue);
            // A set top bit marks a negative signed field: with Size 4, raw 11 has bit 3 set, so
            // it becomes 11 - 16 = -5.
            if (IsSigned && (value & (1L << (Size - 1))) != 0)
            {
                value -= 1L << Size;
            }
            return value.ToString(baseValue.CultureInfo);
        }

        public TextValue InsertFieldValue(TextValue fieldValue, TextValue baseValue)
        {
            // Masking first makes out-of-range and negative inputs wrap into Size bits, for
            // example -5 & 15 = 11.
            return PutFieldValue((uint)(fieldValue.AsLong() & Mask), baseValue, _position);
        }

        /// <summary>
        /// Returns the base value with this field's bits at the given position replaced.
        /// </summary>
        public TextValue PutFieldValue(uint fieldValue, TextValue baseValue, int position)
        {
            // The position is a parameter, so callers can place the bits somewhere other than this
            // field's own position.
            long mask = Mask << position;
            // Example: base 180, field 2, position 4, Size 4: the mask is 240, 180 & ~240 = 4, (2
            // << 4) & 240 = 32, so the result is 36.
            long value = (baseValue.AsLong() & ~mask) | (((long)fieldValue << position) & mask);
            return new TextValue(value.ToString(baseValue.CultureInfo), baseValue.CultureInfo);
        }

        public bool IsValidValue(TextValue inputValue)
        {
            return IsValidValue(inputValue, DefaultMinimumRangeLimit(), DefaultMaximumRangeLimit());
        }

        public bool IsValidPartialValue(TextValue inputValue)
        {
            return IsPartialInputValid(inputValue);
        }

        /// <summary>
        /// Constant limits are checked; a limit naming another data item is left to its owner.
        /// </summary>
        public bool IsValidValue(TextValue inputValue, RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            if (!CanParse(inputValue))
            {
                return false;
            }
            long value = inputValue.AsLong();
            // AsLong is only reached after CanParse succeeds. A null limit, or one that is not
            // constant, does not restrict the value, and an exclusive limit rejects the limit
            // value itself.
            return (minimum == null || !minimum.IsConstant || (minimum.Inclusive ? value >= minimum.ConstantValue.AsLong() : value > minimum.ConstantValue.AsLong())) &&
                   (maximum == null || !maximum.IsConstant || (maximum.Inclusive ? value <= maximum.ConstantValue.AsLong() : value < maximum.ConstantValue.AsLong()));
        }

        public override bool Equals(object other)
        {
            BitFieldIntegerDescriptor descriptor = other as BitFieldIntegerDescriptor;
            return descriptor != null && base.Equals(other) && _position == descriptor._position &&
                   Equals(_baseParameterName, descriptor._baseParameterName);
        }

        public override int GetHashCode()
        {
            // The base parameter name is left out of the hash. Equal objects still hash alike,
            // because Equals also requires the same position.
            return base.GetHashCode() ^ _position;
        }
    }
}
