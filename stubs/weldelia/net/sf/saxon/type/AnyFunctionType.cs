// Stand-in: the engine (net.sf.saxon.type.AnyFunctionType), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class AnyFunctionType : java.lang.Object, ItemType
	{
		public static global::net.sf.saxon.type.ItemType getInstance()
		{
			return default;
		}
	}
}
