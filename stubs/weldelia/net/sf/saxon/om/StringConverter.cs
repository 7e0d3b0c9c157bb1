// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.StringConverter).
namespace net.sf.saxon.om
{
	public class StringConverter : java.lang.Object
	{
	}
}
