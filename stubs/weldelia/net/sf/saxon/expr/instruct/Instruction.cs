// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.Instruction).
namespace net.sf.saxon.expr.instruct
{
	public class Instruction : global::net.sf.saxon.expr.Expression
	{
		public virtual bool isXSLT() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
