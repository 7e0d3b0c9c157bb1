// Stand-in: the engine (net.sf.saxon.om.FingerprintedQName), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class FingerprintedQName : java.lang.Object, NodeName
	{
		public FingerprintedQName(string arg0, object arg1, string arg2)
		{
		}

		public FingerprintedQName(string arg0, object arg1, string arg2, int arg3)
		{
		}
	}
}
