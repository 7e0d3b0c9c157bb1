namespace Obtanix.Sid.Descriptors
{
    using System;
    using Obtanix.Utility;


    /// <summary>
    /// Provides methods and properties for dealing with compound data types.  Compound data types are
    /// data types that cannot be represented by a single value (i.e., time, crank angle, etc.).
    /// </summary>
    public interface ICompoundDataTypeDescriptor : IDataTypeDescriptor
    {
        #region Methods (Compound)
        /// <summary>
        /// Returns the sub-values that make up this value as system.iconvertible values
        /// </summary>
        System.IConvertible[] ConvertToPrimitive(TextValue value);
        #endregion Methods (Compound)
    }
}
