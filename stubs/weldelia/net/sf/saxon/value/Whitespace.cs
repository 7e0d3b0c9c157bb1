// Stand-in: the engine (net.sf.saxon.value.Whitespace), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class Whitespace : java.lang.Object
	{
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
