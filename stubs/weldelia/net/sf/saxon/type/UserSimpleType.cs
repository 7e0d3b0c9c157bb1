// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.UserSimpleType).
namespace net.sf.saxon.type
{
	public class UserSimpleType : java.lang.Object
	{
	}
}
