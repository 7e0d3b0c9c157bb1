// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ArrayBlock).
namespace net.sf.saxon.expr
{
	public class ArrayBlock : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.oper.OperandArray getOperanda() { return default; }
	}
}
