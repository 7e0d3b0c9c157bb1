// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.MinLengthFacet).
namespace net.sf.saxon.type
{
	public class MinLengthFacet : java.lang.Object
	{
	}
}
