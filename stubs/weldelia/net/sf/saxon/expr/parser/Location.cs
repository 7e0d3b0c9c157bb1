// Stand-in: the engine (net.sf.saxon.expr.parser.Location), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr.parser
{
	public partial interface Location : javax.xml.transform.SourceLocator, org.xml.sax.Locator
	{
		new string getSystemId()
		{
			return default;
		}
	}
}
