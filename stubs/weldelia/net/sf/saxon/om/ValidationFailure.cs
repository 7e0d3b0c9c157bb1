// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.ValidationFailure).
namespace net.sf.saxon.om
{
	public class ValidationFailure : java.lang.Object
	{
	}
}
