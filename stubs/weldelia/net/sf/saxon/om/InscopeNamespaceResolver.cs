// Stand-in: the engine (net.sf.saxon.om.InscopeNamespaceResolver), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class InscopeNamespaceResolver : java.lang.Object, NamespaceResolver
	{
		public InscopeNamespaceResolver(global::net.sf.saxon.tree.linked.ElementImpl arg0)
		{
		}

		public virtual string getURIForPrefix(string prefix, bool useDefault)
		{
			return null;
		}

		public virtual java.util.Iterator iteratePrefixes()
		{
			return new java.util.ArrayList().iterator();
		}
	}
}
