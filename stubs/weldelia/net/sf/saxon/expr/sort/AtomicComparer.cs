// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.AtomicComparer).
namespace net.sf.saxon.expr.sort
{
	public class AtomicComparer : java.lang.Object
	{
		public virtual object getCollator() { return default; }
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AtomicComparer).
namespace net.sf.saxon.expr.sort
{
	public interface AtomicComparer
	{

	}
}
