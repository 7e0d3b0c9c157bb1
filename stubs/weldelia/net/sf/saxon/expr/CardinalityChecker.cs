// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (CardinalityChecker).
namespace net.sf.saxon.expr
{
	public class CardinalityChecker : Expression
	{
		public static Expression makeCardinalityChecker(Expression sequence, int cardinality, net.sf.saxon.expr.parser.RoleLocator role)
		{
			return sequence;
		}
	}
}
