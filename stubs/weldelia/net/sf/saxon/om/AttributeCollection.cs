// Stand-in: the engine (net.sf.saxon.om.AttributeCollection), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface AttributeCollection
	{
		string getValue(string arg0, string arg1)
		{
			return default;
		}
	}
}
