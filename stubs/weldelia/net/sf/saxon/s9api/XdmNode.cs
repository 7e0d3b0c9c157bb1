// Stand-in: the engine (net.sf.saxon.s9api.XdmNode), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	public partial class XdmNode : XdmItem
	{
		public virtual global::net.sf.saxon.s9api.streams.XdmStream select(object arg0)
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.NodeInfo getUnderlyingNode()
		{
			return default;
		}
	}
}
