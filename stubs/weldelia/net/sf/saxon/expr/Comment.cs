// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Comment).
namespace net.sf.saxon.expr
{
	public class Comment : global::net.sf.saxon.expr.Expression
	{
		public virtual bool isXSLT() { return default; }
	}
}
