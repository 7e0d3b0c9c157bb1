// Stand-in: the engine (net.sf.saxon.expr.Expression), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr
{
	public abstract partial class Expression : java.lang.Object
	{
		public virtual object typeCheck(global::net.sf.saxon.expr.parser.ExpressionVisitor arg0, global::net.sf.saxon.expr.parser.ContextItemStaticInfo arg1)
		{
			return default;
		}

		public virtual global::net.sf.saxon.type.ItemType getItemType()
		{
			return default;
		}
	}
}
