// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExternalObjectType).
namespace net.sf.saxon.type
{
	public class ExternalObjectType : java.lang.Object, ItemType
	{
		public ExternalObjectType(global::System.Type javaClass)
		{
		}
	}
}
