// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it implements net.sf.saxon.om.FunctionItem, which names ValueRepresentation (AbstractFunctionItem).
namespace com.weldelia.hof
{
	public abstract class AbstractFunctionItem : java.lang.Object, net.sf.saxon.om.FunctionItem
	{
		public static net.sf.saxon.om.FunctionItem bind(net.sf.saxon.om.StructuredQName functionName, int arity, net.sf.saxon.expr.StaticContext env)
		{
			return null;
		}

		public abstract net.sf.saxon.type.FunctionItemType getFunctionItemType();

		public abstract net.sf.saxon.om.StructuredQName getFunctionName();

		public abstract int getArity();

		public abstract net.sf.saxon.om.ValueRepresentation invoke(net.sf.saxon.om.ValueRepresentation[] args, net.sf.saxon.expr.XPathContext context);

		public virtual net.sf.saxon.om.SequenceIterator invoke(net.sf.saxon.om.SequenceIterator[] args, net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}

		public virtual void typeCheck(net.sf.saxon.expr.ExpressionVisitor visitor, net.sf.saxon.type.ItemType contextItemType)
		{
		}

		public virtual void explain(net.sf.saxon.trace.ExpressionPresenter @out)
		{
		}

		public virtual string getStringValue()
		{
			return null;
		}

		public virtual java.lang.CharSequence getStringValueCS()
		{
			return java.lang.CharSequence.Cast(null);
		}

		public virtual net.sf.saxon.om.Item head()
		{
			return this;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate()
		{
			return null;
		}
	}
}
