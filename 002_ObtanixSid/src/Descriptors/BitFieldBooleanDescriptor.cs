/*
 * Presents a single bit of a packed base parameter value as a boolean by wrapping a one-bit
 * BitFieldIntegerDescriptor and handing it all bit work. Field text moves between the two forms,
 * with the strings "True" and "False" on the boolean side and 1 or 0 on the bit side.
 * Serialization writes only the wrapped descriptor but can still read an older layout made of
 * separate size, sign, name and position entries. Equality and hashing depend only on the wrapped
 * descriptor.
 */
using System;
using System.Runtime.Serialization;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    [Serializable]
    public class BitFieldBooleanDescriptor : BooleanDescriptor, IBitFieldDataTypeDescriptor, ISerializable
    {
        /// <summary>
        /// Holds the base parameter name, bit position, sign flag and width of 1; every position,
        /// extract, insert and equality call goes through it.
        /// </summary>
        private readonly BitFieldIntegerDescriptor _bitFieldIntegerDescriptor;

        public BitFieldBooleanDescriptor(bool isSigned, ParameterName baseParameterName, int position)
            : base(1)
        {
            // The width passed here is always 1, so a field value is a single bit, 0 or 1.
            _bitFieldIntegerDescriptor = new BitFieldIntegerDescriptor(1, isSigned, baseParameterName, position);
        }

        #region IBitFieldDataTypeDescriptor Members

        public IBitFieldDataTypeDescriptor CreateCopy(ParameterName baseParameterName)
        {
            // The copy keeps this descriptor's bit settings but points at a different base
            // parameter, so the same bit layout can be reused for another packed value.
            return new BitFieldBooleanDescriptor(this, baseParameterName);
        }

        private BitFieldBooleanDescriptor(BitFieldBooleanDescriptor bitFieldBooleanDescriptor, ParameterName baseParameterName)
            : base(1)
        {
            // Builds a new inner descriptor from the existing one instead of sharing it, so the
            // copy and the source hold separate objects.
            _bitFieldIntegerDescriptor = new BitFieldIntegerDescriptor(bitFieldBooleanDescriptor._bitFieldIntegerDescriptor, baseParameterName);
        }
        #endregion


        #region ISerializable Members
        protected BitFieldBooleanDescriptor(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Data written by GetObjectData has the single "_bitFieldIntegerDescriptor" entry; its
            // absence means the older layout, whose four separate entries are all read with
            // GetInt32, GetBoolean and GetValue.
            if (SerializationInfoWrapper.Exists(info, "_bitFieldIntegerDescriptor"))
            {
                _bitFieldIntegerDescriptor = (BitFieldIntegerDescriptor)info.GetValue("_bitFieldIntegerDescriptor", typeof(BitFieldIntegerDescriptor));
            }
            else
            {
                // Read the old style values.
                _bitFieldIntegerDescriptor = new BitFieldIntegerDescriptor(info.GetInt32("_size"),
                                                                           info.GetBoolean("_isSigned"),
                                                                           (ParameterName)info.GetValue("_bitVectorName", typeof(ParameterName)),
                                                                           info.GetInt32("_bitPosition"));
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Only the new-style entry is written, so a round trip through this method always
            // takes the first branch of the deserializing constructor.
            info.AddValue("_bitFieldIntegerDescriptor", _bitFieldIntegerDescriptor);
        }
        #endregion


        public int Position
        {
            get { return _bitFieldIntegerDescriptor.Position; }
        }

        public string ExtractFieldValue(TextValue baseValue)
        {
            // Any nonzero bit value maps to true; bool.ToString gives "True" or "False", which are
            // the only strings IsValidValue accepts.
            return (_bitFieldIntegerDescriptor.GetFieldValue(baseValue) != 0).ToString();
        }

        public TextValue InsertFieldValue(TextValue fieldValue, TextValue baseValue)
        {
            // Boolean.Parse throws FormatException for text that is not a boolean; a parsed true
            // is written as "1" and false as "0" through the integer descriptor.
            return _bitFieldIntegerDescriptor.InsertFieldValue(Boolean.Parse(fieldValue.AsString()) ? new TextValue("1") : new TextValue("0"), baseValue);
        }

        public ParameterName BaseParameterName
        {
            get { return _bitFieldIntegerDescriptor.BaseParameterName; }
        }

        public bool IsValidValue(TextValue inputValue)
        {
            // Checks with exact, case-sensitive string equality, so "true" or " True" fails here
            // even though Boolean.Parse in InsertFieldValue would accept them.
            return inputValue.AsString().Equals(bool.TrueString) || inputValue.AsString().Equals(bool.FalseString);
        }

        public bool IsValidPartialValue(TextValue inputValue)
        {
            throw new NotImplementedException("partial boolean values not expected");
        }

        /// <summary>
        /// The minimum and maximum limits are ignored; a boolean is valid exactly when the
        /// one-argument overload says so.
        /// </summary>
        public bool IsValidValue(TextValue inputValue, RangeLimitDescriptor minimumValue, RangeLimitDescriptor maximumValue)
        {
            return IsValidValue(inputValue);
        }

        #region IBitFieldDataTypeDescriptor Members


        public uint GetFieldValue(TextValue baseValue)
        {
            return _bitFieldIntegerDescriptor.GetFieldValue(baseValue);
        }

        public TextValue PutFieldValue(uint fieldValue, TextValue baseValue, int position)
        {
            return _bitFieldIntegerDescriptor.PutFieldValue(fieldValue, baseValue, position);
        }
        #endregion

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(Object other)
        {
            BitFieldBooleanDescriptor descriptor = other as BitFieldBooleanDescriptor;
            if (descriptor == null)
            {
                return false;
            }

            // Only the wrapped bit descriptor is compared; state held by the BooleanDescriptor
            // base takes no part in equality.
            return object.Equals(_bitFieldIntegerDescriptor, descriptor._bitFieldIntegerDescriptor);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return _bitFieldIntegerDescriptor.GetHashCode();
        }
    }
}
