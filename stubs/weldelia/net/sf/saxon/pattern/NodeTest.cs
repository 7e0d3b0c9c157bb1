// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.pattern.NodeTest).
namespace net.sf.saxon.pattern
{
	public class NodeTest : java.lang.Object
	{
		public virtual int getPrimitiveType() { return default; }
	}
}
