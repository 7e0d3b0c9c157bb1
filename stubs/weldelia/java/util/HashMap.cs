// Stand-in: the Java class library as used through IKVM (java.util.HashMap over a .NET dictionary, Java equals/hashCode deciding sameness; null keys allowed).
namespace java.util
{
	public partial class HashMap : java.lang.Object, Map
	{
		private static readonly object NullKey = new object();
		private readonly System.Collections.Generic.Dictionary<object, object> entries;

		public HashMap()
		{
			entries = new System.Collections.Generic.Dictionary<object, object>();
		}

		public HashMap(int initialCapacity)
		{
			entries = new System.Collections.Generic.Dictionary<object, object>(initialCapacity);
		}

		internal HashMap(System.Collections.Generic.IEqualityComparer<object> comparer)
		{
			entries = new System.Collections.Generic.Dictionary<object, object>(comparer);
		}

		private static object wrap(object key)
		{
			return key ?? NullKey;
		}

		private static object unwrap(object key)
		{
			return key == NullKey ? null : key;
		}

		public virtual int size()
		{
			return entries.Count;
		}

		public virtual bool isEmpty()
		{
			return entries.Count == 0;
		}

		public virtual object get(object key)
		{
			object value;
			return entries.TryGetValue(wrap(key), out value) ? value : null;
		}

		public virtual object put(object key, object value)
		{
			object old = get(key);
			entries[wrap(key)] = value;
			return old;
		}

		public virtual bool containsKey(object key)
		{
			return entries.ContainsKey(wrap(key));
		}

		public virtual object remove(object key)
		{
			object old = get(key);
			entries.Remove(wrap(key));
			return old;
		}

		public virtual void clear()
		{
			entries.Clear();
		}

		/// <summary>A snapshot of the keys.</summary>
		public virtual Set keySet()
		{
			HashSet keys = new HashSet();
			foreach (object key in entries.Keys)
			{
				keys.add(unwrap(key));
			}
			return keys;
		}

		public virtual Collection values()
		{
			ArrayList list = new ArrayList();
			foreach (object value in entries.Values)
			{
				list.add(value);
			}
			return list;
		}

		private sealed class MapEntry : java.lang.Object, Map.Entry
		{
			private readonly object key;
			private readonly object value;

			internal MapEntry(object key, object value)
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

		/// <summary>A snapshot of the entries.</summary>
		public virtual Set entrySet()
		{
			HashSet set = new HashSet();
			foreach (System.Collections.Generic.KeyValuePair<object, object> e in entries)
			{
				set.add(new MapEntry(unwrap(e.Key), e.Value));
			}
			return set;
		}
	}
}
