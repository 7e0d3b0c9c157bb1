// Stand-in: missing com.weldelia core (plain, written from its callers) (FunctionSequenceCoercer).
namespace com.weldelia.hof
{
	public class FunctionSequenceCoercer : net.sf.saxon.expr.Expression
	{
		public FunctionSequenceCoercer(net.sf.saxon.expr.Expression exp, net.sf.saxon.type.FunctionItemType requiredItemType, net.sf.saxon.expr.RoleLocator role, net.sf.saxon.expr.ExpressionVisitor visitor)
		{
		}
	}
}
