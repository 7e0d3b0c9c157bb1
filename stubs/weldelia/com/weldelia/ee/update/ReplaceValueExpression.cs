// Stand-in: missing com.weldelia core (plain, written from its callers) (ReplaceValueExpression).
namespace com.weldelia.ee.update
{
	public class ReplaceValueExpression : net.sf.saxon.expr.Expression
	{
		public ReplaceValueExpression(net.sf.saxon.expr.Expression select, net.sf.saxon.expr.Expression newValue)
		{
		}
	}
}
