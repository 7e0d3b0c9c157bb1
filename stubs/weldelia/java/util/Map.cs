// Stand-in: the Java class library as used through IKVM (java.util.Map, with its Entry).
namespace java.util
{
	public interface Map
	{
		int size();

		object get(object key);

		object put(object key, object value);

		Set entrySet();

		public interface Entry
		{
			object getKey();

			object getValue();
		}
		public object values() { return default; }
		public object keySet() { return default; }
	}
}
