// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.DocumentOrderIterator).
namespace net.sf.saxon.expr.sort
{
	public class DocumentOrderIterator : java.lang.Object
	{
	}
}
