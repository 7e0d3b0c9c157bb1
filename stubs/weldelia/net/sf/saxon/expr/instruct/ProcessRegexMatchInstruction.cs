// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.ProcessRegexMatchInstruction).
namespace net.sf.saxon.expr.instruct
{
	public class ProcessRegexMatchInstruction : global::net.sf.saxon.expr.Expression
	{
	}
}
