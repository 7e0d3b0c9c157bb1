// Stand-in: the Java class library as used through IKVM (java.util.LinkedList).
namespace java.util
{
	public class LinkedList : AbstractList
	{
		public LinkedList() : base(10)
		{
		}

		public virtual object getFirst()
		{
			if (items.Count == 0)
			{
				throw new NoSuchElementException();
			}
			return items[0];
		}

		public virtual object removeFirst()
		{
			object first = getFirst();
			items.RemoveAt(0);
			return first;
		}
	}
}
