// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Expression).
namespace net.sf.saxon.expr
{
	public abstract class Expression : java.lang.Object, SequenceIterable, javax.xml.transform.SourceLocator
	{
		public const int ITERATE_METHOD = 2;

		protected Expression()
		{
		}

		protected Expression(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		/// <summary>
		/// Returns the same object, so a copy shares all state with the original, where in Saxon
		/// copy is abstract and each expression builds a new tree.
		/// </summary>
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

		/// <summary>
		/// Gives null, where Saxon's default wraps evaluateItem's result in a one-item iterator,
		/// and evaluateItem in turn defaults to the first item of iterate.
		/// </summary>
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

		public virtual int getImplementationMethod()
		{
			return 0;
		}

		public virtual bool createsNewNodes()
		{
			return false;
		}

		protected internal virtual int computeCardinality()
		{
			return 0;
		}

		public virtual int computeDependencies()
		{
			return 0;
		}

		public virtual int getIntrinsicDependencies()
		{
			return 0;
		}

		public virtual java.util.Iterator iterateSubExpressions()
		{
			return new java.util.ArrayList().iterator();
		}

		public virtual java.util.Iterator iterateSameFocusSubExpressions()
		{
			return iterateSubExpressions();
		}

		public virtual bool hasLoopingSubexpression(Expression child)
		{
			return false;
		}

		public virtual bool replaceSubExpression(Expression original, Expression replacement)
		{
			return false;
		}

		/// <summary>
		/// Does nothing, where Saxon evaluates the expression and writes its items to the context's
		/// current output.
		/// </summary>
		public virtual void process(XPathContext context)
		{
		}

		public virtual Expression optimize(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType)
		{
			return this;
		}

		public virtual Expression promote(net.sf.saxon.expr.parser.PromotionOffer offer, Expression parent)
		{
			return this;
		}

		public virtual Expression promote(PromotionOffer offer, Expression parent)
		{
			return this;
		}

		public virtual net.sf.saxon.expr.parser.PathMap.PathMapNodeSet addToPathMap(net.sf.saxon.expr.parser.PathMap pathMap, net.sf.saxon.expr.parser.PathMap.PathMapNodeSet pathMapNodeSet)
		{
			return pathMapNodeSet;
		}

		public virtual void checkPermittedContents(net.sf.saxon.type.SchemaType parentType, StaticContext env, bool whole)
		{
		}

		public const int PROCESS_METHOD = 4;

		/// <summary>Called before the class is used; nothing to do here.</summary>
		public static void pd()
		{
		}

		protected internal virtual Expression doPromotion(Expression subexpression, net.sf.saxon.expr.parser.PromotionOffer offer)
		{
			return subexpression;
		}

		protected internal virtual Expression doPromotion(Expression subexpression, PromotionOffer offer)
		{
			return subexpression;
		}

		public virtual void adoptChildExpression(Expression child)
		{
		}

		public virtual int getDependencies()
		{
			return 0;
		}

		/// <summary>
		/// Gives 0 without calling computeCardinality, where Saxon computes the value from it once
		/// and caches it.
		/// </summary>
		public virtual int getCardinality()
		{
			return 0;
		}

		public virtual int getSpecialProperties()
		{
			return 0;
		}

		public virtual java.lang.CharSequence evaluateAsString(XPathContext context)
		{
			return java.lang.CharSequence.Cast(null);
		}

		public virtual net.sf.saxon.expr.instruct.Executable getExecutable()
		{
			return null;
		}

		protected internal virtual Expression doPromotion(Expression parent, Expression subexpression, PromotionOffer offer)
		{
			return subexpression;
		}

		protected internal int locationId;
		public virtual global::net.sf.saxon.expr.Expression getInterpretedExpression() { return default; }
		public virtual string getExpressionName() { return default; }
		public virtual global::net.sf.saxon.type.ItemType getItemType() { return default; }
		public virtual void evaluatePendingUpdates(global::net.sf.saxon.expr.XPathContext context, global::net.sf.saxon.expr.PendingUpdateList pul) { }
		public virtual void export(global::net.sf.saxon.trace.ExpressionPresenter @out) { }
		public virtual void checkPermittedContents(global::net.sf.saxon.type.SchemaType parentType, bool whole) { }
		protected internal virtual int computeSpecialProperties() { return default; }
		public virtual void checkForUpdatingSubexpressions() { }
		public virtual bool isUpdatingExpression() { return default; }
		public virtual bool isVacuousExpression() { return default; }
		public virtual int getConstructType() { return default; }
		public virtual global::net.sf.saxon.om.StructuredQName getObjectName() { return default; }
		protected internal virtual int computeHashCode() { return default; }
		public virtual object getProperty(string name) { return default; }
		public virtual global::java.util.Iterator getProperties() { return default; }
		public virtual bool isSubtreeExpression() { return default; }
		/// <summary>
		/// Always false, where Saxon derives the effective boolean value from the items of iterate.
		/// </summary>
		public virtual bool effectiveBooleanValue(global::net.sf.saxon.expr.XPathContext context) { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual global::java.lang.Iterable operands() { return default; }
		public static void hrb() { }
		public virtual bool isEqual(global::net.sf.saxon.expr.Expression p0) { return default; }
		public virtual void setRetainedStaticContext(object p0) { }
		public virtual object getRetainedStaticContext() { return default; }
		public virtual global::net.sf.saxon.value.IntegerValue[] getIntegerBounds() { return default; }
		public virtual bool hasSpecialProperty(int p0) { return default; }

		public virtual Expression typeCheck(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ContextItemStaticInfo contextInfo)
		{
			return this;
		}
	}
}
