// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia; compiled into com.weldelia because it names net.sf.saxon.om.ValueRepresentation, which com.weldelia declares (FunctionItem).
namespace net.sf.saxon.om
{
	public interface FunctionItem : Item
	{
		SequenceIterator invoke(SequenceIterator[] args, net.sf.saxon.expr.XPathContext context);

		ValueRepresentation invoke(ValueRepresentation[] args, net.sf.saxon.expr.XPathContext context);

		int getArity();

		net.sf.saxon.type.FunctionItemType getFunctionItemType();
	}
}
