/*
 * Generates JVM bytecode that leaves a boolean on the operand stack, saying whether the operand of
 * a Saxon instance-of expression matches the required item type and cardinality. compileToBoolean
 * reads the required type and cardinality and uses the type hierarchy to decide how much of the
 * test the operand's static type already guarantees. It then emits only the runtime checks that
 * remain. An operand that may yield several items is walked with a SequenceIterator loop that
 * counts items, while any other operand is evaluated to a single item. Labels and locals come from
 * the compiler's current method and generator, and the item-type and iterator locals are released
 * once the code that reads them has been emitted.
 */
namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Specialises the ToBooleanCompiler hook for instance-of expressions.
	/// </summary>
	public class InstanceOfCompiler : ToBooleanCompiler
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(23)]
		public InstanceOfCompiler()
		{
		}

		/// <summary>
		/// The expression must be an InstanceOfExpression, or the cast below throws. Every emitted
		/// path ends at doneInstOf with exactly one boolean pushed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 169, 108, 103, 103, 103, 200, 104,
			104, 139, 107, 107, 107, 107, 150, 112,
			142, 99, 99, 142, 104, 110, 141, 102,
			127, 4, 110, 173, 110, 110, 110, 142,
			144, 206, 103, 110, 109, 205, 99, 100,
			114, 108, 237, 79, 110, 109, 127, 4,
			100, 135, 146, 135, 100, 117, 127, 1,
			100, 117, 127, 1, 100, 117, 127, 1,
			103, 109, 103, 103, 127, 20, 219, 100,
			114, 104, 141, 187, 141, 105, 100, 135,
			108, 141, 187, 105, 108, 109, 105, 109,
			127, 4, 105, 108, 137, 137, 197, 103,
			205, 112, 110, 103, 114, 103, 127, 4,
			233, 69, 100, 140, 100, 117, 127, 1,
			100, 117, 127, 1, 100, 117, 127, 1,
			103, 109, 103, 103, 127, 20, 187, 105,
			108, 109, 105, 108, 137, 105, 107
		})]
		[IKVM.Attributes.Throws(new string[]
		{
			"com.weldelia.ee.bytecode.util.CannotCompileException"
		})]
		public override void compileToBoolean(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// Used at compile time for the static subtype test, and pushed into the generated code
			// as the second argument of ItemType.matches.
			net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			net.sf.saxon.expr.InstanceOfExpression instanceOfExpression = (net.sf.saxon.expr.InstanceOfExpression)expression;
			net.sf.saxon.expr.Expression baseExpression = instanceOfExpression.getBaseExpression();
			int requiredCardinality = instanceOfExpression.getRequiredCardinality();
			net.sf.saxon.type.ItemType requiredItemType = instanceOfExpression.getRequiredItemType();
			object currentGenerator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "compileToBoolean(instanceOf())");
			// These four wildcard types are compared by reference with their singleton instances,
			// because each can be tested with a plain JVM instanceof instead of a call to matches.
			bool isTargetItemTypeAnyItemType = ((object)requiredItemType == (object)net.sf.saxon.type.AnyItemType.getInstance());
			bool isNodeTest = ((object)requiredItemType == (object)net.sf.saxon.pattern.AnyNodeTest.getInstance());
			bool isBuiltInAtomicType = ((object)requiredItemType == (object)net.sf.saxon.type.BuiltInAtomicType.ANY_ATOMIC);
			bool isFunctionTest = ((object)requiredItemType == (object)net.sf.saxon.type.AnyFunctionType.getInstance());
			// Any other required type, such as xs:integer or a named element test, needs
			// ItemType.matches at run time.
			bool hasComplexItemType = (!isTargetItemTypeAnyItemType) && (!isNodeTest) && (!isBuiltInAtomicType) && (!isFunctionTest);
			// When the operand's static item type is already a subtype of the required type, no
			// per-item type test is emitted. In the same way, isCardinalityOk drops the item
			// counting: an exactly-one operand tested against a zero-or-more requirement needs no
			// count.
			bool isSubtypeOk = typeHierarchy.isSubType(baseExpression.getItemType(), requiredItemType);
			bool isCardinalityOk = net.sf.saxon.value.Cardinality.subsumes(requiredCardinality, baseExpression.getCardinality());
			int itemTypeVar = -1;
			int configurationVar = -1;
			// Stores the required ItemType in a local once, before any loop, so each iteration
			// only has to reload it. The configuration is fetched from the context and kept in a
			// local here as well.
			if (hasComplexItemType && !isSubtypeOk)
			{
				com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, requiredItemType);
				itemTypeVar = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.type.ItemType>.Value);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).storeLocal(itemTypeVar);
				compiler.generateGetContext();
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).invokeInstanceMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "getConfiguration", new java.lang.Class[0]);
				configurationVar = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.Configuration>.Value);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).storeLocal(configurationVar);
			}
			// Both branches below place returnTrue, returnFalse and doneInstOf exactly once; only
			// the iterating branch places testEmpty.
			com.weldelia.ee.bytecode.util.LabelInfo returnFalseLabel = currentMethod.newLabel("returnFalse");
			com.weldelia.ee.bytecode.util.LabelInfo returnTrueLabel = currentMethod.newLabel("returnTrue");
			com.weldelia.ee.bytecode.util.LabelInfo testEmptyLabel = currentMethod.newLabel("testEmpty");
			com.weldelia.ee.bytecode.util.LabelInfo doneLabel = currentMethod.newLabel("doneInstOf");
			// The operand may yield more than one item, so its items are walked with an iterator.
			if (net.sf.saxon.value.Cardinality.allowsMany(baseExpression.getCardinality()))
			{
				// This is the early-failure exit. It closes the iterator before pushing false,
				// because iteration stops before the sequence is exhausted.
				com.weldelia.ee.bytecode.util.LabelInfo closeAndReturnFalse = currentMethod.newLabel("closeAndReturnFalse");
				compiler.compileToIterator(baseExpression);
				int iteratorVar = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).storeLocal(iteratorVar);
				com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
				// The count starts at -1, so it reads 0 after the first item and 1 after the
				// second. That lets a single comparison with zero mean more than one item inside
				// the loop and no items after it.
				int countVar = -1;
				if (!isCardinalityOk)
				{
					countVar = ((com.weldelia.ee.bytecode.util.Generator)currentGenerator).newLocal(org.objectweb.asm.Type.INT_TYPE);
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).push(-1);
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).storeLocal(countVar);
				}
				// Each pass calls next(). A null result means the sequence is exhausted and jumps
				// to testEmpty.
				com.weldelia.ee.bytecode.util.LabelInfo loopLabel = currentMethod.placeNewLabel("loop");
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).loadLocal(iteratorVar);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).invokeInstanceMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[0]);
				// Duplicates the item so the null test consumes one copy and the type test gets
				// the other. When no type test follows, no copy is made.
				if (!isSubtypeOk)
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).dup();
				}
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifNull(testEmptyLabel.label());
				if (!isSubtypeOk)
				{
					// For the wildcard types, a JVM instanceof on the item's class is enough, and
					// a zero result fails the whole test.
					if (isNodeTest)
					{
						((com.weldelia.ee.bytecode.util.Generator)currentGenerator).instanceOf(org.objectweb.asm.Type.getType(ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value));
                        ((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(153, closeAndReturnFalse.label());
					}
					else if (isBuiltInAtomicType)
					{
                        ((com.weldelia.ee.bytecode.util.Generator)currentGenerator).instanceOf(org.objectweb.asm.Type.getType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value));
						((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(153, closeAndReturnFalse.label());
					}
					else if (isFunctionTest)
					{
                        ((com.weldelia.ee.bytecode.util.Generator)currentGenerator).instanceOf(org.objectweb.asm.Type.getType(ikvm.@internal.ClassLiteral<net.sf.saxon.om.Function>.Value));
						((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(153, closeAndReturnFalse.label());
					}
					else 
					{
						// With the item on the stack, loading the ItemType and swapping puts the
						// receiver beneath the item. Pushing the hierarchy then completes the
						// receiver-then-arguments order of matches(Item, TypeHierarchy).
						if (hasComplexItemType)
						{
							((com.weldelia.ee.bytecode.util.Generator)currentGenerator).loadLocal(itemTypeVar);
							((com.weldelia.ee.bytecode.util.Generator)currentGenerator).swap();
                            ExpressionCompiler.allocateStatic(compiler, typeHierarchy);
							((com.weldelia.ee.bytecode.util.Generator)currentGenerator).invokeInstanceMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.type.ItemType>.Value, "matches", new java.lang.Class[]
							{
								ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value,
								ikvm.@internal.ClassLiteral<net.sf.saxon.type.TypeHierarchy>.Value
							});
							((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(153, closeAndReturnFalse.label());
						}
					}
					
				}
				// Counting happens after the type test, so a failing item exits first. If the
				// required cardinality allows at most one item, a count of 1 (the second item)
				// exits with false without reading further.
				if (!isCardinalityOk)
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).iinc(countVar, 1);
					if (!net.sf.saxon.value.Cardinality.allowsMany(requiredCardinality))
					{
						((com.weldelia.ee.bytecode.util.Generator)currentGenerator).loadLocal(countVar);
                        ((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(157, closeAndReturnFalse.label());
					}
				}
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).goTo(loopLabel);
				// This is reached when next() returned null. The duplicated null is still on the
				// stack whenever a type test was emitted, and it must be popped to keep the stack
				// balanced.
				currentMethod.placeLabel(testEmptyLabel);
				if (!isSubtypeOk)
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).pop();
				}
				// A count still at -1 means the loop saw no item. That fails any requirement that
				// disallows empty, such as one-or-more.
				if (!isCardinalityOk && !net.sf.saxon.value.Cardinality.allowsZero(requiredCardinality))
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).loadLocal(countVar);
                    ((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(155, returnFalseLabel.label());
				}
				// Every item passed, and the count, if checked, is within range.
				currentMethod.placeLabel(returnTrueLabel);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).push(true);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).goTo(doneLabel);
				// The iterator is closed only on the early exit; at testEmpty it has already
				// reported its end.
				currentMethod.placeLabel(closeAndReturnFalse);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).loadLocal(iteratorVar);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).invokeInstanceMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "close", new java.lang.Class[0]);
				currentMethod.placeLabel(returnFalseLabel);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).push(false);
				currentMethod.placeLabel(doneLabel);
				// Releases the iterator local now that no further code in this branch reads it.
				currentMethod.releaseLocal(iteratorVar);
			}
			else
			{
				// single item only
				compiler.compileToItem(baseExpression);
				com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);

				// The static cardinality allows empty, so a null item here stands for the empty
				// sequence. It is decided from the required cardinality alone: zero-or-one gives
				// true and exactly-one gives false.
				if (net.sf.saxon.value.Cardinality.allowsZero(baseExpression.getCardinality()))
				{
					com.weldelia.ee.bytecode.util.LabelInfo notNullIO = currentMethod.newLabel("notNullIO");
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).dup();
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifNonNull(notNullIO.label());
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).pop();
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).goTo(net.sf.saxon.value.Cardinality.allowsZero(requiredCardinality) ? returnTrueLabel.label() : returnFalseLabel.label());
					// From here on the item on the stack is non-null.
					currentMethod.placeLabel(notNullIO);
				}
				
				// The type is statically known to match, so the item is dropped and control falls
				// through to true.
				if (isSubtypeOk)
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).pop();
				}
				else if (isNodeTest)
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).instanceOf(org.objectweb.asm.Type.getType(ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value));
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(153, returnFalseLabel.label());
				}
				else if (isBuiltInAtomicType)
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).instanceOf(org.objectweb.asm.Type.getType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value));
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(153, returnFalseLabel.label());
				}
				else if (isFunctionTest)
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).instanceOf(org.objectweb.asm.Type.getType(ikvm.@internal.ClassLiteral<net.sf.saxon.om.Function>.Value));
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(153, returnFalseLabel.label());
				}
				else if (hasComplexItemType)
				{
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).loadLocal(itemTypeVar);
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).swap();
                    // As in the loop, this pushes the TypeHierarchy as the second argument of
                    // matches.
                    ExpressionCompiler.allocateStatic(compiler, typeHierarchy);
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).invokeInstanceMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.type.ItemType>.Value, "matches", new java.lang.Class[]
					{
						ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value,
						ikvm.@internal.ClassLiteral<net.sf.saxon.type.TypeHierarchy>.Value
					});
					((com.weldelia.ee.bytecode.util.Generator)currentGenerator).ifZCmp(153, returnFalseLabel.label());
				}
				// The type test passed, or none was needed.
				currentMethod.placeLabel(returnTrueLabel);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).push(true);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).goTo(doneLabel);
				currentMethod.placeLabel(returnFalseLabel);
				((com.weldelia.ee.bytecode.util.Generator)currentGenerator).push(false);
				currentMethod.placeLabel(doneLabel);
			}
			// These are released after both branches, once every read of the item-type local has
			// been emitted; they stay -1 when no matches call was needed.
			currentMethod.releaseLocal(itemTypeVar);
			currentMethod.releaseLocal(configurationVar);
        }

	}
}
