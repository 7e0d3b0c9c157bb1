// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Whitespace).
namespace net.sf.saxon.value
{
	public class Whitespace : java.lang.Object
	{
		public static string trim(string s)
		{
			return s == null ? null : s.Trim(' ', '\t', '\n', '\r');
		}

		public static string trim(global::java.lang.CharSequence arg0)
		{
			return default;
		}

		public static bool isWhite(global::java.lang.CharSequence chars)
		{
			return default;
		}

		public static global::java.lang.CharSequence applyWhitespaceNormalization(int whitespaceAction, global::java.lang.CharSequence arg1)
		{
			return default;
		}
	}
}
