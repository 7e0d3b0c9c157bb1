// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Builder).
namespace net.sf.saxon.expr
{
	public class Builder : java.lang.Object
	{
	}
}
