// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Expression).
namespace net.sf.saxon.expr
{
	public abstract class Expression : java.lang.Object
	{
		public virtual Expression copy(RebindingMap rebindings)
		{
			return this;
		}
	}
}
