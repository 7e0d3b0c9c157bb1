// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.NamespaceConstructor).
namespace net.sf.saxon.expr.instruct
{
	public class NamespaceConstructor : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getNameExp() { return default; }
		public virtual bool isXSLT() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
