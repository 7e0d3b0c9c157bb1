// Stand-in: the engine (net.sf.saxon.om.QNameException), plain: carries its message and cause.
namespace net.sf.saxon.om
{
	public partial class QNameException : java.lang.Exception
	{
		public QNameException(string message) : base(message)
		{
		}

		public QNameException(System.Exception cause) : base(cause)
		{
		}

		public QNameException(string message, System.Exception cause) : base(message, cause)
		{
		}
	}
}
