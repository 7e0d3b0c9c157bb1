// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.WhitespaceFacet).
namespace net.sf.saxon.type
{
	public class WhitespaceFacet : java.lang.Object
	{
	}
}
