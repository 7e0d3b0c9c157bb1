// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.MaxLengthFacet).
namespace net.sf.saxon.type
{
	public class MaxLengthFacet : java.lang.Object
	{
	}
}
