// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionTool).
namespace net.sf.saxon.expr
{
	public class ExpressionTool : java.lang.Object
	{
		public static bool effectiveBooleanValue(net.sf.saxon.om.SequenceIterator iterator)
		{
			return false;
		}

		public static void copyLocationInfo(Expression from, Expression to)
		{
		}

		/// <summary>Gives a ValueRepresentation (declared in com.weldelia itself), hence dynamic.</summary>
		public static dynamic eagerEvaluate(Expression exp, XPathContext context)
		{
			return null;
		}
	}
}
