// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionVisitor).
namespace net.sf.saxon.expr.parser
{
	public class ExpressionVisitor : java.lang.Object
	{
		public class ContextItemType : java.lang.Object
		{
			public ContextItemType(net.sf.saxon.type.ItemType itemType, bool maybeUndefined)
			{
			}
		}

		public static ExpressionVisitor make(net.sf.saxon.expr.StaticContext env, net.sf.saxon.expr.instruct.Executable exec)
		{
			return null;
		}

		/// <summary>
		/// simplify, typeCheck and optimize return the expression unchanged here, where Saxon may
		/// rewrite it into a different expression.
		/// </summary>
		public virtual net.sf.saxon.expr.Expression simplify(net.sf.saxon.expr.Expression exp)
		{
			return exp;
		}

		public virtual net.sf.saxon.expr.Expression typeCheck(net.sf.saxon.expr.Expression exp, ContextItemType contextItemType)
		{
			return exp;
		}

		public virtual net.sf.saxon.expr.Expression optimize(net.sf.saxon.expr.Expression exp, ContextItemType contextItemType)
		{
			return exp;
		}

		public virtual net.sf.saxon.expr.instruct.Executable getExecutable()
		{
			return null;
		}

		public virtual net.sf.saxon.expr.StaticContext getStaticContext()
		{
			return null;
		}

		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return null;
		}

		public static global::net.sf.saxon.expr.parser.ExpressionVisitor make(global::net.sf.saxon.sxpath.IndependentContext expressionVisitor)
		{
			return default;
		}
	}
}
