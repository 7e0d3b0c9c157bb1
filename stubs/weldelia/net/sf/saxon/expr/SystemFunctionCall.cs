// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SystemFunctionCall).
namespace net.sf.saxon.expr
{
	public class SystemFunctionCall : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.SystemFunction getTargetFunction() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getArg(int p0) { return default; }
		public virtual int getArity() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
