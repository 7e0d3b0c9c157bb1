// Stand-in: the engine (net.sf.saxon.functions.ResolveURI), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.functions
{
	public partial class ResolveURI : java.lang.Object
	{
		public static global::java.net.URI makeAbsolute(string arg0, object arg1)
		{
			return default;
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
