// Stand-in: the engine (net.sf.saxon.s9api.XdmDestination), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	public partial class XdmDestination : java.lang.Object, Destination
	{
		public virtual object getXdmNode()
		{
			return default;
		}
	}
}
