// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.DocumentSorter).
namespace net.sf.saxon.expr.sort
{
	public class DocumentSorter : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual global::net.sf.saxon.expr.sort.ItemOrderComparer getComparer() { return default; }
	}
}
