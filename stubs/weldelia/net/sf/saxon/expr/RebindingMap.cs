// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.RebindingMap).
namespace net.sf.saxon.expr
{
	public class RebindingMap : java.lang.Object
	{
	}
}
