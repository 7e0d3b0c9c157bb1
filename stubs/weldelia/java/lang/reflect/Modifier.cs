// Stand-in: the Java class library as used through IKVM (java.lang.reflect.Modifier: the modifier bits).
namespace java.lang.reflect
{
	public class Modifier : java.lang.Object
	{
		public const int PUBLIC = 0x0001;
		public const int STATIC = 0x0008;

		public static bool isStatic(int modifiers)
		{
			return (modifiers & STATIC) != 0;
		}
	}
}
