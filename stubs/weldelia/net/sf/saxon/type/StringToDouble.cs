// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.StringToDouble).
namespace net.sf.saxon.type
{
	public class StringToDouble : java.lang.Object
	{
	}
}
