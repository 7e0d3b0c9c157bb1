// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.ConditionalSorter).
namespace net.sf.saxon.expr.sort
{
	public class ConditionalSorter : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.sort.DocumentSorter getDocumentSorter() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getCondition() { return default; }
	}
}
