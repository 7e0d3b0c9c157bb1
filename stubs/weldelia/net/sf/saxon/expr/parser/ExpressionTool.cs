// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionTool).
namespace net.sf.saxon.expr.parser
{
	public class ExpressionTool : java.lang.Object
	{
		/// <summary>
		/// Returns null here; Saxon parses the expression text.
		/// </summary>
		public static net.sf.saxon.expr.Expression make(string expression, net.sf.saxon.expr.StaticContext env, object container, int start, int terminator, int lineNumber, object codeInjector)
		{
			return null;
		}

		public static net.sf.saxon.expr.Expression resolveCallsToCurrentFunction(net.sf.saxon.expr.Expression exp, net.sf.saxon.Configuration config)
		{
			return exp;
		}

		public static int allocateSlots(net.sf.saxon.expr.Expression exp, int nextFree, net.sf.saxon.expr.instruct.SlotManager frame)
		{
			return nextFree;
		}
		public static bool effectiveBooleanValue(global::net.sf.saxon.om.SequenceIterator p0) { return default; }
	}
}
