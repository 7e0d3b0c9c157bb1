// Stand-in: the engine (net.sf.saxon.pattern.Pattern), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.pattern
{
	public abstract partial class Pattern : java.lang.Object
	{
	}
}
