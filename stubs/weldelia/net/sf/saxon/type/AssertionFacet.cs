// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.AssertionFacet).
namespace net.sf.saxon.type
{
	public class AssertionFacet : java.lang.Object
	{
	}
}
