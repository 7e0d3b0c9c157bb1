// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SlotManager).
namespace net.sf.saxon.expr.instruct
{
	public class SlotManager : java.lang.Object
	{
		public virtual int getNumberOfVariables()
		{
			return 0;
		}
	}
}
