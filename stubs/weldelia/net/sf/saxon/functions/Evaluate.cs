// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Evaluate).
namespace net.sf.saxon.functions
{
	public class Evaluate : java.lang.Object
	{
		public class PreparedExpression : java.lang.Object
		{
			public net.sf.saxon.expr.Expression expression;
		}
	}
}
