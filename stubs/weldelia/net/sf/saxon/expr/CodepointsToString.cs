// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.CodepointsToString).
namespace net.sf.saxon.expr
{
	public class CodepointsToString : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression[] getArguments() { return default; }
	}
}
