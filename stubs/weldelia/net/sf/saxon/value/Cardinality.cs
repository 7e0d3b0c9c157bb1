// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.Cardinality).
namespace net.sf.saxon.value
{
	public class Cardinality : java.lang.Object
	{
		public static bool allowsZero(int p0) { return default; }
		public static bool allowsZero(object p0) { return default; }
		public static bool allowsMany(int p0) { return default; }
		public static bool subsumes(int p0, int p1) { return default; }
		public static int union(int p0, int p1) { return default; }
	}
}
