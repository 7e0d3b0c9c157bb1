namespace Obtanix.Sid.Descriptors
{
    using System.Globalization;
    using Obtanix.Utility;

    /// <summary>
    /// This interface defines arithmetic operations for numeric types.
    /// </summary>
    public interface INumericDescriptor : IFormatDescriptor
    {
        #region Methods
        /// <summary>
        /// Increment returns a string representation of the value which has been incremented appropriately
        /// using the default percentage.
        /// </summary>
        string Increment(TextValue value, string numberFormat, CultureInfo cultureInfo, uint incrementPercentage);

        /// <summary>
        /// Decrement returns a string representation of the value which has been decremented appropriately
        /// using the default percentage.
        /// </summary>
        string Decrement(TextValue value, string numberFormat, CultureInfo cultureInfo, uint decrementPercentage);

        /// <summary>
        /// Add returns a string representation of the value added to a second value.
        /// </summary>
        string Add(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue addValue);

        /// <summary>
        /// Subtract returns a string representation of the value subtracted by a second value.
        /// </summary>
        string Subtract(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue subtractValue);

        /// <summary>
        /// Multiply returns a string representation of the value multiplied by a second value.
        /// </summary>
        string Multiply(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue multiplyValue);

        /// <summary>
        /// Divide returns a string representation of the value divided by a second value.
        /// </summary>
        string Divide(TextValue value, string numberFormat, CultureInfo cultureInfo, TextValue divideValue);
        #endregion Methods

        #region Properties
        /// <summary> Percentage of total range that the arrows allow to be incremented/decremented. </summary>
        uint MaximumPercentageChange
        {
            get;
            set;
        }
        #endregion Properties
    }
}
