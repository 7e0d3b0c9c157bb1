// Stand-in: the engine (net.sf.saxon.om.StructuredQName), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class StructuredQName : java.lang.Object
	{
		public StructuredQName(object arg0, object arg1, object arg2)
		{
		}

		public static global::net.sf.saxon.om.StructuredQName fromLexicalQName(string content, bool arg1, bool arg2, global::net.sf.saxon.om.NamespaceResolver resolver)
		{
			return default;
		}

		public virtual string getDisplayName()
		{
			return default;
		}

		public virtual string getURI()
		{
			return default;
		}

		public virtual string getLocalPart()
		{
			return default;
		}

		public virtual string getEQName()
		{
			return default;
		}

		public virtual bool hasURI(string arg0)
		{
			return default;
		}
	}
}
