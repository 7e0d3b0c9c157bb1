// Stand-in: the engine (net.sf.saxon.om.NoElementsSpaceStrippingRule), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class NoElementsSpaceStrippingRule : java.lang.Object
	{
		public static global::net.sf.saxon.om.NoElementsSpaceStrippingRule getInstance()
		{
			return default;
		}
	}
}
