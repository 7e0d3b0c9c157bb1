// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.trans.XPathException).
namespace net.sf.saxon.trans
{
	public class XPathException : global::System.Exception
	{
		public virtual void maybeSetContext(global::net.sf.saxon.expr.XPathContext p0) { }
		public virtual void maybeSetLocation(object p0) { }
		public XPathException(string p0, string p1) { }
		public XPathException() { }
	}
}
