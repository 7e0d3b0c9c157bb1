// Stand-in: the engine (net.sf.saxon.style.XSLPackage), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.style
{
	public partial class XSLPackage : StyleElement
	{
	}
}
