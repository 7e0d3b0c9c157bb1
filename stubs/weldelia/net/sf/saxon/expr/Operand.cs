// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Operand).
namespace net.sf.saxon.expr
{
	public class Operand : java.lang.Object
	{
		public virtual global::net.sf.saxon.expr.Expression getChildExpression() { return default; }
	}
}
