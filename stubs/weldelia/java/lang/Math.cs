// Stand-in: the Java class library as used through IKVM (java.lang.Math).
namespace java.lang
{
	public class Math : java.lang.Object
	{
		public static int abs(long p0) { return default; }
	}
}
