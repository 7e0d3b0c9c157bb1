// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.ItemOrderComparer).
namespace net.sf.saxon.expr.sort
{
	public class ItemOrderComparer : java.lang.Object
	{
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ItemOrderComparer).
namespace net.sf.saxon.expr.sort
{
	public interface ItemOrderComparer
	{

	}
}
