// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.util.FastStringBuffer).
namespace net.sf.saxon.tree.util
{
	public class FastStringBuffer : java.lang.Object
	{
	}
}
