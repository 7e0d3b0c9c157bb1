// Stand-in: the engine (net.sf.saxon.z.IntSet), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.z
{
	public partial interface IntSet
	{
		int size()
		{
			return default;
		}

		global::net.sf.saxon.z.IntIterator iterator()
		{
			return default;
		}
	}
}
