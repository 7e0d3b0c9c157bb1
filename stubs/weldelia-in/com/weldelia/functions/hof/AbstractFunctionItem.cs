// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names types com.weldelia declares (AbstractFunctionItem).
namespace com.weldelia.functions.hof
{
	public abstract class AbstractFunctionItem : java.lang.Object, net.sf.saxon.om.FunctionItem
	{
		public abstract int getArity();

		public abstract net.sf.saxon.om.StructuredQName getFunctionName();

		public abstract net.sf.saxon.type.FunctionItemType getFunctionItemType(net.sf.saxon.type.TypeHierarchy th);

		public virtual net.sf.saxon.type.FunctionItemType getFunctionItemType()
		{
			return getFunctionItemType(null);
		}

		public virtual void simplify(net.sf.saxon.expr.parser.ExpressionVisitor visitor)
		{
		}

		public virtual void typeCheck(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType)
		{
		}

		public abstract net.sf.saxon.om.SequenceIterator invoke(net.sf.saxon.om.SequenceIterator[] args, net.sf.saxon.expr.XPathContext context);

		public virtual net.sf.saxon.om.ValueRepresentation invoke(net.sf.saxon.om.ValueRepresentation[] args, net.sf.saxon.expr.XPathContext context)
		{
			return null;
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
