// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SortKeyEvaluator).
namespace net.sf.saxon.sort
{
	public interface SortKeyEvaluator
	{
		net.sf.saxon.om.Item evaluateSortKey(net.sf.saxon.om.Item item, net.sf.saxon.expr.XPathContext context);
	}
}
