// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionVisitor).
namespace net.sf.saxon.expr.parser
{
	public class ExpressionVisitor : java.lang.Object
	{
		public class ContextItemType : java.lang.Object
		{
		}


		public static global::net.sf.saxon.expr.parser.ExpressionVisitor make(global::net.sf.saxon.sxpath.IndependentContext expressionVisitor)
		{
			return default;
		}
	}
}
