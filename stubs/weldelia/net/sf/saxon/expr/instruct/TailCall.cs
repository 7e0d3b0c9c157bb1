// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.TailCall).
namespace net.sf.saxon.expr.instruct
{
	public class TailCall : java.lang.Object
	{
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TailCall).
namespace net.sf.saxon.expr.instruct
{
	public interface TailCall
	{
		TailCall processLeavingTail();
	}
}
