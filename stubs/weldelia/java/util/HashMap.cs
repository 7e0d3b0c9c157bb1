// Stand-in: the Java class library as used through IKVM (HashMap).
namespace java.util
{
	/// <summary>Keys compare by Java equals/hashCode (folded into .NET Equals/GetHashCode); a null key has a slot of its own.</summary>
	public class HashMap : java.lang.Object, Map
	{
		private readonly global::System.Collections.Generic.Dictionary<object, object> map;
		private bool hasNullKey;
		private object nullKeyValue;

		public HashMap() : this(16)
		{
		}

		public HashMap(int initialCapacity) : this(initialCapacity, null)
		{
		}

		protected HashMap(int initialCapacity, global::System.Collections.Generic.IEqualityComparer<object> comparer)
		{
			map = new global::System.Collections.Generic.Dictionary<object, object>(initialCapacity, comparer);
		}

		public virtual int size()
		{
			return map.Count + (hasNullKey ? 1 : 0);
		}

		public virtual bool isEmpty()
		{
			return size() == 0;
		}

		public virtual object get(object key)
		{
			if (key == null)
			{
				return nullKeyValue;
			}
			object value;
			return map.TryGetValue(key, out value) ? value : null;
		}

		public virtual object put(object key, object value)
		{
			object old = get(key);
			if (key == null)
			{
				hasNullKey = true;
				nullKeyValue = value;
			}
			else
			{
				map[key] = value;
			}
			return old;
		}

		public virtual bool containsKey(object key)
		{
			return key == null ? hasNullKey : map.ContainsKey(key);
		}

		public virtual object remove(object key)
		{
			object old = get(key);
			if (key == null)
			{
				hasNullKey = false;
				nullKeyValue = null;
			}
			else
			{
				map.Remove(key);
			}
			return old;
		}

		public virtual void clear()
		{
			map.Clear();
			hasNullKey = false;
			nullKeyValue = null;
		}

		/// <summary>
		/// Like values() and entrySet(), this returns a copy, so unlike Java's views it neither
		/// follows nor changes the map.
		/// </summary>
		public virtual Set keySet()
		{
			HashSet keys = new HashSet();
			foreach (object key in map.Keys)
			{
				keys.add(key);
			}
			if (hasNullKey)
			{
				keys.add(null);
			}
			return keys;
		}

		public virtual Collection values()
		{
			ArrayList values = new ArrayList(size());
			foreach (object value in map.Values)
			{
				values.add(value);
			}
			if (hasNullKey)
			{
				values.add(nullKeyValue);
			}
			return values;
		}

		/// <summary>
		/// These entries lack Java's setValue, so a value cannot be changed through them.
		/// </summary>
		public virtual Set entrySet()
		{
			HashSet entries = new HashSet();
			foreach (global::System.Collections.Generic.KeyValuePair<object, object> pair in map)
			{
				entries.add(new SimpleEntry(pair.Key, pair.Value));
			}
			if (hasNullKey)
			{
				entries.add(new SimpleEntry(null, nullKeyValue));
			}
			return entries;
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
