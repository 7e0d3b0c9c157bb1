// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PrincipalStylesheetModule).
namespace net.sf.saxon.style
{
	public class PrincipalStylesheetModule : java.lang.Object
	{

	}
}
