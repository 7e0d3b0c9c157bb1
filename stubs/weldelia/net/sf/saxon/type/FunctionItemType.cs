// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FunctionItemType).
namespace net.sf.saxon.type
{
	public interface FunctionItemType : ItemType
	{

	}
}
