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

		/// <summary>The elements in an array of the run-time type of <paramref name="a"/>, as Java's toArray(T[]).</summary>
		object[] toArray(object[] a)
		{
			object[] items = toArray();
			if (a.Length < items.Length)
			{
				a = (object[])global::System.Array.CreateInstance(a.GetType().GetElementType(), items.Length);
			}
			global::System.Array.Copy(items, a, items.Length);
			if (a.Length > items.Length)
			{
				a[items.Length] = null;
			}
			return a;
		}
	}
}
