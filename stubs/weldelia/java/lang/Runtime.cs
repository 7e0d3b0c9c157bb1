// Stand-in: the Java class library as used through IKVM (java.lang.Runtime; com.weldelia only names it).
namespace java.lang
{
	public class Runtime : java.lang.Object
	{
	}
}
