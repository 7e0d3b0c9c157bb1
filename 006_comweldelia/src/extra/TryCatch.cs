using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
namespace com.weldelia.extra
{
	/// <summary>
	/// A try/catch expression. The try expression is evaluated eagerly; if it fails with a
	/// dynamic error whose error code matches the name test of one of the catch clauses,
	/// the catch expression of the first matching clause is evaluated instead.
	/// </summary>
	[Serializable]
	public class TryCatch : net.sf.saxon.expr.Expression
	{
		private net.sf.saxon.expr.Expression tryExpr;
		[Signature("Ljava/util/List<Lcom/weldelia/extra/TryCatch$CatchClause;>;")]
		private java.util.List catchClauses;
		
		public TryCatch(net.sf.saxon.expr.Expression tryExpr)
		{
			// Clauses are added afterwards, one at a time, and their order is kept.
			this.catchClauses = new java.util.ArrayList();
			this.tryExpr = tryExpr;
		}
		
		/// <summary>
		/// At run time the first clause in order of addition whose name test matches wins, so later
		/// clauses with overlapping tests are reached only if earlier ones fail to match.
		/// </summary>
		public virtual void  addCatchExpression(net.sf.saxon.pattern.QNameTest test, net.sf.saxon.expr.Expression catchExpr)
		{
			CatchClause clause = new CatchClause();
			clause.catchExpr = catchExpr;
			clause.nameTest = test;
			catchClauses.add(clause);
		}

		[LineNumberTable(33)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static java.util.List ty(com.weldelia.extra.TryCatch A_0)
		{
			return A_0.catchClauses;
		}
		[LineNumberTable(33)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static net.sf.saxon.expr.Expression ua(com.weldelia.extra.TryCatch A_0)
		{
			return A_0.tryExpr;
		}

		/// <summary>
		/// Determine the cardinality of the result sequence
		/// </summary>
		/// <returns> one of {net.sf.saxon.value.Cardinality.ONE}; {net.sf.saxon.value.Cardinality.ZERO_OR_ONE};
		/// {net.sf.saxon.value.Cardinality.ONE_OR_MORE}; {net.sf.saxon.value.Cardinality.ZERO_OR_MORE}</returns>
		[LineNumberTable(new byte[]
			{
				4, 108, 119, 158
			})]
		protected internal override int computeCardinality()
		{
			// Either the try expression or any catch expression may supply the result, so their
			// cardinalities are combined. For example, ONE combined with ZERO_OR_ONE gives
			// ZERO_OR_ONE.
			int card = this.tryExpr.getCardinality();
			java.util.Iterator iter = this.catchClauses.iterator();
			while (iter.hasNext())
			{
				card = net.sf.saxon.value.Cardinality.union(card, ((CatchClause)iter.next()).catchExpr.getCardinality());
			}
			return card;
		}

		/// <summary>
		/// Determine the static type of the expression
		/// </summary>
		/// <returns>the common supertype of the item types of the try expression and of all catch expressions</returns>
		[LineNumberTable(new byte[]
			{
				17, 109, 119, 159, 1
			})]
		public override net.sf.saxon.type.ItemType getItemType(net.sf.saxon.type.TypeHierarchy th)
		{
			// Widened to a common supertype for the same reason, since any branch may produce the
			// result.
			net.sf.saxon.type.ItemType tryType = this.tryExpr.getItemType(th);
			java.util.Iterator iter = this.catchClauses.iterator();
			while (iter.hasNext())
			{
				tryType = net.sf.saxon.type.Type.getCommonSuperType(tryType, ((CatchClause)iter.next()).catchExpr.getItemType(th), th);
			}
			return tryType;
		}

		/// <summary>
		/// Do any type-checking that can usefully be done now.
		/// </summary>
		/// <param name="visitor">an expression visitor</param>
		/// <param name="contextItemType">the type of the context item. Note that although this information is available
		/// in the context stack, it has to be passed explicitly because it is known statically, and the context
		/// information in the stack is only established dynamically.
		/// </param>
		/// <exception cref="XPathException">if the expression has a static type error</exception>
		/// <result>the original expression, rewritten if appropriate to optimize execution</result>
		[LineNumberTable(new byte[]
			{
				53, 115, 115, 114, 103, 105, 103, 135, 231, 57, 
				230, 73
			}), Throws(new string[]
				{
					"net.sf.saxon.trans.XPathException"
				})]
		public override net.sf.saxon.expr.Expression typeCheck(net.sf.saxon.expr.ExpressionVisitor visitor, net.sf.saxon.type.ItemType contextItemType)
		{
			// Catch expressions run in a minor context of the same focus, so they are checked
			// against the same context item type as the try expression.
			this.tryExpr = visitor.typeCheck(this.tryExpr, contextItemType);
			for (int i = 0; i < catchClauses.size(); i++)
			{
				CatchClause clause = (CatchClause) catchClauses.get(i);
				net.sf.saxon.expr.Expression oldCatch = clause.catchExpr;
				net.sf.saxon.expr.Expression newCatch = visitor.typeCheck(oldCatch, contextItemType);
				// Location info is copied only when the visitor rewrote the expression, so errors
				// from the rewritten form still point at the catch clause.
				if (oldCatch != newCatch)
				{
					net.sf.saxon.expr.ExpressionTool.copyLocationInfo(oldCatch, newCatch);
				}
				clause.catchExpr = newCatch;
			}

			return this;
		}

		/**
		* Iterate over the subexpressions within this expression
		* @return an iterator, the members of which are instances of
		* net.sf.saxon.expr.Expression
		*/
		[Signature("()Ljava/util/Iterator<Lnet/sf/saxon/expr/Expression;>;")]
		[LineNumberTable(122)]
		public override java.util.Iterator iterateSubExpressions()
		{
			return new bo(this);
		}
		public override bool hasLoopingSubexpression(net.sf.saxon.expr.Expression child)
		{
			// Only the try expression is reported as looping; the catch expressions are not.
			return child == this.tryExpr;
		}
		/// <summary>
		/// Offer promotion for this subexpression and its subexpressions.
		/// </summary>
		/// <result>
		/// the expression resulting from the promotion, or this expression if it was not promoted itself
		/// </result>
		/// <exception cref="XPathException">if any error is detected</exception>
		[LineNumberTable(new byte[]
			{
				160, 67, 105, 102, 130, 116, 115, 114, 20, 198
			}), Throws(new string[]
				{
					"net.sf.saxon.trans.XPathException"
				})]
		public override net.sf.saxon.expr.Expression promote(net.sf.saxon.expr.PromotionOffer offer, net.sf.saxon.expr.Expression parent)
		{
			// If the offer takes the whole expression, the subexpressions are left untouched.
			net.sf.saxon.expr.Expression exp = offer.accept(parent, this);
			if (exp != null)
			{
				return exp;
			}
			else
			{
				this.tryExpr = doPromotion(this, this.tryExpr, offer);
				for (int i = 0; i < catchClauses.size(); i++)
				{
					CatchClause clause = (CatchClause) catchClauses.get(i);
					clause.catchExpr = doPromotion(this, clause.catchExpr, offer);
				}
				return this;
			}
		}
		/// <summary>
		/// Replace one subexpression by a replacement subexpression
		/// </summary>
		/// <param name="original">The original subexpression</param>
		/// <param name="replacement">The replacement subexpressiom</param>
		/// <returns>true if the original subexpression is found</returns>
		[LineNumberTable(new byte[]
			{
				160, 88, 98, 108, 103, 130, 115, 114, 108, 103, 
				226, 60, 230, 71
			})]
		public override bool replaceSubExpression(net.sf.saxon.expr.Expression original, net.sf.saxon.expr.Expression replacement)
		{
			bool found = false;
			// Matching is by reference and does not stop at the first hit. Every slot holding
			// original is replaced, whether it is the try expression or one or more catch
			// expressions.
			if (this.tryExpr == original)
			{
				this.tryExpr = replacement;
				found = true;
			}
			for (int i = 0; i < catchClauses.size(); i++)
			{
				CatchClause clause = (CatchClause) catchClauses.get(i);
				if (clause.catchExpr == original)
				{
					clause.catchExpr = replacement;
					found = true;
				}
			}
			return found;
		}
		/// <summary>
		/// Copy an expression. This makes a deep copy.
		/// </summary>
		/// <returns>The copy of the original expression</returns>
		[LineNumberTable(new byte[]
			{
				160, 109, 108, 115, 114, 23, 198
			})]
		public override net.sf.saxon.expr.Expression copy()
		{
			// Name tests are shared with the copy rather than copied. The new clauses start with
			// slotNumber -1.
			TryCatch tc = new TryCatch(this.tryExpr.copy());
			for (int i = 0; i < catchClauses.size(); i++)
			{
				CatchClause clause = (CatchClause) catchClauses.get(i);
				tc.addCatchExpression(clause.nameTest, clause.catchExpr.copy());
			}
			return tc;
		}
		/// <summary>
		/// Evaluate this expression as a singleton
		/// </summary>
		/// <param name="context">The dynamic context for evaluation</param>
		/// <returns>either a net.sf.saxon.om.Item or null if the expression returns an empty sequence</returns>
		[LineNumberTable(new byte[]
			{
				160, 123, 103, 167, 236, 74, 114, 103, 127, 11, 
				98, 103, 108, 141, 105, 117, 116, 115, 105, 104, 
				105, 234, 58, 232, 74, 104
			}), Throws(new string[]
				{
					"net.sf.saxon.trans.XPathException"
				})]
		public override net.sf.saxon.om.Item evaluateItem(net.sf.saxon.expr.XPathContext c)
		{
			net.sf.saxon.Controller controller = c.getController();
			javax.xml.transform.ErrorListener el = controller.getErrorListener();
			try
			{
				// The listener is swapped only while the try expression runs. The previous
				// listener is put back on both the success path and the error path.
				controller.setErrorListener(new bp(this));
				// Evaluation is eager so that every error is raised inside this try block, while
				// the swapped listener is still in place.
				net.sf.saxon.om.Item val = net.sf.saxon.value.Value.asItem(net.sf.saxon.expr.ExpressionTool.eagerEvaluate(this.tryExpr, c));
				controller.setErrorListener(el);
				return val;
			}
			catch (net.sf.saxon.trans.XPathException err)
			{
				controller.setErrorListener(el);
				// A global error bypasses the catch clauses. Its global flag is cleared, and it is
				// rethrown below.
				if (err.isGlobalError())
				{
					err.setIsGlobalError(false);
				}
				else
				{
					net.sf.saxon.om.StructuredQName errorCode = err.getErrorCodeQName();
					for (int i = 0; i < catchClauses.size(); i++)
					{
						CatchClause clause = (CatchClause) catchClauses.get(i);
						if (clause.nameTest.matches(errorCode))
						{
							net.sf.saxon.expr.Expression catchOp = clause.catchExpr;
							net.sf.saxon.expr.XPathContextMinor c2 = c.newMinorContext();
							// The caught error is exposed to the catch expression through a minor
							// context, which leaves c itself unchanged.
							c2.setCurrentException(err);
							return catchOp.evaluateItem(c2);
						}
					}
				}
				// The reported flag is cleared before rethrowing, so the error counts as not yet
				// reported wherever it is handled next.
				err.setHasBeenReported(false);
				throw err;
			}
		}

		/// <summary>
		/// Iterate over the sequence of values
		/// </summary>
		/// <param name="c">The dynamic context for evaluation.</param>
		/// <returns>a SequenceIterator over the values of the sequence</returns>
		[LineNumberTable(new byte[]
			{
				160, 166, 103, 167, 
				236, 75, 109, 103, 127, 16, 98, 103, 105, 117, 
				116, 115, 105, 104, 105, 234, 58, 232, 73, 104
			}), Throws(new string[]
				{
					"net.sf.saxon.trans.XPathException"
				})]
		public override net.sf.saxon.om.SequenceIterator iterate(net.sf.saxon.expr.XPathContext c)
		{
			net.sf.saxon.Controller controller = c.getController();
			javax.xml.transform.ErrorListener el = controller.getErrorListener();
			try
			{
				controller.setErrorListener(new bq(this));
				// Eager for the same reason as in evaluateItem: a lazy result would raise its
				// errors after the listener is restored and outside this catch.
				net.sf.saxon.om.ValueRepresentation val = net.sf.saxon.expr.ExpressionTool.eagerEvaluate(this.tryExpr, c);
				controller.setErrorListener(el);
				return net.sf.saxon.value.Value.asIterator(val);
			}
			catch (net.sf.saxon.trans.XPathException err)
			{
				controller.setErrorListener(el);
				if (err.isGlobalError())
				{
					err.setIsGlobalError(false);
					err.setHasBeenReported(false);
					throw err;
				}
				net.sf.saxon.om.StructuredQName errorCode = err.getErrorCodeQName();
				for (int i = 0; i < catchClauses.size(); i++)
				{
					CatchClause clause = (CatchClause) catchClauses.get(i);
					if (clause.nameTest.matches(errorCode))
					{
						net.sf.saxon.expr.Expression catchOp = clause.catchExpr;
						net.sf.saxon.expr.XPathContextMinor c2 = c.newMinorContext();
						c2.setCurrentException(err);
						// The catch result is returned as an iterator, so any error raised while
						// it is read escapes this expression.
						return catchOp.iterate(c2);
					}
				}
				err.setHasBeenReported(false);
				throw err;
			}
		}
		/// <summary>
		/// Diagnostic print of expression structure. The abstract expression tree
		/// is written to the supplied output destination.
		/// </summary>
		[LineNumberTable(new byte[]
			{
				160, 208, 108, 107, 108, 102, 115, 114, 107, 118,
				108, 230, 59, 230, 71, 103
			})]
		public override void explain(net.sf.saxon.trace.ExpressionPresenter @out)
		{
			@out.startElement("tryCatch");
			@out.startSubsidiaryElement("try");
			this.tryExpr.explain(@out);
			@out.endSubsidiaryElement();
			for (int i = 0; i < catchClauses.size(); i++)
			{
				CatchClause clause = (CatchClause) catchClauses.get(i);
				@out.startSubsidiaryElement("catch");
				// The attribute is the string form of the clause's name test.
				@out.emitAttribute("error", clause.nameTest.ToString());
				clause.catchExpr.explain(@out);
				@out.endSubsidiaryElement();
			}
            
			@out.endElement();
		}

        /// <summary>Constructs a new TryCatch with the specified data.</summary>
        [HideFromJava]
		protected TryCatch(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        [Serializable]
		[SourceFile("TryCatch.java")]
		[ImplementsAttribute(new string[] { "java.io.Serializable" })]
        [InnerClass(null, Modifiers.Private | Modifiers.Static)]
        internal sealed class CatchClause : java.lang.Object, java.io.Serializable.__Interface, ISerializable
        {
			
			public net.sf.saxon.expr.Expression catchExpr;
			public net.sf.saxon.pattern.QNameTest nameTest;
			public int slotNumber;
			
			[LineNumberTable(new byte[]
				{
					161, 39, 104
				})]
			internal CatchClause()
			{
				// No code shown here assigns slotNumber any other value.
				this.slotNumber = -1;
			}

			[HideFromJava]
			protected void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				ikvm.@internal.Serialization.writeObject((object)this, info);
			}

			void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
			{
				this.GetObjectData(info, context);
			}
			
			/// <summary>Constructs a new CatchClause with the specified data.</summary>
			[HideFromJava]
			protected CatchClause(SerializationInfo info, StreamingContext context)
			{
				ikvm.@internal.Serialization.readObject((object)this, info);
			}
		}
	}	
}
