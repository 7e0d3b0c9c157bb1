// Stand-in: the Java class library as used through IKVM: a java.util.Iterator over a .NET list, used by the collection stand-ins.
namespace java.util
{
	internal sealed class EnumeratorIterator : java.lang.Object, Iterator
	{
		private readonly global::System.Collections.Generic.IList<object> items;
		private readonly global::System.Action<object> remover;
		private int position;

		/// <summary>Walks a snapshot of items; remove() hands the last returned item to remover.</summary>
		internal EnumeratorIterator(global::System.Collections.Generic.IList<object> items, global::System.Action<object> remover)
		{
			this.items = items;
			this.remover = remover;
		}

		public bool hasNext()
		{
			return position < items.Count;
		}

		public object next()
		{
			if (position >= items.Count)
			{
				throw new NoSuchElementException();
			}
			return items[position++];
		}

		public void remove()
		{
			if (position == 0 || remover == null)
			{
				throw new java.lang.IllegalStateException();
			}
			remover(items[position - 1]);
		}
	}
}
