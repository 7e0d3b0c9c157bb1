// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Ceiling).
namespace net.sf.saxon.expr
{
	public class Ceiling : java.lang.Object
	{
	}
}
