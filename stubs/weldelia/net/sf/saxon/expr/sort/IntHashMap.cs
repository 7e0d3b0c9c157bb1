// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (IntHashMap).
namespace net.sf.saxon.expr.sort
{
	public class IntHashMap : java.lang.Object
	{
		public IntHashMap(int capacity)
		{
		}
	}
}
