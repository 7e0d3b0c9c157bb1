// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.UType).
namespace net.sf.saxon.type
{
	public class UType : java.lang.Object
	{
	}
}
