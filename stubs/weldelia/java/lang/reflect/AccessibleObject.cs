// Stand-in: the Java class library as used through IKVM (java.lang.reflect.AccessibleObject).
namespace java.lang.reflect
{
	public class AccessibleObject : java.lang.Object
	{
	}
}
