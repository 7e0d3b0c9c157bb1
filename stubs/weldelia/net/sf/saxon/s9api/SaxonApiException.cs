// Stand-in: the engine (net.sf.saxon.s9api.SaxonApiException), plain: carries its message and cause.
namespace net.sf.saxon.s9api
{
	public partial class SaxonApiException : java.lang.Exception
	{
		public SaxonApiException(string message) : base(message)
		{
		}

		public SaxonApiException(System.Exception cause) : base(cause)
		{
		}

		public SaxonApiException(string message, System.Exception cause) : base(message, cause)
		{
		}
	}
}
