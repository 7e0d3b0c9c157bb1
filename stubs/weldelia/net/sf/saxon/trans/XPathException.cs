// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XPathException).
namespace net.sf.saxon.trans
{
	public class XPathException : java.lang.Exception
	{
		public XPathException(string message) : base(message)
		{
		}

		public XPathException(string message, string errorCode) : base(message)
		{
		}

		public virtual void setLocator(object locator)
		{
		}

		public virtual void setXPathContext(net.sf.saxon.expr.XPathContext context)
		{
		}

		public virtual void setErrorCode(string code)
		{
		}
		public virtual void maybeSetContext(global::net.sf.saxon.expr.XPathContext p0) { }
		public virtual void maybeSetLocation(object p0) { }
		public XPathException() { }
	}
}
