// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AnyItemType).
namespace net.sf.saxon.type
{
	public class AnyItemType : java.lang.Object, ItemType
	{
		public static AnyItemType getInstance()
		{
			return null;
		}
	}
}
