// Stand-in: missing com.weldelia core (plain, written from its callers) (Adjunct).
namespace com.weldelia.ee.expr
{
	public abstract class Adjunct : java.lang.Object
	{
		public static ExpressionADJ getExpressionAdjunct(net.sf.saxon.expr.Expression e)
		{
			return null;
		}

		public virtual Adjunct processRewrites(com.weldelia.ee.pattern.PatternOptimizationEE patternOptimization)
		{
			return null;
		}
	}
}
