// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.SingletonIterator).
namespace net.sf.saxon.tree.iter
{
	public class SingletonIterator : java.lang.Object
	{
	}
}
