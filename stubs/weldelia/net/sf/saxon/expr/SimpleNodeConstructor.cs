// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SimpleNodeConstructor).
namespace net.sf.saxon.expr
{
	public class SimpleNodeConstructor : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getSelect() { return default; }
		public virtual global::net.sf.saxon.type.ItemType getItemType() { return default; }
	}
}
