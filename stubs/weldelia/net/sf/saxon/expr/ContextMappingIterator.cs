// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ContextMappingIterator).
namespace net.sf.saxon.expr
{
	public class ContextMappingIterator : java.lang.Object
	{
	}
}
