// Stand-in: the Java class library as used through IKVM (java.util.List).
namespace java.util
{
	public interface List : Collection
	{
		object get(int index);

		object set(int index, object element);

		void add(int index, object element);

		object remove(int index);

		int indexOf(object o);
	}
}
