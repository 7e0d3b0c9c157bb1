// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NamespaceBinding).
namespace net.sf.saxon.om
{
	public sealed class NamespaceBinding : java.lang.Object
	{
		private readonly string prefix;
		private readonly string uri;

		public NamespaceBinding(string prefix, string uri)
		{
			this.prefix = prefix;
			this.uri = uri;
		}

		public string getPrefix()
		{
			return prefix;
		}

		public string getURI()
		{
			return uri;
		}

		public bool isXmlNamespace()
		{
			return prefix == "xml";
		}

		/// <summary>xmlns="": the default namespace bound to no namespace.</summary>
		public bool isDefaultUndeclaration()
		{
			return prefix.Length == 0 && uri.Length == 0;
		}
	}
}
