// Stand-in: the engine (net.sf.saxon.om.Item), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface Item : Sequence
	{
		string getStringValue()
		{
			return default;
		}
	}
}
