// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (BindingReference).
namespace net.sf.saxon.expr
{
	public interface BindingReference
	{
		void fixup(Binding binding);
	}
}
