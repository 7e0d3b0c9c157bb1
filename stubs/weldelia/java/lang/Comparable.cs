// Stand-in: the Java class library as used through IKVM (java.lang.Comparable).
namespace java.lang
{
	public interface Comparable
	{
		int compareTo(object o);
	}
}
