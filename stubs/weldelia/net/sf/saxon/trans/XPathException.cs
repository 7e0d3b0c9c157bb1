// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XPathException).
namespace net.sf.saxon.trans
{
	/// <summary>
	/// Error codes, locations, context and flags are dropped here, so getErrorCodeQName returns
	/// null and isGlobalError false, whereas Saxon keeps what the constructors and setters give it.
	/// </summary>
	public class XPathException : javax.xml.transform.TransformerException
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

		public XPathException(global::System.Exception err) : base(err == null ? null : err.Message, err)
		{
		}

		public XPathException(string message, global::System.Exception err) : base(message, err)
		{
		}

		public virtual void setIsStaticError(bool isStatic)
		{
		}

		public static XPathException makeXPathException(global::System.Exception err)
		{
			return err as XPathException ?? new XPathException(err);
		}

		public virtual void setErrorCodeQName(net.sf.saxon.om.StructuredQName code)
		{
		}

		public virtual net.sf.saxon.om.StructuredQName getErrorCodeQName()
		{
			return null;
		}

		public virtual bool isGlobalError()
		{
			return false;
		}

		public virtual void setIsGlobalError(bool isGlobal)
		{
		}

		public virtual void setHasBeenReported(bool reported)
		{
		}

		public virtual void maybeSetLocation(javax.xml.transform.SourceLocator here)
		{
		}

		public virtual void maybeSetContext(net.sf.saxon.expr.XPathContext context)
		{
		}
	}
}
