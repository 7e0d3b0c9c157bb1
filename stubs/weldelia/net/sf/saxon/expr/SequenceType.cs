// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SequenceType).
namespace net.sf.saxon.expr
{
	public class SequenceType : java.lang.Object
	{
	}
}
