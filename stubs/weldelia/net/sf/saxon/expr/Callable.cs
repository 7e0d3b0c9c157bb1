// Stand-in: the engine (net.sf.saxon.expr.Callable), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr
{
	public partial interface Callable
	{
	}
}
