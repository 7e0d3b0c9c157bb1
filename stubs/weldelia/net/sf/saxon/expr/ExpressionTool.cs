// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionTool).
namespace net.sf.saxon.expr
{
	public class ExpressionTool : java.lang.Object
	{
		public static bool effectiveBooleanValue(net.sf.saxon.om.SequenceIterator iterator)
		{
			return false;
		}
	}
}
