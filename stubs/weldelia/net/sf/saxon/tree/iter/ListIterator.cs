// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ListIterator).
namespace net.sf.saxon.tree.iter
{
	public class ListIterator : java.lang.Object, UnfailingIterator
	{
		private readonly java.util.List list;
		private int index;

		public ListIterator(java.util.List list)
		{
			this.list = list;
		}

		public virtual net.sf.saxon.om.Item next()
		{
			return index < list.size() ? (net.sf.saxon.om.Item)list.get(index++) : null;
		}

		public virtual void close()
		{
		}

		public virtual UnfailingIterator getAnother()
		{
			return new ListIterator(list);
		}

		net.sf.saxon.om.SequenceIterator net.sf.saxon.om.SequenceIterator.getAnother()
		{
			return getAnother();
		}
	}
}
