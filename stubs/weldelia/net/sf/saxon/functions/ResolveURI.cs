// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ResolveURI).
namespace net.sf.saxon.functions
{
	public class ResolveURI : java.lang.Object
	{
		public static java.net.URI makeAbsolute(string relativeURI, string @base)
		{
			return null;
		}
	}
}
