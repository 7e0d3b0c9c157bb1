namespace Obtanix.Sid.Descriptors
{
    using System;
    using Obtanix.Utility;

    #region Interface statements ..................................................
    /// <summary>
    /// Provides methods and properties for dealing with basic data types.  Basic data types are
    /// data types that can be represented by a primitive value (i.e., double, int, string, bool).
    ///	Compound data types cannot be represented by a single value.
    /// </summary>
    /// <remarks>
    /// Examples of Basic data types are Booleans, floats, doubles, integers, and short strings.
    /// This interface is used by single value parameters and store the information that is
    /// required to convert a value into the corrects string value.
    /// </remarks>
    public interface IBasicDataTypeDescriptor : IDataTypeDescriptor
    {
        #region Methods (basic)
        /// <summary>
        /// Returns a single primitive value, where compound types return an array.
        /// </summary>
        System.IConvertible ConvertToPrimitive(TextValue value);
        #endregion Methods (basic)
    }
    #endregion Interface statements ...............................................
}
