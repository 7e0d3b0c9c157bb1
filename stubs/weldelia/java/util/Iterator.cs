// Stand-in: the Java class library as used through IKVM (java.util.Iterator).
namespace java.util
{
	public interface Iterator
	{
		bool hasNext();

		object next();

		void remove();
	}
}
