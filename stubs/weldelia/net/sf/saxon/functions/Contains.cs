// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.Contains).
namespace net.sf.saxon.functions
{
	public class Contains : global::net.sf.saxon.expr.SystemFunction
	{
		public virtual object getStringCollator() { return default; }
	}
}
