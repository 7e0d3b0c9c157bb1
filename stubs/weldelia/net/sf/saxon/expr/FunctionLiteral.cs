// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.FunctionLiteral).
namespace net.sf.saxon.expr
{
	public class FunctionLiteral : global::net.sf.saxon.expr.Expression
	{
		public virtual object getValue() { return default; }
	}
}
