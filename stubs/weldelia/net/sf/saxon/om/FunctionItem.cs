// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FunctionItem).
namespace net.sf.saxon.om
{
	public interface FunctionItem : Item
	{
		SequenceIterator invoke(SequenceIterator[] args, net.sf.saxon.expr.XPathContext context);
	}
}
