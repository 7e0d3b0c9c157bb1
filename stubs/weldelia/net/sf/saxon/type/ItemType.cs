// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ItemType).
namespace net.sf.saxon.type
{
	public interface ItemType
	{
		public virtual int getPrimitiveType() { return default; }
		public virtual global::net.sf.saxon.type.ItemType getPrimitiveItemType() { return default; }

		bool isAtomicType()
		{
			return default;
		}
	}
}
