namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// Provides information about a function.
    /// </summary>
    public interface IFunctionDescriptor : IParameterDescriptor
    {
        /// <summary>
        /// Gets the invoke parameter used to invoke the function.
        /// </summary>
        ParameterDescriptor InvokeParameterDescriptor { get; }
    }
}
