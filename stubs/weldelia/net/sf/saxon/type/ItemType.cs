// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ItemType).
namespace net.sf.saxon.type
{
	public interface ItemType
	{


		bool isAtomicType()
		{
			return default;
		}
	}
}
