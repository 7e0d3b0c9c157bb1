// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Sequence).
namespace net.sf.saxon.om
{
	public interface Sequence
	{
		Item head();

		SequenceIterator iterate();

		global::net.sf.saxon.om.GroundedValue materialize()
		{
			return default;
		}
	}
}
