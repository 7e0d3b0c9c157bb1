// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Callable).
namespace net.sf.saxon.expr
{
	public interface Callable
	{
		net.sf.saxon.om.Sequence call(XPathContext context, net.sf.saxon.om.Sequence[] arguments);
	}
}
