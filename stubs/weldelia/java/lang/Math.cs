// Stand-in: the Java class library as used through IKVM (java.lang.Math).
namespace java.lang
{
	public sealed class Math : java.lang.Object
	{
		public static long abs(long a)
		{
			return a < 0 ? -a : a;
		}
	}
}
