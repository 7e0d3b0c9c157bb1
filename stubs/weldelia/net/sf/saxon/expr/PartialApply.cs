// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.PartialApply).
namespace net.sf.saxon.expr
{
	public class PartialApply : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual int getNumberOfArguments() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getArgument(int p0) { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
