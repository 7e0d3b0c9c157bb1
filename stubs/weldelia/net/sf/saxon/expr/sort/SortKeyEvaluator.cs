// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.SortKeyEvaluator).
namespace net.sf.saxon.expr.sort
{
	public class SortKeyEvaluator : java.lang.Object
	{
	}
}
