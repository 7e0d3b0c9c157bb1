// Stand-in: the engine (net.sf.saxon.type.ItemType), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial interface ItemType
	{
		bool isAtomicType()
		{
			return default;
		}
	}
}
