// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionVisitor).
namespace net.sf.saxon.expr
{
	public class ExpressionVisitor : java.lang.Object
	{
		public virtual global::net.sf.saxon.expr.Expression typeCheck(global::net.sf.saxon.expr.Expression p0, global::net.sf.saxon.type.ItemType p1) { return default; }
		public virtual Expression typeCheck(Expression exp, net.sf.saxon.type.ItemType contextItemType)
		{
			return exp;
		}
	}
}
