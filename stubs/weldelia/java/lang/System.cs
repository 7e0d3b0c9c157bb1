// Stand-in: the Java class library as used through IKVM (java.lang.System).
namespace java.lang
{
	public class System : java.lang.Object
	{
		public static object StringComparison;
		public static object AppDomain;
		public static object Console;
		public static global::java.lang.Runtime Runtime;
		public static object err;
		public static object Globalization;
	}
}
