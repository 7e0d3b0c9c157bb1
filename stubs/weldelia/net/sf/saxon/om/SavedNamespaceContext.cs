// Stand-in: the engine (net.sf.saxon.om.SavedNamespaceContext), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class SavedNamespaceContext : java.lang.Object, NamespaceResolver
	{
		public SavedNamespaceContext(object arg0)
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
