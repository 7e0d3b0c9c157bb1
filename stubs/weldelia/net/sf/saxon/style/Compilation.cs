// Stand-in: the engine (net.sf.saxon.style.Compilation), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.style
{
	public partial class Compilation : java.lang.Object
	{
	}
}
