// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.SortKeyDefinitionList).
namespace net.sf.saxon.expr.sort
{
	public class SortKeyDefinitionList : java.lang.Object
	{
		public virtual int size() { return default; }
		public virtual global::net.sf.saxon.expr.sort.SortKeyDefinition getSortKeyDefinition(int p0) { return default; }
	}
}
