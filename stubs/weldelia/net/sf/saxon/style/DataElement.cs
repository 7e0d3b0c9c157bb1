// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DataElement).
namespace net.sf.saxon.style
{
	public class DataElement : StyleElement
	{

	}
}
