// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.Block).
namespace net.sf.saxon.expr.instruct
{
	public class Block : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Operand[] getOperanda() { return default; }
	}
}
