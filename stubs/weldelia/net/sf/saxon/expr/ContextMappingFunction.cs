// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ContextMappingFunction).
namespace net.sf.saxon.expr
{
	public interface ContextMappingFunction
	{
		net.sf.saxon.om.SequenceIterator map(XPathContext context);
	}
}
