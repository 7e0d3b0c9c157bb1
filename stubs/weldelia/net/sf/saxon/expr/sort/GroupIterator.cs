// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.GroupIterator).
namespace net.sf.saxon.expr.sort
{
	public class GroupIterator : java.lang.Object
	{
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (GroupIterator).
namespace net.sf.saxon.expr.sort
{
	public interface GroupIterator : net.sf.saxon.om.SequenceIterator
	{

	}
}
