// Stand-in: the engine (net.sf.saxon.trans.XPathException), plain: carries its message and cause.
namespace net.sf.saxon.trans
{
	public partial class XPathException : javax.xml.transform.TransformerException
	{
		public XPathException(string message) : base(message)
		{
		}

		public XPathException(System.Exception cause) : base(cause)
		{
		}

		public XPathException(string message, System.Exception cause) : base(message, cause)
		{
		}

		/// <summary>The exception itself when it is one already, else a new one wrapping it.</summary>
		public static XPathException makeXPathException(System.Exception err)
		{
			return err as XPathException ?? new XPathException(err);
		}
	}
}
