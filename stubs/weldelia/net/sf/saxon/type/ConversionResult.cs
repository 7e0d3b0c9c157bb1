// Stand-in: the engine (net.sf.saxon.type.ConversionResult), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial interface ConversionResult
// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.ConversionResult).
namespace net.sf.saxon.type
{
	public class ConversionResult : java.lang.Object
	{
	}
}
