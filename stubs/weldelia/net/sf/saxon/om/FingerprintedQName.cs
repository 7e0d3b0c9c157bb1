// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FingerprintedQName).
namespace net.sf.saxon.om
{
	public class FingerprintedQName : java.lang.Object, NodeName
	{
		private readonly string prefix;
		private readonly string uri;
		private readonly string localName;

		public FingerprintedQName(string prefix, string uri, string localName)
		{
			this.prefix = prefix;
			this.uri = uri;
			this.localName = localName;
		}

		public virtual string getPrefix()
		{
			return prefix;
		}

		public virtual string getURI()
		{
			return uri;
		}

		public virtual string getLocalPart()
		{
			return localName;
		}

		public virtual bool isInNamespace(string ns)
		{
			return uri == ns;
		}
		public virtual int getFingerprint() { return default; }
		public virtual object getDisplayName() { return default; }

		/// <summary>
		/// Ignores its arguments, so every getter then gives null, unlike Saxon, which keeps the
		/// name.
		/// </summary>
		public FingerprintedQName(string arg0, object arg1, string arg2, int arg3)
		{
		}
	}
}
