// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AtomicComparer).
namespace net.sf.saxon.expr.sort
{
	public interface AtomicComparer
	{
		public virtual object getCollator() { return default; }
	}
}
