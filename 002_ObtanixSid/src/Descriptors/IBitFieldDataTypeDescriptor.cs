namespace Obtanix.Sid.Descriptors
{
    using Obtanix.Utility;

    /// <summary>
    /// This interface defines operations for descriptors describing bit fields
    /// </summary>
    public interface IBitFieldDataTypeDescriptor : IDataTypeDescriptor
    {
        #region Methods
        /// <summary>
        /// Creates a copy of this descriptor with its base parameter 
        /// dependency resolved to the descriptor specified
        /// </summary>
        IBitFieldDataTypeDescriptor CreateCopy(ParameterName baseParameterName);
        #endregion

        #region Properties
        /// <summary>
        /// Returns the value of the bits from BitStart to BitEnd from the base value
        /// Note: Value is killed prior to return so no need to kill outside.
        /// </summary>
        string ExtractFieldValue(TextValue baseValue);

        /// <summary>
        /// Replaces this bit field's part of the input value with the field value and returns the complete 
        /// value
        /// </summary>
        TextValue InsertFieldValue(TextValue fieldValue, TextValue baseValue);

        /// <summary>
        /// Returns the name of the base parameter on which this bit field value is dependent
        /// </summary>
        ParameterName BaseParameterName { get;}
        #endregion
        
        bool IsValidValue(TextValue inputValue);
        bool IsValidPartialValue(TextValue inputValue);
        /// <summary>
        /// This overload also checks the value against the given range limits.
        /// </summary>
        bool IsValidValue(TextValue inputValue, RangeLimitDescriptor minimum, RangeLimitDescriptor maximum);
    }
}
