// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.VariableReference).
namespace net.sf.saxon.expr
{
	public class VariableReference : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Binding getBinding() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
