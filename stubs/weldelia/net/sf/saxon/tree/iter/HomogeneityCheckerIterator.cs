// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.HomogeneityCheckerIterator).
namespace net.sf.saxon.tree.iter
{
	public class HomogeneityCheckerIterator : java.lang.Object
	{
	}
}
