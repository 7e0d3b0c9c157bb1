// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.util.Orphan).
namespace net.sf.saxon.tree.util
{
	public class Orphan : java.lang.Object
	{
	}
}
