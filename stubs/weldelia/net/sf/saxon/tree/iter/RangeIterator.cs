// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.RangeIterator).
namespace net.sf.saxon.tree.iter
{
	public class RangeIterator : java.lang.Object
	{
	}
}
