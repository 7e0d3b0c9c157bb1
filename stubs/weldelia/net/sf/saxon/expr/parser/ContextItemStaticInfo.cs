// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ContextItemStaticInfo).
namespace net.sf.saxon.expr.parser
{
	public class ContextItemStaticInfo : java.lang.Object
	{
	}
}
