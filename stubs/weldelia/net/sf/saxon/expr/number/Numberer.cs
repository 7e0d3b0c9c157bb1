// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Numberer).
namespace net.sf.saxon.expr.number
{
	public abstract class Numberer : java.lang.Object
	{

	}
}
