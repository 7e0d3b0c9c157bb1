// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.NameFn).
namespace net.sf.saxon.expr
{
	public class NameFn : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression[] getArguments() { return default; }
	}
}
