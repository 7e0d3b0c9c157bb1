// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.LookaheadIteratorImpl).
namespace net.sf.saxon.tree.iter
{
	public class LookaheadIteratorImpl : java.lang.Object
	{
	}
}
