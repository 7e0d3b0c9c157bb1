// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.tiny.TinyElementImpl).
namespace net.sf.saxon.tree.tiny
{
	public class TinyElementImpl : java.lang.Object
	{
	}
}
