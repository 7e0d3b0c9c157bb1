// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.AxisIterator).
namespace net.sf.saxon.tree.iter
{
	public class AxisIterator : java.lang.Object
	{
	}
}
