// Stand-in: the missing com.weldelia core (com.weldelia.ee.validate.StartTagBufferEE), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.validate
{
	public partial class StartTagBufferEE : java.lang.Object, net.sf.saxon.om.NamespaceResolver
	{
		public virtual bool hasAttributeInNamespace(object arg0)
		{
			return default;
		}

		public virtual string getAttribute(string arg0, string arg1)
		{
			return default;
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
