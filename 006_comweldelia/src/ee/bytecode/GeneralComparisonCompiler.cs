/*
 * Generates bytecode that evaluates a Saxon general comparison to a boolean. compileToBoolean
 * picks one of three strategies from the comparison's cardinality. Both sides single: compare in
 * line. Left side a sequence: loop over it against one right-hand value. Both sides sequences:
 * delegate to the comparison's own evaluateManyToMany at run time. The single-item and loop paths
 * share generateComparisonCode, which converts untyped operands, checks type compatibility,
 * handles NaN and emits the actual comparison. It ends by jumping to caller-supplied
 * returnTrue/returnFalse labels, or by jumping to end with a boolean left on the operand stack.
 */
using ikvm.@internal;
using cmp = com.weldelia.ee.bytecode.util;
using java.lang;
using java.util;
namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Boolean compiler for GeneralComparison expressions; compileToBoolean is the only entry point
	/// it overrides, and it routes to the private strategy methods.
	/// </summary>
	public class GeneralComparisonCompiler : ToBooleanCompiler
	{
		/// <summary>
		/// Emits code for a comparison where each side yields at most one item. Both statically
		/// string-like sides take a fast string path. Otherwise both items are stored in locals and
		/// generateComparisonCode is called. Either way the emitted code leaves exactly one boolean
		/// on the stack at label end.
		/// </summary>
		private void compileToBooleanOneToOne(cmp.CompilerService compiler, net.sf.saxon.expr.GeneralComparison comparison)
		{
			net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			cmp.Generator currentGenerator = compiler.getCurrentGenerator();
			cmp.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "GeneralComparison-OneToOne-boolean");
			net.sf.saxon.expr.Expression lhsExpression = comparison.getLhsExpression();
			net.sf.saxon.expr.Expression rhsExpression = comparison.getRhsExpression();
			// Only the primitive item types are inspected; these static types decide which
			// branches are emitted, while the runtime instance tests below cover what they cannot
			// settle.
			net.sf.saxon.type.AtomicType type = (net.sf.saxon.type.AtomicType)lhsExpression.getItemType().getPrimitiveItemType();
			net.sf.saxon.type.AtomicType type2 = (net.sf.saxon.type.AtomicType)rhsExpression.getItemType().getPrimitiveItemType();
			cmp.LabelInfo returnTrue = currentMethod.newLabel("returnTrue");
			cmp.LabelInfo returnFalse = currentMethod.newLabel("returnFalse");
			cmp.LabelInfo end = currentMethod.newLabel("sngCompEnd");
			// The fast path applies only when each side is untypedAtomic or a subtype of
			// xs:string, so both can be compiled straight to Java strings.
			if ((object.Equals(type, net.sf.saxon.type.BuiltInAtomicType.UNTYPED_ATOMIC) || typeHierarchy.isSubType(type, net.sf.saxon.type.BuiltInAtomicType.STRING)) && (object.Equals(type2, net.sf.saxon.type.BuiltInAtomicType.UNTYPED_ATOMIC) || typeHierarchy.isSubType(type2, net.sf.saxon.type.BuiltInAtomicType.STRING)))
			{
				Stack stack = new Stack();
				// An empty left side jumps to returnFalse; the tracking stack is still empty here,
				// so nothing needs to be popped first.
				compiler.compileToPrimitive(lhsExpression, ClassLiteral<string>.Value, new cmp.OnEmpty.UnwindAndJump(stack, returnFalse));
				// Records that a string now sits on the operand stack, so that an empty right side
				// unwinds it before jumping to returnFalse.
				stack.add(ClassLiteral<string>.Value);
				compiler.compileToPrimitive(rhsExpression, ClassLiteral<string>.Value, new cmp.OnEmpty.UnwindAndJump(stack, returnFalse));
				// With the codepoint comparer, equality is plain String.equals, and ordering uses
				// CodepointCollator.compareCS rather than String.compareTo.
				if (comparison.getAtomicComparer() is net.sf.saxon.expr.sort.CodepointCollatingComparer)
				{
					switch (comparison.getSingletonOperator())
					{
					// The boolean from equals goes straight to end, skipping the
					// push(true)/push(false) blocks below; case 51 does the same after negating
					// it.
					case 50:
						currentGenerator.invokeInstanceMethod(ClassLiteral<object>.Value, "equals", new Class[] { ClassLiteral<object>.Value });
						currentGenerator.goTo(end);
						break;
					case 51:
						currentGenerator.invokeInstanceMethod(ClassLiteral<object>.Value, "equals", new Class[] { ClassLiteral<object>.Value });
						currentGenerator.not();
						currentGenerator.goTo(end);
						break;
					// Every other operator compares the two strings to an int and lets ifZCmp,
					// with the operator translated by ValueComparisonCompiler, choose between
					// returnTrue and returnFalse.
					default:
						currentGenerator.invokeStaticMethod(ClassLiteral<net.sf.saxon.expr.sort.CodepointCollator>.Value, "compareCS", new Class[]
						{
							ClassLiteral<CharSequence>.Value,
							ClassLiteral<CharSequence>.Value
						});
						currentGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(comparison.getSingletonOperator()), returnTrue.label());
						currentGenerator.goTo(returnFalse);
						break;
					}
				}
				else
				{
					// The collator object is loaded after the two strings, so the stack is string,
					// string, collator.
					ExpressionCompiler.allocateStatic(compiler, comparison.getAtomicComparer().getCollator());
					// dupX2 copies the collator beneath the two strings and pop drops the top
					// copy, leaving collator, string, string as compareStrings needs for an
					// instance call.
					currentGenerator.dupX2();
					currentGenerator.pop();
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.lib.StringCollator>.Value, "compareStrings", new Class[]
					{
						ClassLiteral<CharSequence>.Value,
						ClassLiteral<CharSequence>.Value
					});
					currentGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(comparison.getSingletonOperator()), returnTrue.label());
					currentGenerator.goTo(returnFalse);
				}
				// Reached only by the jumps above; each pushes its constant and converges with the
				// direct-boolean paths at end.
				currentMethod.placeLabel(returnTrue);
				currentGenerator.push(true);
				currentGenerator.goTo(end);
				currentMethod.placeLabel(returnFalse);
				currentGenerator.push(false);
				currentMethod.placeLabel(end);
				return;
			}
			// The general path works on items; each side can evaluate to null when its cardinality
			// allows empty, and empty makes the comparison false.
			compiler.compileToItem(lhsExpression);
			if (net.sf.saxon.value.Cardinality.allowsZero(lhsExpression.getCardinality()))
			{
				cmp.LabelInfo nonNullArg0 = currentMethod.newLabel("nonNullArg0");
				// dup keeps the item for later use while ifNonNull consumes the copy; on null the
				// remaining copy is popped so the stack is balanced at returnFalse.
				currentGenerator.dup();
				currentGenerator.ifNonNull(nonNullArg0.label());
				currentGenerator.pop();
				currentGenerator.goTo(returnFalse);
				currentMethod.placeLabel(nonNullArg0);
			}
			compiler.compileToItem(rhsExpression);
			if (net.sf.saxon.value.Cardinality.allowsZero(rhsExpression.getCardinality()))
			{
				cmp.LabelInfo nonNullArg1 = currentMethod.newLabel("nonNullArg1");
				currentGenerator.dup();
				currentGenerator.ifNonNull(nonNullArg1.label());
				// At this point the stack holds the left item and the null right item, so pop2
				// discards both before jumping to returnFalse.
				currentGenerator.pop2();
				currentGenerator.goTo(returnFalse);
				currentMethod.placeLabel(nonNullArg1);
			}
			// Both items go into locals because generateComparisonCode reloads them several times
			// and may overwrite them with converted values.
			int localVar = currentMethod.allocateLocal(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			int localVar2 = currentMethod.allocateLocal(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			// The right item is on top, so it is cast and stored first into localVar2; the left
			// item is then stored in localVar.
			currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			currentGenerator.storeLocal(localVar2);
			currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			currentGenerator.storeLocal(localVar);
			// The compile-time flag only decides whether the runtime comparability check is
			// emitted; generateComparisonCode keeps a runtime copy it can clear after a
			// conversion.
			bool checkTypes = comparison.needsRuntimeCheck();
			// The emitted code never falls through: it jumps to returnTrue, returnFalse, or end
			// with a boolean, or it throws.
			generateComparisonCode(compiler, comparison, returnTrue, returnFalse, end, localVar, localVar2, type, type2, checkTypes);
			currentMethod.placeLabel(returnTrue);
			currentGenerator.push(true);
			currentGenerator.goTo(end);
			currentMethod.placeLabel(returnFalse);
			currentGenerator.push(false);
			currentMethod.placeLabel(end);
			currentMethod.releaseLocal(localVar);
			currentMethod.releaseLocal(localVar2);
		}

		/// <summary>
		/// Emits an existential loop for a sequence on the left against at most one item on the
		/// right. The right side is evaluated once. Each left item is compared in turn; the first
		/// match yields true and an exhausted iterator yields false. If the right side is empty the
		/// result is false without evaluating the left.
		/// </summary>
		private void compileToBooleanManyToOne(cmp.CompilerService compiler, net.sf.saxon.expr.GeneralComparison comparison)
		{
			cmp.Generator currentGenerator = compiler.getCurrentGenerator();
			cmp.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "GeneralComparison-ManyToOne-boolean");
			net.sf.saxon.expr.Expression lhsExpression = comparison.getLhsExpression();
			net.sf.saxon.expr.Expression rhsExpression = comparison.getRhsExpression();
			net.sf.saxon.type.AtomicType type = (net.sf.saxon.type.AtomicType)lhsExpression.getItemType().getPrimitiveItemType();
			net.sf.saxon.type.AtomicType type2 = (net.sf.saxon.type.AtomicType)rhsExpression.getItemType().getPrimitiveItemType();
			cmp.LabelInfo returnTrue = currentMethod.newLabel("returnTrue");
			cmp.LabelInfo returnFalse = currentMethod.newLabel("returnFalse");
			cmp.LabelInfo end = currentMethod.newLabel("genCompEnd");
			// The right side is evaluated before the left iterator is created, so an empty right
			// side can jump to returnFalse with nothing else on the stack.
			compiler.compileToItem(rhsExpression);
			if (net.sf.saxon.value.Cardinality.allowsZero(rhsExpression.getCardinality()))
			{
				cmp.LabelInfo nonNullArg1 = currentMethod.newLabel("nonNullArg1");
				currentGenerator.dup();
				currentGenerator.ifNonNull(nonNullArg1.label());
				currentGenerator.pop();
				currentGenerator.goTo(returnFalse);
				currentMethod.placeLabel(nonNullArg1);
			}
			// localVar and localVar2 are the working slots passed to generateComparisonCode;
			// rhsVar keeps the unconverted right item across iterations.
			int localVar = currentMethod.allocateLocal(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			int localVar2 = currentMethod.allocateLocal(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			int rhsVar = currentMethod.allocateLocal(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			currentGenerator.storeLocal(rhsVar);
			// The left side is compiled as a SequenceIterator and kept in a local so each loop
			// pass can call next on it.
			compiler.compileToIterator(lhsExpression);
			int iteratorVar = currentMethod.allocateLocal(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
			currentGenerator.storeLocal(iteratorVar);
			// The loop head is placed here, so every pass restarts from the copy of the right item
			// just below.
			cmp.LabelInfo compLoop = currentMethod.placeNewLabel("compLoop");
			cmp.LabelInfo compOut = currentMethod.newLabel("compout");
			// The right item is recopied each pass because generateComparisonCode may replace
			// item1Var with a value converted for one particular left item. Without the recopy, a
			// conversion made for one left item would carry over to the next.
			currentGenerator.loadLocal(rhsVar);
			currentGenerator.storeLocal(localVar2);
			currentGenerator.loadLocal(iteratorVar);
			currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new Class[0]);
			currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
			// next returns null when the left sequence is exhausted; that null is stored and then
			// tested.
			currentGenerator.storeLocal(localVar);
			currentGenerator.loadLocal(localVar);
			// Running out of left items without a match makes the whole comparison false.
			currentGenerator.ifNull(returnFalse.label());
			bool checkTypes = comparison.needsRuntimeCheck();
			// A false result is routed to compLoop so the next left item is tried. Results left on
			// the stack as a boolean are routed to compOut instead of end.
			generateComparisonCode(compiler, comparison, returnTrue, compLoop, compOut, localVar, localVar2, type, type2, checkTypes);
			// A stacked boolean arrives here: true exits through returnTrue, false continues the
			// loop.
			currentMethod.placeLabel(compOut);
			currentGenerator.ifTrue(returnTrue);
			currentGenerator.goTo(compLoop);
			// On a match the iterator is closed before true is pushed, since iteration stops
			// early.
			currentMethod.placeLabel(returnTrue);
			currentGenerator.loadLocal(iteratorVar);
			currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "close", new Class[0]);
			currentGenerator.push(true);
			currentGenerator.goTo(end);
			currentMethod.placeLabel(returnFalse);
			currentGenerator.push(false);
			currentMethod.placeLabel(end);
			currentMethod.releaseLocal(localVar);
			currentMethod.releaseLocal(localVar2);
			currentMethod.releaseLocal(iteratorVar);
			currentMethod.releaseLocal(rhsVar);
		}

		/// <summary>
		/// Emits code for the case where both sides may hold several items. The comparison object
		/// itself is stored as a static and its evaluateManyToMany method is called at run time.
		/// The arguments are an iterator over each side plus the dynamic context, and the result is
		/// left on the stack.
		/// </summary>
		public virtual void compileToBooleanManyToMany(cmp.CompilerService compiler, net.sf.saxon.expr.GeneralComparison comparison)
		{
			cmp.Generator currentGenerator = compiler.getCurrentGenerator();
			net.sf.saxon.expr.Expression lhsExpression = comparison.getLhsExpression();
			net.sf.saxon.expr.Expression rhsExpression = comparison.getRhsExpression();
			// Loaded first so it becomes the receiver of evaluateManyToMany, followed by the two
			// iterators and the context in parameter order.
			ExpressionCompiler.allocateStatic(compiler, comparison);
			compiler.compileToIterator(lhsExpression);
			compiler.compileToIterator(rhsExpression);
			compiler.generateGetContext();
			currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.GeneralComparison>.Value, "evaluateManyToMany", new Class[]
			{
				ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value,
				ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value,
				ClassLiteral<net.sf.saxon.expr.XPathContext>.Value
			});
		}

		/// <summary>
		/// Emits the comparison of two atomic values held in item0Var and item1Var. On exit it
		/// jumps to returnTrue or returnFalse, or jumps to end with a boolean on the stack, or
		/// throws. It converts an untypedAtomic operand towards the other operand's type,
		/// optionally checks comparability at run time, and settles NaN operands early. It then
		/// emits a comparer-specific comparison. The item variables may be overwritten with
		/// converted values, which is why the many-to-one loop recopies the right item.
		/// </summary>
		public static void generateComparisonCode(cmp.CompilerService compiler, net.sf.saxon.expr.ComparisonExpression comparison, cmp.LabelInfo returnTrue, cmp.LabelInfo returnFalse, cmp.LabelInfo end, int item0Var, int item1Var, net.sf.saxon.type.AtomicType type0, net.sf.saxon.type.AtomicType type1, bool checkTypes)
		{
			net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			cmp.Generator currentGenerator = compiler.getCurrentGenerator();
			cmp.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			net.sf.saxon.lib.ConversionRules conversionRules = compiler.getConfiguration().getConversionRules();
			ExpressionCompiler.visitAnnotation(compiler, "generateComparisonCode-GeneralComp");
			cmp.LabelInfo notUntyped0 = currentMethod.newLabel("notUntyped0");
			cmp.LabelInfo notNumeric0 = currentMethod.newLabel("notNumeric0");
			cmp.LabelInfo doneConversion0 = currentMethod.newLabel("doneConversion0");
			cmp.LabelInfo notUntyped1 = currentMethod.newLabel("notUntyped1");
			cmp.LabelInfo notNumeric1 = currentMethod.newLabel("notNumeric1");
			cmp.LabelInfo doneConversion1 = currentMethod.newLabel("doneConversion1");
			// Runtime copy of checkTypes; a conversion below stores false here so the later
			// comparability check is skipped for that evaluation.
			int checkTypesVar = currentMethod.allocateLocal(Boolean.TYPE);
			currentGenerator.push(checkTypes);
			currentGenerator.storeLocal(checkTypesVar);
			// The left-untyped conversion block is emitted unless the type hierarchy reports
			// relationship code 4 between type0 and untypedAtomic.
			if (typeHierarchy.relationship(type0, net.sf.saxon.type.BuiltInAtomicType.UNTYPED_ATOMIC) != 4)
			{
				currentGenerator.loadArgOrLocal(item0Var);
				// At run time a left item that is not untypedAtomic skips this whole block.
				currentGenerator.ifNotInstance(ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value, notUntyped0);
				currentGenerator.loadArgOrLocal(item1Var);
				// When both items are untypedAtomic no conversion is done, and the jump to
				// doneConversion1 also skips the right-side block.
				currentGenerator.ifInstance(ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value, doneConversion1);
				// Emitted only if the right side may be numeric. An untyped value against a number
				// is settled by UntypedNumericComparer.quickCompare, which leaves a boolean and
				// jumps to end.
				if (typeHierarchy.relationship(type1, net.sf.saxon.type.NumericType.getInstance()) != 4)
				{
					currentGenerator.loadArgOrLocal(item1Var);
					currentGenerator.ifNotInstance(ClassLiteral<net.sf.saxon.value.NumericValue>.Value, notNumeric0);
					currentGenerator.loadArgOrLocal(item0Var);
					currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value);
					currentGenerator.loadArgOrLocal(item1Var);
					currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
					// quickCompare takes the untyped value first, and here that is the left item,
					// so the operator is passed unchanged.
					currentGenerator.push(comparison.getSingletonOperator());
					ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration().getConversionRules());
					currentGenerator.invokeStaticMethod(ClassLiteral<net.sf.saxon.expr.sort.UntypedNumericComparer>.Value, "quickCompare", new Class[]
					{
						ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value,
						ClassLiteral<net.sf.saxon.value.NumericValue>.Value,
						Integer.TYPE,
						ClassLiteral<net.sf.saxon.lib.ConversionRules>.Value
					});
					currentGenerator.goTo(end);
					currentMethod.placeLabel(notNumeric0);
				}
				// If the right side's static type is only anyAtomicType, the converter is looked
				// up at run time from untypedAtomic to the right item's actual primitive type;
				// otherwise it is resolved once at compile time.
				if (object.ReferenceEquals(type1, net.sf.saxon.type.BuiltInAtomicType.ANY_ATOMIC))
				{
					ExpressionCompiler.allocateStatic(compiler, conversionRules);
					currentGenerator.getStaticField(ClassLiteral<net.sf.saxon.type.BuiltInAtomicType>.Value, "UNTYPED_ATOMIC", ClassLiteral<net.sf.saxon.type.BuiltInAtomicType>.Value);
					currentGenerator.loadArgOrLocal(item1Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getPrimitiveType", new Class[0]);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.lib.ConversionRules>.Value, "getConverter", new Class[]
					{
						ClassLiteral<net.sf.saxon.type.AtomicType>.Value,
						ClassLiteral<net.sf.saxon.type.AtomicType>.Value
					});
				}
				else
				{
					// The converter is built now from the known right-side type and stored as a
					// static, so the emitted code just loads it.
					net.sf.saxon.type.Converter converter = conversionRules.getConverter(net.sf.saxon.type.BuiltInAtomicType.UNTYPED_ATOMIC, type1);
					ExpressionCompiler.allocateStatic(compiler, converter);
				}
				// With the converter on the stack, the left item is converted and unwrapped by
				// asAtomic. A failed conversion is expected to raise its error there rather than
				// yield a value.
				currentGenerator.loadArgOrLocal(item0Var);
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.type.Converter>.Value, "convert", new Class[]
				{
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value
				});
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new Class[0]);
				// The converted value replaces the left item in place, so everything emitted after
				// this sees the converted value.
				currentGenerator.storeArgOrLocal(item0Var);
				// After converting, the runtime comparability check is switched off for this
				// evaluation.
				currentGenerator.push(false);
				currentGenerator.storeLocal(checkTypesVar);
				currentMethod.placeLabel(doneConversion0);
				currentMethod.placeLabel(notUntyped0);
			}
			// Mirror of the block above for an untyped right item, emitted unless type1's
			// relationship code with untypedAtomic is 4.
			if (typeHierarchy.relationship(type1, net.sf.saxon.type.BuiltInAtomicType.UNTYPED_ATOMIC) != 4)
			{
				// If the right side is statically exactly untypedAtomic, the runtime instance test
				// is unnecessary and is omitted.
				if (!object.ReferenceEquals(type1, net.sf.saxon.type.BuiltInAtomicType.UNTYPED_ATOMIC))
				{
					currentGenerator.loadArgOrLocal(item1Var);
					currentGenerator.ifNotInstance(ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value, notUntyped1);
				}
				if (typeHierarchy.relationship(type0, net.sf.saxon.type.NumericType.getInstance()) != 4)
				{
					currentGenerator.loadArgOrLocal(item0Var);
					currentGenerator.ifNotInstance(ClassLiteral<net.sf.saxon.value.NumericValue>.Value, notNumeric1);
					currentGenerator.loadArgOrLocal(item1Var);
					currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value);
					currentGenerator.loadArgOrLocal(item0Var);
					currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
					// The untyped value must be the first argument to quickCompare, so the
					// operands are swapped and Token.inverse flips the operator to match.
					currentGenerator.push(net.sf.saxon.expr.parser.Token.inverse(comparison.getSingletonOperator()));
					ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration().getConversionRules());
					currentGenerator.invokeStaticMethod(ClassLiteral<net.sf.saxon.expr.sort.UntypedNumericComparer>.Value, "quickCompare", new Class[]
					{
						ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value,
						ClassLiteral<net.sf.saxon.value.NumericValue>.Value,
						Integer.TYPE,
						ClassLiteral<net.sf.saxon.lib.ConversionRules>.Value
					});
					currentGenerator.goTo(end);
					currentMethod.placeLabel(notNumeric1);
				}
				// Same runtime converter lookup as for the left side, but targeting the left
				// item's primitive type and converting the right item.
				if (object.ReferenceEquals(type0, net.sf.saxon.type.BuiltInAtomicType.ANY_ATOMIC))
				{
					ExpressionCompiler.allocateStatic(compiler, conversionRules);
					currentGenerator.getStaticField(ClassLiteral<net.sf.saxon.type.BuiltInAtomicType>.Value, "UNTYPED_ATOMIC", ClassLiteral<net.sf.saxon.type.BuiltInAtomicType>.Value);
					currentGenerator.loadArgOrLocal(item0Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getPrimitiveType", new Class[0]);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.lib.ConversionRules>.Value, "getConverter", new Class[]
					{
						ClassLiteral<net.sf.saxon.type.AtomicType>.Value,
						ClassLiteral<net.sf.saxon.type.AtomicType>.Value
					});
					currentGenerator.loadArgOrLocal(item1Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.type.Converter>.Value, "convert", new Class[]
					{
						ClassLiteral<net.sf.saxon.value.AtomicValue>.Value
					});
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new Class[0]);
					currentGenerator.storeArgOrLocal(item1Var);
					currentGenerator.push(false);
					currentGenerator.storeLocal(checkTypesVar);
					currentGenerator.goTo(doneConversion1);
				}
				else if (!object.ReferenceEquals(type0, net.sf.saxon.type.BuiltInAtomicType.STRING))
				{
					// For a known left type other than xs:string, the right item is converted with
					// a compile-time converter. When the left side is xs:string nothing is emitted
					// and the untyped value is compared as it stands.
					net.sf.saxon.type.Converter converter2 = conversionRules.getConverter(net.sf.saxon.type.BuiltInAtomicType.UNTYPED_ATOMIC, type0);
					ExpressionCompiler.allocateStatic(compiler, converter2);
					currentGenerator.loadArgOrLocal(item1Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.type.Converter>.Value, "convert", new Class[]
					{
						ClassLiteral<net.sf.saxon.value.AtomicValue>.Value
					});
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new Class[0]);
					currentGenerator.storeArgOrLocal(item1Var);
					currentGenerator.push(false);
					currentGenerator.storeLocal(checkTypesVar);
					currentGenerator.goTo(doneConversion1);
				}
			}
			// Both labels are placed together, so all conversion outcomes and skips meet here
			// before the type check.
			currentMethod.placeLabel(doneConversion1);
			currentMethod.placeLabel(notUntyped1);
			// The check exists in the emitted code only when checkTypes was true at compile time,
			// and at run time only while checkTypesVar is still true.
			if (checkTypes)
			{
				cmp.LabelInfo doneCheckingTypes = currentMethod.newLabel("doneCheckingTypes");
				// If a conversion cleared the runtime flag, the check is skipped.
				currentGenerator.loadLocal(checkTypesVar);
				currentGenerator.ifFalse(doneCheckingTypes);
				currentGenerator.loadArgOrLocal(item0Var);
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getPrimitiveType", new Class[0]);
				currentGenerator.loadArgOrLocal(item1Var);
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getPrimitiveType", new Class[0]);
				currentGenerator.push(net.sf.saxon.expr.parser.Token.isOrderedOperator(comparison.getSingletonOperator()));
				// isGuaranteedComparable receives both primitive types and whether the operator is
				// ordered; a true result skips the throw.
				currentGenerator.invokeStaticMethod(ClassLiteral<net.sf.saxon.type.Type>.Value, "isGuaranteedComparable", new Class[]
				{
					ClassLiteral<net.sf.saxon.type.BuiltInAtomicType>.Value,
					ClassLiteral<net.sf.saxon.type.BuiltInAtomicType>.Value,
					Boolean.TYPE
				});
				currentGenerator.ifTrue(doneCheckingTypes);
				currentGenerator.loadArgOrLocal(item0Var);
				currentGenerator.loadArgOrLocal(item1Var);
				// Source location of the comparison is baked in as constants, so the error built
				// by Callback.makeNonComparableException can point at it.
				currentGenerator.push(((net.sf.saxon.expr.Expression)comparison).getLocation().getSystemId());
				currentGenerator.push(((net.sf.saxon.expr.Expression)comparison).getLocation().getLineNumber());
				currentGenerator.invokeStaticMethod(ClassLiteral<cmp.Callback>.Value, "makeNonComparableException", new Class[]
				{
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value,
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value,
					ClassLiteral<string>.Value,
					Integer.TYPE
				});
				currentGenerator.throwException();
				currentMethod.placeLabel(doneCheckingTypes);
			}
			// A NaN test for a side is emitted only if its static type may overlap xs:double or
			// xs:float.
			if (typeHierarchy.relationship(type0, net.sf.saxon.type.BuiltInAtomicType.DOUBLE) != 4 || typeHierarchy.relationship(type0, net.sf.saxon.type.BuiltInAtomicType.FLOAT) != 4)
			{
				currentGenerator.loadArgOrLocal(item0Var);
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "isNaN", new Class[0]);
				// A NaN operand makes operator 51, which other branches treat as negated equality,
				// true and every other operator false. The comparison itself is never reached for
				// that item.
				currentGenerator.ifTrue((comparison.getSingletonOperator() == 51) ? returnTrue : returnFalse);
			}
			if (typeHierarchy.relationship(type1, net.sf.saxon.type.BuiltInAtomicType.DOUBLE) != 4 || typeHierarchy.relationship(type1, net.sf.saxon.type.BuiltInAtomicType.FLOAT) != 4)
			{
				currentGenerator.loadArgOrLocal(item1Var);
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "isNaN", new Class[0]);
				currentGenerator.ifTrue((comparison.getSingletonOperator() == 51) ? returnTrue : returnFalse);
			}
			int singletonOperator = comparison.getSingletonOperator();
			// With a ComparableAtomicValueComparer, equality uses AtomicValue.equals and ordering
			// uses Comparable.compareTo directly.
			if (comparison.getAtomicComparer() is net.sf.saxon.expr.sort.ComparableAtomicValueComparer)
			{
				switch (singletonOperator)
				{
				// Operators 50 and 51 leave the boolean from equals on the stack and jump to end;
				// 51 negates it.
				case 50:
				case 51:
					currentGenerator.loadLocal(item0Var);
					currentGenerator.loadLocal(item1Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "equals", new Class[]
					{
						ClassLiteral<object>.Value
					});
					if (singletonOperator == 51)
					{
						currentGenerator.not();
					}
					currentGenerator.goTo(end);
					return;
				case 52:
				case 53:
				case 54:
				case 55:
					// The left item is cast to Comparable so compareTo can be invoked; the int
					// result drives ifZCmp towards returnTrue or falls to returnFalse.
					currentGenerator.loadLocal(item0Var);
					currentGenerator.checkClass(ClassLiteral<Comparable>.Value);
					currentGenerator.loadLocal(item1Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<Comparable>.Value, "compareTo", new Class[]
					{
						ClassLiteral<object>.Value
					});
					currentGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(singletonOperator), returnTrue.label());
					currentGenerator.goTo(returnFalse);
					return;
				default:
					throw new IllegalStateException("unknown operator");
				}
			}
			// The codepoint comparer works on StringValue: equality via codepointEquals, ordering
			// via code point comparison.
			if (comparison.getAtomicComparer() is net.sf.saxon.expr.sort.CodepointCollatingComparer)
			{
				switch (singletonOperator)
				{
				// Both items are cast to StringValue before codepointEquals; 51 negates the result
				// and the boolean goes to end.
				case 50:
				case 51:
					currentGenerator.loadLocal(item0Var);
					currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.StringValue>.Value);
					currentGenerator.loadLocal(item1Var);
					currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.StringValue>.Value);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "codepointEquals", new Class[]
					{
						ClassLiteral<net.sf.saxon.value.StringValue>.Value
					});
					if (singletonOperator == 51)
					{
						currentGenerator.not();
					}
					currentGenerator.goTo(end);
					return;
				case 52:
				case 53:
				case 54:
				case 55:
				{
					// flag and flag2 are true when that side is a string literal known at compile
					// time to have no surrogate pairs, so no runtime surrogate test is needed for
					// it.
					bool flag = comparison.getLhsExpression() is net.sf.saxon.expr.StringLiteral && !net.sf.saxon.regex.UnicodeString.containsSurrogatePairs(((net.sf.saxon.expr.StringLiteral)comparison.getLhsExpression()).getStringValue());
					bool flag2 = comparison.getRhsExpression() is net.sf.saxon.expr.StringLiteral && !net.sf.saxon.regex.UnicodeString.containsSurrogatePairs(((net.sf.saxon.expr.StringLiteral)comparison.getRhsExpression()).getStringValue());
					cmp.LabelInfo hasSurrogates = currentMethod.newLabel("hasSurrogates");
					cmp.LabelInfo noSurrogates = currentMethod.newLabel("noSurrogates");
					cmp.LabelInfo comparisonDone = currentMethod.newLabel("comparisonDone");
					// For a left side not known surrogate-free, the emitted code tests the item at
					// run time and branches on the result of containsSurrogatePairs.
					if (!flag)
					{
						currentGenerator.loadLocal(item0Var);
						currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.StringValue>.Value);
						currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "containsSurrogatePairs", new Class[0]);
						currentGenerator.ifZCmp(154, hasSurrogates.label());
					}
					// If the right side is a literal known surrogate-free, control goes straight
					// to the fast comparison; otherwise the right item is tested at run time.
					if (flag2)
					{
						currentGenerator.goTo(noSurrogates.label());
					}
					else
					{
						currentGenerator.loadLocal(item1Var);
						currentGenerator.checkClass(ClassLiteral<net.sf.saxon.value.StringValue>.Value);
						currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "containsSurrogatePairs", new Class[0]);
						currentGenerator.ifZCmp(153, noSurrogates.label());
					}
					// The surrogate path compares with CodepointCollator.compareCS, which orders
					// by code point even where surrogate pairs are present.
					currentMethod.placeLabel(hasSurrogates);
					currentGenerator.loadLocal(item0Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getStringValueCS", new Class[0]);
					currentGenerator.loadLocal(item1Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getStringValueCS", new Class[0]);
					currentGenerator.invokeStaticMethod(ClassLiteral<net.sf.saxon.expr.sort.CodepointCollator>.Value, "compareCS", new Class[]
					{
						ClassLiteral<CharSequence>.Value,
						ClassLiteral<CharSequence>.Value
					});
					currentGenerator.goTo(comparisonDone);
					// Without surrogates, String.compareTo gives the same order as code point
					// comparison, since UTF-16 units and code points then coincide.
					currentMethod.placeLabel(noSurrogates);
					currentGenerator.loadLocal(item0Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getStringValue", new Class[0]);
					currentGenerator.loadLocal(item1Var);
					currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getStringValue", new Class[0]);
					currentGenerator.invokeInstanceMethod(ClassLiteral<string>.Value, "compareTo", new Class[]
					{
						ClassLiteral<object>.Value
					});
					currentMethod.placeLabel(comparisonDone);
					// Both paths leave an int here, which the translated operator tests against
					// zero.
					currentGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(singletonOperator), returnTrue.label());
					currentGenerator.goTo(returnFalse);
					return;
				}
				default:
					throw new IllegalStateException("unknown operator");
				}
			}
			// For any other comparer, provideContext is called on the stored comparer with the
			// dynamic context. Its result is the receiver for the comparison call.
			ExpressionCompiler.allocateStatic(compiler, comparison.getAtomicComparer());
			compiler.generateGetContext();
			// The returned comparer stays on the stack beneath the two items loaded next.
			currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.sort.AtomicComparer>.Value, "provideContext", new Class[]
			{
				ClassLiteral<net.sf.saxon.expr.XPathContext>.Value
			});
			currentGenerator.loadArgOrLocal(item0Var);
			currentGenerator.loadArgOrLocal(item1Var);
			cmp.LabelInfo tryStart = currentMethod.newLabel("L0");
			cmp.LabelInfo tryEnd = currentMethod.newLabel("L1");
			cmp.LabelInfo handler = currentMethod.newLabel("L2");
			// A ClassCastException raised by the comparison call inside tryStart..tryEnd is turned
			// into a non-comparable error by the handler below.
			currentGenerator.visitTryCatchBlock(tryStart, tryEnd, handler, "java/lang/ClassCastException");
			currentMethod.placeLabel(tryStart);
			switch (comparison.getSingletonOperator())
			{
			case 50:
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.sort.AtomicComparer>.Value, "comparesEqual", new Class[]
				{
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value,
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value
				});
				currentMethod.placeLabel(tryEnd);
				currentGenerator.goTo(end);
				break;
			case 51:
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.sort.AtomicComparer>.Value, "comparesEqual", new Class[]
				{
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value,
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value
				});
				currentMethod.placeLabel(tryEnd);
				// The not is placed after tryEnd, so only the comparesEqual call itself is covered
				// by the handler.
				currentGenerator.not();
				currentGenerator.goTo(end);
				break;
			case 52:
			case 53:
			case 54:
			case 55:
				// compareAtomicValues returns an int whose sign, tested by ifZCmp with the
				// translated operator, picks returnTrue or returnFalse.
				currentGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.sort.AtomicComparer>.Value, "compareAtomicValues", new Class[]
				{
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value,
					ClassLiteral<net.sf.saxon.value.AtomicValue>.Value
				});
				currentMethod.placeLabel(tryEnd);
				currentGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(comparison.getSingletonOperator()), returnTrue.label());
				currentGenerator.goTo(returnFalse);
				break;
			default:
				throw new UnsupportedOperationException("Unknown operator");
			}
			currentMethod.releaseLocal(checkTypesVar);
			// The handler receives the caught exception on the stack and pops it. It then builds
			// and throws the error with both items and the source location.
			currentMethod.placeLabel(handler);
			currentGenerator.pop();
			currentGenerator.loadLocal(item0Var);
			currentGenerator.loadLocal(item1Var);
			currentGenerator.push(((net.sf.saxon.expr.Expression)comparison).getLocation().getSystemId());
			currentGenerator.push(((net.sf.saxon.expr.Expression)comparison).getLocation().getLineNumber());
			currentGenerator.invokeStaticMethod(ClassLiteral<cmp.Callback>.Value, "makeNonComparableException", new Class[]
			{
				ClassLiteral<net.sf.saxon.value.AtomicValue>.Value,
				ClassLiteral<net.sf.saxon.value.AtomicValue>.Value,
				ClassLiteral<string>.Value,
				Integer.TYPE
			});
			currentGenerator.throwException();
			currentGenerator.goTo(end.label());
		}

		/// <summary>
		/// The expression must be a GeneralComparison; the cast fails at compile time otherwise.
		/// </summary>
		public override void compileToBoolean(cmp.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.GeneralComparison comparison = (net.sf.saxon.expr.GeneralComparison)expression;
			// Cardinality code 0 selects the single-item path, 1 the loop over the left sequence,
			// and 2 the runtime many-to-many call.
			switch (comparison.getComparisonCardinality())
			{
			case 0:
				compileToBooleanOneToOne(compiler, comparison);
				break;
			case 1:
				compileToBooleanManyToOne(compiler, comparison);
				break;
			case 2:
				compileToBooleanManyToMany(compiler, comparison);
				break;
			}
		}
	}
}
