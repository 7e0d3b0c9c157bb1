// Stand-in: the engine (net.sf.saxon.lib.ConversionRules), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class ConversionRules : java.lang.Object
	{
	}
}
