// Stand-in: the Java class library as used through IKVM (java.lang.reflect.Constructor).
namespace java.lang.reflect
{
	public class Constructor : java.lang.Object
	{
	}
}
