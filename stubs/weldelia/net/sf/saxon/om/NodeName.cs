// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NodeName).
namespace net.sf.saxon.om
{
	public interface NodeName
	{
		string getPrefix();

		string getURI();

		string getLocalPart();

		bool isInNamespace(string ns);
		public int getFingerprint() { return default; }
		public string getDisplayName() { return default; }

		int obtainFingerprint(object arg0)
		{
			return default;
		}
	}
}
