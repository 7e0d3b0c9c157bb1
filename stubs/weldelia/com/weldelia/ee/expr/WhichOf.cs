// Stand-in: missing com.weldelia core (plain, written from its callers): com.weldelia.ee.expr.WhichOf.
namespace com.weldelia.ee.expr
{
	public class WhichOf : net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression[] getConditions() { return default; }
	}
}
