// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SubstringAfter).
namespace net.sf.saxon.expr
{
	public class SubstringAfter : java.lang.Object
	{
		public virtual object getStringCollator() { return default; }
	}
}
