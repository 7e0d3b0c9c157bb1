// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TypeChecker).
namespace net.sf.saxon.expr.parser
{
	public class TypeChecker : java.lang.Object
	{
		public static net.sf.saxon.expr.Expression staticTypeCheck(net.sf.saxon.expr.Expression supplied, net.sf.saxon.value.SequenceType req, bool backwardsCompatible, RoleLocator role, ExpressionVisitor visitor)
		{
			return supplied;
		}
	}
}
