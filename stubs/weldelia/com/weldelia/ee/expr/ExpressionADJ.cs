// Stand-in: missing com.weldelia core (plain, written from its callers) (ExpressionADJ).
namespace com.weldelia.ee.expr
{
	public class ExpressionADJ : Adjunct
	{
		public net.sf.saxon.expr.Expression expr;

		public ExpressionADJ(net.sf.saxon.expr.Expression e)
		{
			expr = e;
		}

		public virtual ExpressionADJ important()
		{
			return this;
		}

		public virtual net.sf.saxon.expr.Expression unify(ExpressionADJ source, com.weldelia.ee.optim.RewriteContext rc)
		{
			return null;
		}

		public virtual java.util.Set unifyingBindings(ExpressionADJ source, com.weldelia.ee.optim.RewriteContext rc)
		{
			return null;
		}

		public virtual net.sf.saxon.expr.Expression interpolateVariables(com.weldelia.ee.optim.RewriteContext rc)
		{
			return expr;
		}

		public virtual java.util.Set getPreconditions(com.weldelia.ee.pattern.PatternOptimizationEE patternOptimization)
		{
			return null;
		}

		public virtual net.sf.saxon.expr.Expression optimizeForContextType(net.sf.saxon.expr.parser.ContextItemStaticInfo contextItemType)
		{
			return expr;
		}

		protected internal virtual net.sf.saxon.expr.Expression[] unifyOperands(ExpressionADJ source, com.weldelia.ee.optim.RewriteContext rc)
		{
			return null;
		}

		protected internal virtual java.util.Set unifyOperandBindings(ExpressionADJ source, com.weldelia.ee.optim.RewriteContext rc)
		{
			return null;
		}

		protected internal virtual net.sf.saxon.expr.Expression[] interpolateVariablesOperands(com.weldelia.ee.optim.RewriteContext rc)
		{
			return null;
		}

		protected internal virtual java.util.Set getOperandPreconditions(com.weldelia.ee.pattern.PatternOptimizationEE patternOptimization)
		{
			return null;
		}

		protected internal virtual java.util.List optimizeOperandsForContextType(net.sf.saxon.expr.parser.ContextItemStaticInfo contextItemType)
		{
			return null;
		}

		protected internal virtual bool sameClass(ExpressionADJ other)
		{
			return other != null && other.GetType() == GetType();
		}
	}
}
