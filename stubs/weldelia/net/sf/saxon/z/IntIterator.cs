// Stand-in: the engine (net.sf.saxon.z.IntIterator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.z
{
	public partial interface IntIterator
	{
		bool hasNext()
		{
			return default;
		}

		int next()
		{
			return default;
		}
	}
}
