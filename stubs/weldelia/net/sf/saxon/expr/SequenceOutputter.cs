// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SequenceOutputter).
namespace net.sf.saxon.expr
{
	public class SequenceOutputter : java.lang.Object
	{
	}
}
