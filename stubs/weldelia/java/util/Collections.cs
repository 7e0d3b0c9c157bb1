// Stand-in: the Java class library as used through IKVM (java.util.Collections: the list wrapper the code asks for).
namespace java.util
{
	public static partial class Collections
	{
		/// <summary>A list whose every call holds the lock of the wrapper, as Java's synchronized list does.</summary>
		private sealed class SynchronizedList : java.lang.Object, List
		{
			private readonly List list;

			internal SynchronizedList(List list)
			{
				this.list = list;
			}

			public int size() { lock (this) { return list.size(); } }

			public bool isEmpty() { lock (this) { return list.isEmpty(); } }

			public bool contains(object o) { lock (this) { return list.contains(o); } }

			public bool add(object o) { lock (this) { return list.add(o); } }

			public bool remove(object o) { lock (this) { return list.remove(o); } }

			public bool addAll(Collection c) { lock (this) { return list.addAll(c); } }

			public void clear() { lock (this) { list.clear(); } }

			public object[] toArray() { lock (this) { return list.toArray(); } }

			/// <summary>As in Java, the caller holds the lock while it iterates.</summary>
			public Iterator iterator() { return list.iterator(); }

			public object get(int index) { lock (this) { return list.get(index); } }

			public object set(int index, object element) { lock (this) { return list.set(index, element); } }

			public void add(int index, object element) { lock (this) { list.add(index, element); } }

			public object remove(int index) { lock (this) { return list.remove(index); } }

			public int indexOf(object o) { lock (this) { return list.indexOf(o); } }
		}

		public static List synchronizedList(List list)
		{
			return new SynchronizedList(list);
		}
	}
}
