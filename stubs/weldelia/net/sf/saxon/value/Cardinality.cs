// Stand-in: the engine (net.sf.saxon.value.Cardinality), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class Cardinality : java.lang.Object
	{
		public static int multiply(int gcard, object arg1)
		{
			return default;
		}

		public static bool allowsMany(int cardinality)
		{
			return default;
		}

		public static bool allowsZero(int cardinality)
		{
			return default;
		}
	}
}
