// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Location).
namespace net.sf.saxon.expr.parser
{
	public interface Location : javax.xml.transform.SourceLocator, org.xml.sax.Locator
	{
		new string getSystemId()
		{
			return default;
		}

		new int getLineNumber()
		{
			return default;
		}
	}
}
