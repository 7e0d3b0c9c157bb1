// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.LookaheadIterator).
namespace net.sf.saxon.tree.iter
{
	public class LookaheadIterator : java.lang.Object
	{
	}
}
