// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.CompareToIntegerConstant).
namespace net.sf.saxon.expr
{
	public class CompareToIntegerConstant : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual int getComparisonOperator() { return default; }
		public virtual long getComparand() { return default; }
	}
}
