// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Doc).
namespace net.sf.saxon.expr
{
	public class Doc : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression[] getArguments() { return default; }
		public virtual string getStaticBaseURI() { return default; }
	}
}
