// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names types com.weldelia declares (bb: the sort key evaluator that Sort hands to a SortedIterator).
namespace com.weldelia.extfn
{
	internal sealed class bb : java.lang.Object, net.sf.saxon.sort.SortKeyEvaluator
	{
		internal bb(Sort.SortCall call, net.sf.saxon.om.ValueRepresentation[] keyHolder, net.sf.saxon.om.FunctionItem keyFunction, net.sf.saxon.expr.XPathContextMajor context)
		{
		}

		public net.sf.saxon.om.Item evaluateSortKey(net.sf.saxon.om.Item item, net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}
	}
}
