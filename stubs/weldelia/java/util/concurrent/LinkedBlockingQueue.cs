// Stand-in: the Java class library as used through IKVM (java.util.concurrent.LinkedBlockingQueue: a thread-safe first-in first-out queue).
namespace java.util.concurrent
{
	public partial class LinkedBlockingQueue : java.lang.Object
	{
		private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

		public virtual bool add(object o)
		{
			if (o == null)
			{
				throw new java.lang.NullPointerException();
			}
			lock (items)
			{
				items.Add(o);
			}
			return true;
		}

		/// <summary>Walks the items queued when it is called.</summary>
		public virtual Iterator iterator()
		{
			lock (items)
			{
				return new EnumeratorIterator(items.ToArray(), o => { lock (items) { items.Remove(o); } });
			}
		}
	}
}
