// Stand-in: the Java class library as used through IKVM (System).
namespace java.lang
{
	public sealed class System : java.lang.Object
	{
		public static readonly java.io.PrintStream err = new java.io.PrintStream(global::System.Console.Error);
	}
}
