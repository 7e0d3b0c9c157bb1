// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (EscapeURI).
namespace net.sf.saxon.functions
{
	public class EscapeURI : java.lang.Object
	{
		public static void checkPercentEncoding(string uri)
		{
		}
	}
}
