// Stand-in: the Java class library as used through IKVM (java.util.HashSet over a .NET set, Java equals/hashCode deciding sameness).
namespace java.util
{
	public class HashSet : java.lang.Object, Set
	{
		private readonly global::System.Collections.Generic.HashSet<object> items = new global::System.Collections.Generic.HashSet<object>();

		public HashSet()
		{
		}

		public HashSet(Collection c)
		{
			addAll(c);
		}

		public virtual int size()
		{
			return items.Count;
		}

		public virtual bool isEmpty()
		{
			return items.Count == 0;
		}

		public virtual bool contains(object o)
		{
			return items.Contains(o);
		}

		public virtual bool add(object o)
		{
			return items.Add(o);
		}

		public virtual bool remove(object o)
		{
			return items.Remove(o);
		}

		public virtual bool addAll(Collection c)
		{
			bool changed = false;
			Iterator it = c.iterator();
			while (it.hasNext())
			{
				changed |= items.Add(it.next());
			}
			return changed;
		}

		public virtual void clear()
		{
			items.Clear();
		}

		public virtual object[] toArray()
		{
			object[] array = new object[items.Count];
			items.CopyTo(array);
			return array;
		}

		/// <summary>
		/// Walks a copy, so changing the set mid-walk throws no ConcurrentModificationException,
		/// unlike Java.
		/// </summary>
		public virtual Iterator iterator()
		{
			return new EnumeratorIterator(toArray(), o => items.Remove(o));
		}

		public HashSet(int initialCapacity)
		{
		}
	}
}
