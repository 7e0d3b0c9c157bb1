// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (MappingFunction).
namespace net.sf.saxon.expr
{
	public interface MappingFunction
	{
		net.sf.saxon.om.SequenceIterator map(net.sf.saxon.om.Item item);
	}
}
