// Stand-in: the engine (net.sf.saxon.s9api.streams.XdmStream), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api.streams
{
	public partial class XdmStream : java.lang.Object
	{
		public virtual global::java.util.List asListOfNodes()
		{
			return default;
		}
	}
}
