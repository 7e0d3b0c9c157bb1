// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.regex.RegularExpression).
namespace net.sf.saxon.regex
{
	public class RegularExpression : java.lang.Object
	{
	}
}
