// Stand-in: the Java class library as used through IKVM (java.util.Stack: a Vector whose last element is the top).
namespace java.util
{
	public class Stack : Vector
	{
		public virtual object push(object item)
		{
			items.Add(item);
			return item;
		}

		public virtual object pop()
		{
			object top = peek();
			items.RemoveAt(items.Count - 1);
			return top;
		}

		public virtual object peek()
		{
			if (items.Count == 0)
			{
				throw new EmptyStackException();
			}
			return items[items.Count - 1];
		}

		public virtual bool empty()
		{
			return items.Count == 0;
		}
	}
}
