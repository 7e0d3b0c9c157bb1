// Stand-in: the engine (net.sf.saxon.tree.linked.NodeImpl), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.linked
{
	public partial class NodeImpl : java.lang.Object, net.sf.saxon.om.NodeInfo
	{
		public virtual int getFingerprint()
		{
			return default;
		}

		public virtual string getAttributeValue(string arg0, string arg1)
		{
			return default;
		}

		public virtual string getLocalPart()
		{
			return default;
		}
	}
}
