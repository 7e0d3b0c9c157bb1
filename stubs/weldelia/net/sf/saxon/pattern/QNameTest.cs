// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (QNameTest).
namespace net.sf.saxon.pattern
{
	public interface QNameTest
	{
		bool matches(net.sf.saxon.om.StructuredQName qname);
	}
}
