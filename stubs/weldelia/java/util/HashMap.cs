// Stand-in: the Java class library as used through IKVM (java.util.HashMap over a .NET dictionary).
namespace java.util
{
	public class HashMap : java.lang.Object, Map
	{
		private readonly System.Collections.Generic.Dictionary<object, object> entries;

		public HashMap()
		{
			entries = new System.Collections.Generic.Dictionary<object, object>();
		}

		public HashMap(int initialCapacity)
		{
			entries = new System.Collections.Generic.Dictionary<object, object>(initialCapacity);
		}

		public virtual int size()
		{
			return entries.Count;
		}

		public virtual object get(object key)
		{
			object value;
			return key != null && entries.TryGetValue(key, out value) ? value : null;
		}

		public virtual object put(object key, object value)
		{
			object old = get(key);
			entries[key] = value;
			return old;
		}

		public virtual Set entrySet()
		{
			HashSet set = new HashSet();
			foreach (System.Collections.Generic.KeyValuePair<object, object> e in entries)
			{
				set.add(new SimpleEntry(e.Key, e.Value));
			}
			return set;
		}

		private sealed class SimpleEntry : java.lang.Object, Map.Entry
		{
			private readonly object key;
			private readonly object value;

			internal SimpleEntry(object key, object value)
			{
				this.key = key;
				this.value = value;
			}

			public object getKey()
			{
				return key;
			}

			public object getValue()
			{
				return value;
			}
		}
	}
}
