// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ComplexContentOutputter).
namespace net.sf.saxon.expr
{
	public class ComplexContentOutputter : java.lang.Object
	{
	}
}
