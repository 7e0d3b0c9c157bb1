// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.LocalParamBlock).
namespace net.sf.saxon.expr
{
	public class LocalParamBlock : global::net.sf.saxon.expr.Expression
	{
		public virtual global::java.lang.Iterable operands() { return default; }
	}
}
