// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ContextMappingFunction).
namespace net.sf.saxon.expr
{
	public class ContextMappingFunction : java.lang.Object
	{
	}
}
