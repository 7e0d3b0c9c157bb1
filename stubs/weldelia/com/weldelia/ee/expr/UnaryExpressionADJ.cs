// Stand-in: missing com.weldelia core (plain, written from its callers) (UnaryExpressionADJ).
namespace com.weldelia.ee.expr
{
	public class UnaryExpressionADJ : ExpressionADJ
	{
		protected internal ExpressionADJ baseADJ;

		public UnaryExpressionADJ(net.sf.saxon.expr.Expression e) : base(e)
		{
		}
	}
}
