// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Callable).
namespace net.sf.saxon.expr
{
	public class Callable : java.lang.Object
	{
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Callable).
namespace net.sf.saxon.expr
{
	public interface Callable
	{
		net.sf.saxon.om.Sequence call(XPathContext context, net.sf.saxon.om.Sequence[] arguments);
	}
}
