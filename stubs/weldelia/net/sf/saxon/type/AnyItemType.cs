// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.AnyItemType).
namespace net.sf.saxon.type
{
	public class AnyItemType : java.lang.Object
	{
		public static object getInstance() { return default; }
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
