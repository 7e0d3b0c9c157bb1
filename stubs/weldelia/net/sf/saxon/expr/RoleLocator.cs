// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (RoleLocator).
namespace net.sf.saxon.expr
{
	public class RoleLocator : java.lang.Object
	{

	}
}
