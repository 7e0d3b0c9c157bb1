// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.NodeName_1).
namespace net.sf.saxon.expr
{
	public class NodeName_1 : global::net.sf.saxon.expr.SystemFunction
	{
	}
}
