// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TailCall).
namespace net.sf.saxon.expr.instruct
{
	public interface TailCall
	{
		TailCall processLeavingTail();
	}
}
