// Stand-in: missing com.weldelia core (plain, written from its callers): com.weldelia.ee.optim.SwitchExpression, the switch the bytecode compiler reads (com.weldelia.extra.SwitchExpression is an older form without its case map and actions).
namespace com.weldelia.ee.optim
{
	public class SwitchExpression : net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getSubjectExpression() { return default; }
		public virtual object getCollation() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getOtherwiseExpression() { return default; }
		public virtual global::java.util.Map getCaseMap() { return default; }
		public virtual global::java.util.List getActions() { return default; }
	}
}
