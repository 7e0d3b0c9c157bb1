// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.GroundedIterator).
namespace net.sf.saxon.tree.iter
{
	public class GroundedIterator : java.lang.Object
	{
	}
}
