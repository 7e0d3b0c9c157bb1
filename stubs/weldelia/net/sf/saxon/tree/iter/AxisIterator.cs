// Stand-in: the engine (net.sf.saxon.tree.iter.AxisIterator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.iter
{
	public partial interface AxisIterator : net.sf.saxon.om.SequenceIterator
	{
		global::net.sf.saxon.om.NodeInfo next()
		{
			return default;
		}
	}
}
