// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Binding).
namespace net.sf.saxon.expr
{
	public interface Binding
	{

	}
}
