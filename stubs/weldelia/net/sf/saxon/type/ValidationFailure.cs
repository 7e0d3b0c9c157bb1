// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.ValidationFailure).
namespace net.sf.saxon.type
{
	public class ValidationFailure : java.lang.Object
	{
	}
}
