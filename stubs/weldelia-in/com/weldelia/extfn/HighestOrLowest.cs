// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names types com.weldelia declares (HighestOrLowest).
namespace com.weldelia.extfn
{
	public class HighestOrLowest : GeneralFilterFunction.GeneralFilterFunctionCall
	{
		public override net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}
	}
}
