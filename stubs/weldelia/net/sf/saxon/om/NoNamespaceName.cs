// Stand-in: the engine (net.sf.saxon.om.NoNamespaceName), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class NoNamespaceName : java.lang.Object, NodeName
	{
		private readonly string localName;

		public NoNamespaceName(string localName)
		{
			this.localName = localName;
		}

		public virtual string getPrefix()
		{
			return "";
		}

		public virtual string getURI()
		{
			return "";
		}

		public virtual string getLocalPart()
		{
			return localName;
		}

		public virtual bool isInNamespace(string ns)
		{
			return ns.Length == 0;
		}
	}
}
