// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AbsentExtensionElement).
namespace net.sf.saxon.style
{
	public class AbsentExtensionElement : StyleElement
	{

	}
}
