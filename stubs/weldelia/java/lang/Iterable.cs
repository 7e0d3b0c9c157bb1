// Stand-in: the Java class library as used through IKVM (java.lang.Iterable).
namespace java.lang
{
	public interface Iterable
	{
		java.util.Iterator iterator();
	}
}
