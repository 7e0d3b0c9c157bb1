// Stand-in: the Java class library as used through IKVM (java.lang.Object).
namespace java.lang
{
	public class Object
	{
	}
}
