// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.tree.iter.AxisIterator).
namespace net.sf.saxon.tree.iter
{
	public class AxisIterator : java.lang.Object
	{
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AxisIterator).
namespace net.sf.saxon.tree.iter
{
	public interface AxisIterator : UnfailingIterator
	{

	}
}
