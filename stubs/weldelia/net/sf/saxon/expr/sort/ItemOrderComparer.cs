// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ItemOrderComparer).
namespace net.sf.saxon.expr.sort
{
	public interface ItemOrderComparer
	{

	}
}
