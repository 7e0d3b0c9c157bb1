// Stand-in: the engine (net.sf.saxon.type.ValidationException), plain: carries its message and cause.
namespace net.sf.saxon.type
{
	public partial class ValidationException : net.sf.saxon.trans.XPathException
	{
		public ValidationException(string message) : base(message)
		{
		}

		public ValidationException(System.Exception cause) : base(cause)
		{
		}

		public ValidationException(string message, System.Exception cause) : base(message, cause)
		{
		}
	}
}
