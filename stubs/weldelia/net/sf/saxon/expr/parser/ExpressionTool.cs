// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.parser.ExpressionTool).
namespace net.sf.saxon.expr.parser
{
	public class ExpressionTool : java.lang.Object
	{
		public static bool effectiveBooleanValue(global::net.sf.saxon.om.SequenceIterator p0) { return default; }
	}
}
