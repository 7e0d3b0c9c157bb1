namespace Obtanix.Sid.Descriptors
{
    using System.Globalization;
    using Obtanix.Utility;

    /// <summary>
    /// Interface that defines the methods that every datatype descriptor must provide
    /// </summary>
    public interface IDataTypeDescriptor
    {
        #region Properties
        /// <summary>
        /// A sort of human-readable description of what the data type looks like
        /// to an instrument user.
        /// </summary>
        RangeLimitDescriptor DefaultMinimumRangeLimit();

        /// <summary>
        /// A sort of human-readabe statement of what the largest value of this type can be
        /// </summary>
        RangeLimitDescriptor DefaultMaximumRangeLimit();

        /// <summary>
        /// This method determins of the non-numeric input can be converted into a value for this data type
        /// </summary>
        /// <param name="inputValue">the non-numeric value to check</param>
        /// <returns>Returns true if the value can be converted to this data type, otherwise returns false</returns>
        bool CanParse(TextValue inputValue);

        /// <summary>
        /// This method is used to allow reasonable text input for this data type
        /// </summary>
        /// <param name="inputValue"> value to check </param>
        /// <returns></returns>
        /// <remarks> 
        /// It does NOT check for exactness or completeness.
        /// This method tells intolerable errors from acceptable and possible prefixes of good input
        /// </remarks>
        bool IsPartialInputValid(TextValue inputValue);

        /// <summary>
        /// This method determines if the input data type has constrained range limits or not.
        /// Most of these data types won't be range constrained, so this method always returns false
        /// </summary>
        /// <param name="minimum">the min range to check</param>
        /// <param name="maximum">the max range to check</param>
        /// <returns>true if there is a constraint, otherwise false</returns>
        bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum);

        /// <summary>
        /// Writes this value to the data stream provided
        /// </summary>
        /// <param name="value">the value to write</param>
        /// <param name="dataStream">the stream to write it to</param>
        void WriteValueToStream(TextValue value, DataStream dataStream);

        /// <summary>
        /// Reads this data type from the data stream and returns the corresponding string value.
        /// </summary>
        /// <param name="dataStream">The stream to read the value from</param>
        /// <returns></returns>
        TextValue ReadValueFromStream(DataStream dataStream);

        /// <summary>
        /// Writes the servlink type identifier
        /// </summary>
        /// <param name="dataStream">the stream to write to</param>
        void WriteServlinkTypeIdToStream(DataStream dataStream);
        #endregion Public methods (data)

        #region Methods (comparison)
        /// <summary>
        /// This method will compare the first to the second
        /// </summary>
        /// <param name="value1">first value to compare against</param>
        /// <param name="value2">second value to compare against</param>
        /// <returns>
        /// returns less than zero if value1 is less than value2,
        ///         greater than zero if value1 is greater than value2,
        ///         zero if value1 equals value2
        /// </returns>
        int Compare(TextValue value1, TextValue value2);
        #endregion Methods (comparison)

        #region Properties
        /// <summary>
        /// Returns the number of bytes that a value takes up when encoded for a device
        /// </summary>
        int ByteCount { get;}

        /// <summary>
        /// This method can be used to create a new TextValue for this data type by converting
        /// the input value as needed.  
        /// </summary>
        TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo);

        /// <summary>
        /// Creates a new value from the given string (assumed to be machine-readable)
        /// </summary>
        TextValue CreateValue(string value);
        #endregion Properties

        /// <summary>
        /// ParameterDescriptor passes this value through unchanged.
        /// </summary>
        bool SupportsTextSearch { get; }
    }
}
