// Stand-in: the engine (net.sf.saxon.lib.UnfailingErrorListener), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial interface UnfailingErrorListener : javax.xml.transform.ErrorListener
	{
	}
}
