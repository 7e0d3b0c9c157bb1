// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.LocalNameFn).
namespace net.sf.saxon.expr
{
	public class LocalNameFn : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression[] getArguments() { return default; }
	}
}
