// Stand-in: the engine (net.sf.saxon.om.NoNamespaceName), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class NoNamespaceName : java.lang.Object, NodeName
	{
		public NoNamespaceName(string attributeName)
		{
		}
	}
}
