// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ParameterSet).
namespace net.sf.saxon.expr.instruct
{
	public class ParameterSet : java.lang.Object
	{
	}
}
