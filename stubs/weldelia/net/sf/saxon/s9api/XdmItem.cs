// Stand-in: the engine (net.sf.saxon.s9api.XdmItem), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	public partial class XdmItem : XdmValue
	{
	}
}
