// Stand-in: the Java class library as used through IKVM (Map).
namespace java.util
{
	public interface Map
	{
		int size();

		bool isEmpty();

		object get(object key);

		object put(object key, object value);

		bool containsKey(object key);

		object remove(object key);

		void clear();

		Set keySet();

		Collection values();

		Set entrySet();

		public interface Entry
		{
			object getKey();

			object getValue();
		}
	}
}
