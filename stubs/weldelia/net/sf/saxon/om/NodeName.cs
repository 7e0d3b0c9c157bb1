// Stand-in: the engine (net.sf.saxon.om.NodeName), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface NodeName
	{
		string getURI()
		{
			return default;
		}

		int obtainFingerprint(object arg0)
		{
			return default;
		}

		string getLocalPart()
		{
			return default;
		}
	}
}
