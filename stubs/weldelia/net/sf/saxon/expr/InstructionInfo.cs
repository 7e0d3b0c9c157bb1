// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.InstructionInfo).
namespace net.sf.saxon.expr
{
	public class InstructionInfo : global::net.sf.saxon.expr.Expression
	{
	}
}
