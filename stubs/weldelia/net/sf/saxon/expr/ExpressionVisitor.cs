// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionVisitor).
namespace net.sf.saxon.expr
{
	public class ExpressionVisitor : java.lang.Object
	{
		public virtual Expression typeCheck(Expression exp, net.sf.saxon.type.ItemType contextItemType)
		{
			return exp;
		}
	}
}
