// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.ProcessingInstruction).
namespace net.sf.saxon.expr.instruct
{
	public class ProcessingInstruction : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getNameExp() { return default; }
		public virtual bool isXSLT() { return default; }
	}
}
