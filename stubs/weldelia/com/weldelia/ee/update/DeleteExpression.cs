// Stand-in: missing com.weldelia core (plain, written from its callers) (DeleteExpression).
namespace com.weldelia.ee.update
{
	public class DeleteExpression : net.sf.saxon.expr.Expression
	{
		public DeleteExpression(net.sf.saxon.expr.Expression select)
		{
		}
	}
}
