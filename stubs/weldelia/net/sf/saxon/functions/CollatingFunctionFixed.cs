// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.CollatingFunctionFixed).
namespace net.sf.saxon.functions
{
	public class CollatingFunctionFixed : global::net.sf.saxon.expr.SystemFunction
	{
		public virtual object getStringCollator() { return default; }
	}
}
