// Stand-in: the engine (net.sf.saxon.expr.parser.ExpressionVisitor), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr.parser
{
	public partial class ExpressionVisitor : java.lang.Object
	{
		public static global::net.sf.saxon.expr.parser.ExpressionVisitor make(global::net.sf.saxon.sxpath.IndependentContext expressionVisitor)
		{
			return default;
		}
	}
}
