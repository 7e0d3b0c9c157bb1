// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names types com.weldelia declares (dl: the mapping function that MapFn hands to a MappingIterator).
namespace com.weldelia.functions.hof
{
	internal sealed class dl : java.lang.Object, net.sf.saxon.expr.MappingFunction
	{
		internal dl(MapFn outer, net.sf.saxon.om.FunctionItem function, net.sf.saxon.expr.XPathContext context)
		{
		}

		public net.sf.saxon.om.SequenceIterator map(net.sf.saxon.om.Item item)
		{
			return null;
		}
	}
}
