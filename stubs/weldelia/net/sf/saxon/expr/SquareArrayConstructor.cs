// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SquareArrayConstructor).
namespace net.sf.saxon.expr
{
	public class SquareArrayConstructor : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.oper.OperandArray getOperanda() { return default; }
	}
}
