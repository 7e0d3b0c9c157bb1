// Stand-in: the Java class library as used through IKVM (java.util.Arrays).
namespace java.util
{
	public class Arrays : java.lang.Object
	{
		public static void sort(object[] p0) { }
	}
}
