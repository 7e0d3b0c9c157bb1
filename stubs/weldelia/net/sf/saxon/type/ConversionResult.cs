// Stand-in: the engine (net.sf.saxon.type.ConversionResult), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial interface ConversionResult
	{
	}
}
