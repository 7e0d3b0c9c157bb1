// Stand-in: the engine (net.sf.saxon.lib.InvalidityHandler), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial interface InvalidityHandler
	{
		void startReporting(object arg0)
		{
		}

		void endReporting()
		{
		}
	}
}
