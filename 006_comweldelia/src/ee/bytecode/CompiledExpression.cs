/*
 * Wraps an interpreted Saxon expression together with a GeneratedCode object, so the pair can
 * stand in the expression tree as a single Expression. The four evaluation entry points (process,
 * iterate, evaluateItem, effectiveBooleanValue) run the generated code. Static analysis, naming,
 * export, copying and property queries all go to the original expression through
 * getInterpretedExpression. When the generated code throws an XPathException, the original's
 * location is attached before rethrowing, so errors point at the source expression. The
 * constructor takes its retained static context from the original.
 */
using System;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.trace;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using Class = java.lang.Class;
namespace com.weldelia.ee.bytecode
{
	public class CompiledExpression : Expression
	{
		/// <summary>
		/// Does all evaluation work; it is set only in the constructor, is read by
		/// CompiledExpressionCompiler through getGeneratedCode, and takes part in equals and
		/// computeHashCode.
		/// </summary>
		private GeneratedCode byteCode;

		/// <summary>
		/// The interpreted form, which answers every question except evaluation.
		/// </summary>
		private Expression original;

		/// <summary>
		/// Only stored and returned here; it stays null until setClassName is called.
		/// </summary>
		private string className;

		static CompiledExpression()
		{
			Expression.hrb();
		}

		public override Expression getInterpretedExpression()
		{
			return original;
		}

		public virtual GeneratedCode getGeneratedCode()
		{
			return byteCode;
		}

		public virtual void setClassName(string cname)
		{
			className = cname;
		}

		public virtual string getClassName()
		{
			return className;
		}

		public override string getExpressionName()
		{
			return getInterpretedExpression().getExpressionName();
		}

		public override int getImplementationMethod()
		{
			return getInterpretedExpression().getImplementationMethod();
		}

		public override int getCardinality()
		{
			return getInterpretedExpression().getCardinality();
		}

		public override ItemType getItemType()
		{
			return getInterpretedExpression().getItemType();
		}

		public override int getDependencies()
		{
			return getInterpretedExpression().getDependencies();
		}

		/// <summary>
		/// The context and the original's location are passed to the exception before it
		/// propagates, and the bare throw keeps the generated code's stack trace.
		/// </summary>
		public override void process(XPathContext context)
		{
			try
			{
				byteCode.process(context);
			}
			catch (XPathException val)
			{
				val.maybeSetContext(context);
				val.maybeSetLocation(getInterpretedExpression().getLocation());
				throw;
			}
		}

		public override void evaluatePendingUpdates(XPathContext context, PendingUpdateList pul)
		{
			getInterpretedExpression().evaluatePendingUpdates(context, pul);
		}

		public override string toString()
		{
			return getInterpretedExpression().toString();
		}

		public override void export(ExpressionPresenter @out)
		{
			getInterpretedExpression().export(@out);
		}

		public override void checkPermittedContents(SchemaType parentType, bool whole)
		{
			getInterpretedExpression().checkPermittedContents(parentType, whole);
		}

		/// <summary>
		/// This reads the original's getCardinality rather than recomputing, so the result matches
		/// whatever the original reports.
		/// </summary>
		protected internal override int computeCardinality()
		{
			return getInterpretedExpression().getCardinality();
		}

		protected internal override int computeSpecialProperties()
		{
			return getInterpretedExpression().getSpecialProperties();
		}

		public override int computeDependencies()
		{
			return getInterpretedExpression().getDependencies();
		}

		public override int getIntrinsicDependencies()
		{
			return getInterpretedExpression().getIntrinsicDependencies();
		}

		public override void checkForUpdatingSubexpressions()
		{
			getInterpretedExpression().checkForUpdatingSubexpressions();
		}

		public override bool isUpdatingExpression()
		{
			return getInterpretedExpression().isUpdatingExpression();
		}

		public override bool isVacuousExpression()
		{
			return getInterpretedExpression().isVacuousExpression();
		}

		/// <summary>
		/// Returns the original's copy, so the copy is an interpreted expression, not another
		/// CompiledExpression wrapping the same byteCode.
		/// </summary>
		public override Expression copy(RebindingMap rebindings)
		{
			return getInterpretedExpression().copy(rebindings);
		}

		public override int getConstructType()
		{
			return getInterpretedExpression().getConstructType();
		}

		public override StructuredQName getObjectName()
		{
			return getInterpretedExpression().getObjectName();
		}

		/// <summary>
		/// Two wrappers are equal only if their originals satisfy isEqual and their byteCode
		/// objects satisfy Equals; any object of another type gives false.
		/// </summary>
		public override bool equals(object other)
		{
			return other is CompiledExpression && ((CompiledExpression)other).getInterpretedExpression()
				.isEqual(getInterpretedExpression()) && ((CompiledExpression)other).byteCode.Equals(byteCode);
		}

		/// <summary>
		/// A fixed constant is added to both parts' hashes, matching the two parts compared by
		/// equals; the sum wraps silently on overflow under C#'s default unchecked arithmetic.
		/// </summary>
		protected internal override int computeHashCode()
		{
			return -2093280608 + getInterpretedExpression().hashCode() + byteCode.GetHashCode();
		}

		public override object getProperty(string name)
		{
			return getInterpretedExpression().getProperty(name);
		}

		public override Iterator getProperties()
		{
			return getInterpretedExpression().getProperties();
		}

		public override PathMap.PathMapNodeSet addToPathMap(PathMap pathMap, PathMap.PathMapNodeSet pathMapNodeSet)
		{
			return getInterpretedExpression().addToPathMap(pathMap, pathMapNodeSet);
		}

		public override bool isSubtreeExpression()
		{
			return getInterpretedExpression().isSubtreeExpression();
		}

		/// <summary>
		/// Unlike process, only the location is attached here, not the context; the same holds for
		/// evaluateItem and effectiveBooleanValue.
		/// </summary>
		public override SequenceIterator iterate(XPathContext context)
		{
			try
			{
				return byteCode.iterate(context);
			}
			catch (XPathException e)
			{
				e.maybeSetLocation(getInterpretedExpression().getLocation());
				throw;
			}
		}

		public override Item evaluateItem(XPathContext context)
		{
			try
			{
				return byteCode.evaluateItem(context);
			}
			catch (XPathException e)
			{
				e.maybeSetLocation(getInterpretedExpression().getLocation());
				throw;
			}
		}

		public override bool effectiveBooleanValue(XPathContext context)
		{
			try
			{
				return byteCode.effectiveBooleanValue(context);
			}
			catch (XPathException e)
			{
				e.maybeSetLocation(getInterpretedExpression().getLocation());
				throw;
			}
		}

		/// <summary>
		/// original must not be null, because its retained static context is read here.
		/// </summary>
		public CompiledExpression(Expression original, GeneratedCode byteCode)
		{
			this.original = original;
			this.byteCode = byteCode;
			setRetainedStaticContext(original.getRetainedStaticContext());
		}
	}
}
