using System;
using System.Runtime.Serialization;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// This class encapsulates the type information for a Sid file integer data item.
    /// </summary>
    [Serializable]
    public class BitVectorDescriptor : IntegerDescriptor, ISerializable
    {
        private readonly ParameterName[] _bitNames;

        /// <summary>
        /// Constructor method for <see cref="BitVectorDescriptor" /> objects.
        /// </summary>
        /// <param name="size">The number of bits in this integer.</param>
        /// <param name="isSigned">Flag indicating a signed or unsigned integer.</param>
        /// <param name="bitNames">individual bit names if the bit is to have a enumerated name.</param>
        public BitVectorDescriptor(int size, bool isSigned, ParameterName[] bitNames)
            : base(size, isSigned)
        {
            _bitNames = bitNames;
        }

        /// <summary>
        /// Constructor for serialization and deserialization.
        /// </summary>
        /// <param name="info">the serialization info.</param>
        /// <param name="context">the serialization context.</param>
        protected BitVectorDescriptor(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The key "_bitNames" must match the one written in GetObjectData.
            _bitNames = (ParameterName[]) info.GetValue("_bitNames", typeof (ParameterName[]));
        }

        /// <summary>
        /// Ohther half of serialization.
        /// </summary>
        /// <param name="info">the serialization info.</param>
        /// <param name="context">the serialization context.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_bitNames", _bitNames);
        }

        /// <summary>
        /// Accessor for the names of the individual bits.
        /// </summary>
        public ParameterName[] BitNames
        {
            get { return _bitNames; }
        }

        /// <summary> Returns a string that represents the current object.
        /// </summary>
        /// <returns> string that represents the object.
        /// </returns>
        public override string ToString()
        {
            // This throws if the bit names array is null.
            return string.Format("BitVector - Size: {0}, Bit Name Count: {1}", Size, _bitNames.Length);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj"> The object to compare with the current object. </param>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (obj == this)
                return true;

            BitVectorDescriptor other = obj as BitVectorDescriptor;
            // Bit names are compared in order, position by position, so the same names in a
            // different order are not equal.
            if (other == null || _bitNames.Length != other._bitNames.Length)
                return false;
            for (int i = 0; i < _bitNames.Length; i++)
            {
                if (!Equals(_bitNames[i], other._bitNames[i]))
                    return false;
            }

            // After the names match, the size and signedness checks are left to the base class.
            return base.Equals(obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current IntegerDescriptor.</returns>
        public override int GetHashCode()
        {
            // The hash is taken from the base class only, so it ignores the bit names; equal
            // vectors still hash alike as long as the base hash follows the base equality.
            return base.GetHashCode();
        }
    }
}
