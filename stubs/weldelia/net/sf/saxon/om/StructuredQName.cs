// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StructuredQName).
namespace net.sf.saxon.om
{
	public sealed class StructuredQName : java.lang.Object
	{
		private readonly string prefix;
		private readonly string uri;
		private readonly string localName;

		public StructuredQName(string prefix, string uri, string localName)
		{
			this.prefix = prefix;
			this.uri = uri;
			this.localName = localName;
		}

		public string getDisplayName()
		{
			return prefix.Length == 0 ? localName : prefix + ":" + localName;
		}

		public StructuredQName(NamePool pool, int nameCode)
		{
		}

		public static global::net.sf.saxon.om.StructuredQName fromLexicalQName(string content, bool arg1, bool arg2, global::net.sf.saxon.om.NamespaceResolver resolver)
		{
			return default;
		}

		/// <summary>
		/// getURI and getLocalPart give null here even for names built with the three-argument
		/// constructor, unlike Saxon, which returns the stored parts.
		/// </summary>
		public string getURI()
		{
			return default;
		}

		public string getLocalPart()
		{
			return default;
		}

		public string getEQName()
		{
			return default;
		}

		public bool hasURI(string arg0)
		{
			return default;
		}
	}
}
