// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.NextIteration).
namespace net.sf.saxon.expr
{
	public class NextIteration : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getParameters() { return default; }
	}
}
