// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.PendingUpdateList).
namespace net.sf.saxon.expr
{
	public class PendingUpdateList : java.lang.Object
	{
	}
}
