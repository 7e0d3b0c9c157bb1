// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ComponentDeclaration).
namespace net.sf.saxon.style
{
	public class ComponentDeclaration : java.lang.Object
	{

	}
}
