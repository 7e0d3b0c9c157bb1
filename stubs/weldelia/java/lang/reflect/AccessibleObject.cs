// Stand-in: the Java class library as used through IKVM (java.lang.reflect.AccessibleObject over a .NET member).
namespace java.lang.reflect
{
	public abstract class AccessibleObject : java.lang.Object
	{
		internal static int modifiersOf(bool isStatic)
		{
			return Modifier.PUBLIC | (isStatic ? Modifier.STATIC : 0);
		}
	}
}
