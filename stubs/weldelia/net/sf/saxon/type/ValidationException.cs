// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.ValidationException).
namespace net.sf.saxon.type
{
	public class ValidationException : java.lang.Object
	{
	}
}
