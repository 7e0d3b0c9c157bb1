// Stand-in: the Java class library as used through IKVM (java.lang.reflect.Modifier).
namespace java.lang.reflect
{
	public class Modifier : java.lang.Object
	{
		public static bool isStatic(object p0) { return default; }
	}
}
