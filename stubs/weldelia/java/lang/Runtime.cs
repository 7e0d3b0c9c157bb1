// Stand-in: the Java class library as used through IKVM (java.lang.Runtime).
namespace java.lang
{
	public class Runtime : java.lang.Object
	{
		public object CompilerServices;
	}
}
