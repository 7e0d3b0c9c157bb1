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
	}
}
