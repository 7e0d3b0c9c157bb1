// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Expression).
namespace net.sf.saxon.expr
{
	public abstract class Expression : java.lang.Object
	{
		public const int ITERATE_METHOD = 2;

		protected Expression()
		{
		}

		protected Expression(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		public virtual Expression copy(RebindingMap rebindings)
		{
			return this;
		}

		public virtual Expression copy()
		{
			return this;
		}

		public virtual Expression simplify(net.sf.saxon.expr.parser.ExpressionVisitor visitor)
		{
			return this;
		}

		public virtual void explain(net.sf.saxon.trace.ExpressionPresenter presenter)
		{
		}

		public virtual void setLocation(net.sf.saxon.expr.parser.Location location)
		{
		}

		public virtual Expression typeCheck(ExpressionVisitor visitor, net.sf.saxon.type.ItemType contextItemType)
		{
			return this;
		}

		public virtual Expression typeCheck(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType)
		{
			return this;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate(XPathContext context)
		{
			return null;
		}

		public virtual net.sf.saxon.om.Item evaluateItem(XPathContext context)
		{
			return null;
		}

		public virtual net.sf.saxon.type.ItemType getItemType(net.sf.saxon.type.TypeHierarchy th)
		{
			return null;
		}

		public virtual global::net.sf.saxon.type.ItemType getItemType()
		{
			return default;
		}

		public virtual Expression typeCheck(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ContextItemStaticInfo contextInfo)
		{
			return this;
		}
	}
}
