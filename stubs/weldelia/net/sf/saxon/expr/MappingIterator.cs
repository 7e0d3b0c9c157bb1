// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.MappingIterator).
namespace net.sf.saxon.expr
{
	public class MappingIterator : java.lang.Object
	{
	}
}
