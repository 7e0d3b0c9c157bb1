// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Cardinality).
namespace net.sf.saxon.value
{
	public sealed class Cardinality : java.lang.Object
	{
		public static bool subsumes(int c1, int c2)
		{
			return (c1 | c2) == c1;
		}

		public static int union(int c1, int c2)
		{
			return c1 | c2;
		}
		public static bool allowsZero(int p0) { return default; }
		public static bool allowsZero(object p0) { return default; }
		public static bool allowsMany(int p0) { return default; }

		public static int multiply(int gcard, object arg1)
		{
			return default;
		}

	}
}
