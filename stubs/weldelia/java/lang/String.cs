// Stand-in: the Java class library as used through IKVM (java.lang.String; the strings themselves are global::System.String, this holds the helpers).
namespace java.lang
{
	/// <summary>
	/// indexOf(int) casts the code point to char, so one above 0xFFFF is cut, unlike Java, which
	/// finds its surrogate pair.
	/// </summary>
	public sealed class String
	{
		private String()
		{
		}

		public static bool instancehelper_equals(string s, object other)
		{
			return string.Equals(s, other as string, global::System.StringComparison.Ordinal);
		}

		public static int instancehelper_hashCode(string s)
		{
			int h = 0;
			foreach (char c in s)
			{
				h = 31 * h + c;
			}
			return h;
		}

		public static bool instancehelper_isEmpty(string s)
		{
			return s.Length == 0;
		}

		public static int instancehelper_length(string s)
		{
			return s.Length;
		}

		public static char instancehelper_charAt(string s, int index)
		{
			return s[index];
		}

		public static int instancehelper_indexOf(string s, string str)
		{
			return s.IndexOf(str, global::System.StringComparison.Ordinal);
		}

		public static int instancehelper_indexOf(string s, int ch)
		{
			return s.IndexOf((char)ch);
		}

		public static string instancehelper_substring(string s, int begin)
		{
			return s.Substring(begin);
		}

		public static string instancehelper_substring(string s, int begin, int end)
		{
			return s.Substring(begin, end - begin);
		}

		public static string valueOf(object obj)
		{
			return obj == null ? "null" : obj.ToString();
		}
	}
}
