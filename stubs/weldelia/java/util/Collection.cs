// Stand-in: the Java class library as used through IKVM (java.util.Collection).
namespace java.util
{
	public interface Collection : java.lang.Iterable
	{
		int size();

		bool isEmpty();

		bool contains(object o);

		bool add(object o);

		bool remove(object o);

		bool addAll(Collection c);

		void clear();

		object[] toArray();
	}
}
