// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (WithParam).
namespace net.sf.saxon.expr.instruct
{
	public class WithParam : java.lang.Object
	{
		public static void promoteParams(net.sf.saxon.expr.Expression parent, WithParam[] @params, net.sf.saxon.expr.parser.PromotionOffer offer)
		{
		}

		public static void gatherXPathExpressions(WithParam[] @params, java.util.List list)
		{
		}

		/// <summary>
		/// copy hands back the same array here, whereas Saxon builds a new array of copied
		/// parameters.
		/// </summary>
		public static WithParam[] copy(WithParam[] @params)
		{
			return @params;
		}

		public static void typeCheck(WithParam[] @params, net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType)
		{
		}

		public static void optimize(net.sf.saxon.expr.parser.ExpressionVisitor visitor, WithParam[] @params, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType)
		{
		}

		public virtual net.sf.saxon.om.StructuredQName getVariableQName()
		{
			return null;
		}

		public virtual net.sf.saxon.om.Sequence getSelectValue(net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual int getEvaluationMode() { return default; }
		public virtual bool isTypeChecked() { return default; }
		public virtual int getSlotNumber() { return default; }
	}
}
