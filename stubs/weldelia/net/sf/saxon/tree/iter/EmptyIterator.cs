// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.EmptyIterator).
namespace net.sf.saxon.tree.iter
{
	public class EmptyIterator : java.lang.Object
	{
		public static object emptyIterator() { return default; }
		public static object getInstance() { return default; }
	}
}
