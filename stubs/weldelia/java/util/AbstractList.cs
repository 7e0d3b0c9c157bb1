// Stand-in: the Java class library as used through IKVM (java.util.AbstractList: the list classes below keep their items in a .NET list).
namespace java.util
{
	public abstract class AbstractList : java.lang.Object, List
	{
		internal readonly global::System.Collections.Generic.List<object> items;

		protected AbstractList(int capacity)
		{
			items = new global::System.Collections.Generic.List<object>(capacity);
		}

		protected AbstractList(Collection c) : this(c.size())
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
			return indexOf(o) >= 0;
		}

		public virtual int indexOf(object o)
		{
			for (int i = 0; i < items.Count; i++)
			{
				if (o == null ? items[i] == null : o.Equals(items[i]))
				{
					return i;
				}
			}
			return -1;
		}

		public virtual bool add(object o)
		{
			items.Add(o);
			return true;
		}

		public virtual void add(int index, object element)
		{
			items.Insert(index, element);
		}

		public virtual bool addAll(Collection c)
		{
			Iterator it = c.iterator();
			while (it.hasNext())
			{
				items.Add(it.next());
			}
			return c.size() > 0;
		}

		public virtual object get(int index)
		{
			checkIndex(index);
			return items[index];
		}

		public virtual object set(int index, object element)
		{
			checkIndex(index);
			object old = items[index];
			items[index] = element;
			return old;
		}

		public virtual object remove(int index)
		{
			checkIndex(index);
			object old = items[index];
			items.RemoveAt(index);
			return old;
		}

		public virtual bool remove(object o)
		{
			int i = indexOf(o);
			if (i < 0)
			{
				return false;
			}
			items.RemoveAt(i);
			return true;
		}

		public virtual void clear()
		{
			items.Clear();
		}

		public virtual object[] toArray()
		{
			return items.ToArray();
		}

		public virtual Iterator iterator()
		{
			// Walks a copy, so changing the list mid-walk throws no
			// ConcurrentModificationException as Java's ArrayList does; remove() drops the first
			// equal item, which with duplicates may not be the one just returned.
			return new EnumeratorIterator(items.ToArray(), o => items.Remove(o));
		}

		private void checkIndex(int index)
		{
			if (index < 0 || index >= items.Count)
			{
				throw new java.lang.ArrayIndexOutOfBoundsException(index.ToString());
			}
		}

		/// <summary>
		/// A null item prints as empty text here, where Java prints null.
		/// </summary>
		public override string toString()
		{
			return "[" + string.Join(", ", items) + "]";
		}
	}
}
