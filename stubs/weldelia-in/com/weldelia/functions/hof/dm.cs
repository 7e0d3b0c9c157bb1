// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names types com.weldelia declares (dm: the mapping function that MapPairsFn hands to a MappingIterator).
namespace com.weldelia.functions.hof
{
	internal sealed class dm : java.lang.Object, net.sf.saxon.expr.MappingFunction
	{
		internal dm(MapPairsFn outer, net.sf.saxon.om.FunctionItem function, net.sf.saxon.expr.XPathContext context)
		{
		}

		public net.sf.saxon.om.SequenceIterator map(net.sf.saxon.om.Item item)
		{
			return null;
		}
	}
}
