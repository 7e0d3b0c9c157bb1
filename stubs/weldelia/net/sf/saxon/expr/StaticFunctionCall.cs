// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.StaticFunctionCall).
namespace net.sf.saxon.expr
{
	public class StaticFunctionCall : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.om.Function getTargetFunction() { return default; }
	}
}
