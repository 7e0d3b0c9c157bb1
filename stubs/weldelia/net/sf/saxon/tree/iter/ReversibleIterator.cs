// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.ReversibleIterator).
namespace net.sf.saxon.tree.iter
{
	public class ReversibleIterator : java.lang.Object
	{
	}
}
