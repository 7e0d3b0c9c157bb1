// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.NamedTemplate).
namespace net.sf.saxon.expr.instruct
{
	public class NamedTemplate : java.lang.Object
	{
	}
}
