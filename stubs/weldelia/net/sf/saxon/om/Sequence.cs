// Stand-in: the engine (net.sf.saxon.om.Sequence), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface Sequence
	{
		global::net.sf.saxon.om.Item head()
		{
			return default;
		}
		global::net.sf.saxon.om.GroundedValue materialize()
		{
			return default;
		}
	}
}
