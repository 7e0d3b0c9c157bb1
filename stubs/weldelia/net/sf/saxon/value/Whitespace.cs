// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Whitespace).
namespace net.sf.saxon.value
{
	public class Whitespace : java.lang.Object
	{
		public static string trim(string s)
		{
			return s == null ? null : s.Trim(' ', '\t', '\n', '\r');
		}
	}
}
