// Stand-in: the engine (net.sf.saxon.s9api.SaxonApiUncheckedException), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	public partial class SaxonApiUncheckedException : java.lang.RuntimeException
	{
		public SaxonApiUncheckedException(global::net.sf.saxon.trans.XPathException e)
		{
		}
	}
}
