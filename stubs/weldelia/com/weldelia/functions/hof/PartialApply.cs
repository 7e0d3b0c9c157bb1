// Stand-in: missing com.weldelia core (plain, written from its callers): com.weldelia.functions.hof.PartialApply.
namespace com.weldelia.functions.hof
{
	public class PartialApply : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual int getNumberOfArguments() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getArgument(int p0) { return default; }
	}
}
