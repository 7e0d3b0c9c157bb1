// Stand-in: the Java class library as used through IKVM (java.lang.Comparable).
namespace java.lang
{
	public class Comparable : java.lang.Object
	{
	}
}
