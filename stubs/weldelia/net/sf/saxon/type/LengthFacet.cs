// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.LengthFacet).
namespace net.sf.saxon.type
{
	public class LengthFacet : java.lang.Object
	{
	}
}
