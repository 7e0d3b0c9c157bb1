// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DocumentInfo).
namespace net.sf.saxon.om
{
	public interface DocumentInfo : NodeInfo
	{

	}
}
