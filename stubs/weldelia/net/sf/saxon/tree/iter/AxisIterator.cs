// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AxisIterator).
namespace net.sf.saxon.tree.iter
{
	public interface AxisIterator : UnfailingIterator, net.sf.saxon.om.SequenceIterator
	{


		global::net.sf.saxon.om.NodeInfo next()
		{
			return default;
		}
	}
}
