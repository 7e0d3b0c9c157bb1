// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.pattern.NodeTest).
namespace net.sf.saxon.pattern
{
	public class NodeTest : java.lang.Object
	{
		public virtual int getPrimitiveType() { return default; }
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NodeTest).
namespace net.sf.saxon.pattern
{
	public abstract class NodeTest : java.lang.Object
	{
	}
}
