// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SortKeyDefinition).
namespace net.sf.saxon.expr
{
	public class SortKeyDefinition : java.lang.Object
	{
		public virtual bool isSetContextForSortKey() { return default; }
	}
}
