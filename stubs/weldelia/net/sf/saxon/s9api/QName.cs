// Stand-in: the engine (net.sf.saxon.s9api.QName), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	public partial class QName : java.lang.Object
	{
		public virtual string getPrefix()
		{
			return default;
		}

		public virtual string getNamespaceURI()
		{
			return default;
		}

		public virtual string getLocalName()
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.StructuredQName getStructuredQName()
		{
			return default;
		}

		public virtual string getClarkName()
		{
			return default;
		}

		public QName(object arg0)
		{
		}
	}
}
