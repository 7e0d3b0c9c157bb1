// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (RebindingMap).
namespace net.sf.saxon.expr
{
	public class RebindingMap : java.lang.Object
	{
	}
}
