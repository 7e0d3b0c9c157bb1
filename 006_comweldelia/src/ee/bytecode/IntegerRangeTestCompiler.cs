/*
 * Emits bytecode that evaluates an integer range test to a boolean left on the operand stack. The
 * emitted code evaluates min and max into locals, then walks the value sequence through an
 * iterator. Each item becomes a NumericValue: untypedAtomic items go through a string converter,
 * other numeric items are cast, and anything else throws XPTY0004. Each item is optionally checked
 * for being a whole number and then compared with min and max. The first item that passes yields
 * true, while an exhausted iterator or an empty bound yields false.
 */
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.type;
using net.sf.saxon.value;
namespace com.weldelia.ee.bytecode
{
	[SourceFile("IntegerRangeTestCompiler.java")]
	public class IntegerRangeTestCompiler : ToBooleanCompiler
	{
		/// <summary>
		/// Emits the untypedAtomic branch. The caller passes its converter local as iitLocal and
		/// its check-whole-number label as NumericInstance_label, so a converted value rejoins the
		/// main flow after the cast path.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 98, 79, 106, 106, 124, 127, 5, 102, 109, 115, 102, 109, 106, 124, 109, 141, 137, 141, 115, 147, 107, 127, 37, 134, 104, 109, 124, 109, 106, 108 })]
		private void untypedAtomicChecker(IntegerRangeTest integerRangeTest, Generator gen, GeneratedMethodInfo methodInfo, int NumericValueLocal, int iitLocal, int UntypedValueLocal, LabelInfo NumericInstance_label)
		{
			gen.loadLocal(iitLocal);
			gen.loadLocal(UntypedValueLocal);
			// Leaves the converter and the item's string value on the stack, so convertString runs
			// on the converter with that string.
			gen.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getStringValueCS", new Class[0]);
			gen.invokeInstanceMethod(ClassLiteral<StringConverter>.Value, "convertString", new Class[1] { ClassLiteral<CharSequence>.Value });
			// The duplicate is consumed by the instance test, which keeps the conversion result on
			// the stack for either outcome.
			gen.dup();
			LabelInfo notValidationFailureLabel = methodInfo.newLabel("notValidationFailure_label");
			gen.ifNotInstance(ClassLiteral<ValidationFailure>.Value, notValidationFailureLabel);
			// On failure, the result is discarded before the FORG0001 message is built.
			gen.pop();
			gen.push("Failed to convert untypedAtomic value {");
			gen.loadLocal(UntypedValueLocal);
			gen.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getStringValueCS", new Class[0]);
			// The string value is cast to string so it can be concatenated with the two literals.
			gen.checkClass(ClassLiteral<string>.Value);
			gen.push("}  to xs:integer");
			gen.concatenateStrings(3);
			gen.push("FORG0001");
			gen.push(integerRangeTest.getLocation().getSystemId());
			gen.push(integerRangeTest.getLocation().getLineNumber());
			gen.push(true);
			gen.invokeStaticMethod(ClassLiteral<Callback>.Value, "makeXPathException", new Class[5]
			{
				ClassLiteral<string>.Value,
				ClassLiteral<string>.Value,
				ClassLiteral<string>.Value,
				Integer.TYPE,
				Boolean.TYPE
			});
			gen.throwException();
			// On success, the conversion result is unwrapped with asAtomic, cast to NumericValue
			// and stored where the main path expects it.
			methodInfo.placeLabel(notValidationFailureLabel);
			gen.checkClass(ClassLiteral<AtomicValue>.Value);
			gen.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "asAtomic", new Class[0]);
			gen.checkClass(ClassLiteral<NumericValue>.Value);
			gen.storeLocal(NumericValueLocal);
			gen.goTo(NumericInstance_label);
		}

		[LineNumberTable(15)]
		public IntegerRangeTestCompiler()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 170, 103, 103, 103, 103, 109, 186, 104, 136,
			107, 109, 142, 98, 142, 167, 142, 141, 110, 142,
			103, 110, 112, 109, 103, 146, 141, 103, 110, 112,
			109, 103, 146, 141, 136, 147, 110, 104, 173, 105,
			109, 127, 4, 103, 114, 112, 110, 173, 110, 110,
			142, 103, 109, 118, 127, 8, 137, 109, 182, 112,
			109, 127, 4, 127, 4, 112, 108, 112, 118, 118,
			108, 127, 44, 167, 105, 109, 112, 173, 105, 119,
			109, 127, 4, 173, 109, 109, 127, 12, 110, 123,
			109, 137, 109, 103, 127, 12, 110, 123, 109, 137,
			108, 237, 69, 141, 105, 103, 172, 137, 105, 105,
			105, 105, 105, 171
		})]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			IntegerRangeTest integerRangeTest = (IntegerRangeTest)expression;
			Expression value = integerRangeTest.getValue();
			Expression min = integerRangeTest.getMin();
			Expression max = integerRangeTest.getMax();
			TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			// checkUntyped is nonzero unless the relationship code equals 4. When it is zero, no
			// untypedAtomic branch is emitted at all.
			int checkUntyped = (!(typeHierarchy.relationship(value.getItemType(), BuiltInAtomicType.UNTYPED_ATOMIC) == 4) ? 1 : 0);
			Generator currentGenerator = (Generator)compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "IntegerRangeTestCompiler");
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			LabelInfo doneLabel = currentMethod.newLabel("IRTdone");
			// Both the untyped branch and the numeric-instance branch write this local, and the
			// range comparisons read it.
			int numericValueLocal = currentMethod.allocateLocal(ClassLiteral<NumericValue>.Value);
			// Leaves the value's iterator on the stack, which is then stored for the loop to read.
			compiler.compileToIterator(value);
			int iteratorLocal = currentMethod.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			currentGenerator.storeLocal(iteratorLocal);
			LabelInfo loopLabel = currentMethod.newLabel("intRange_loop");
			LabelInfo falseLabel = currentMethod.newLabel("intRange_FalseLabel");
			compiler.compileToItem(min);
			int minLocal = currentMethod.allocateLocal(ClassLiteral<IntegerValue>.Value);
			currentGenerator.checkClass(ClassLiteral<IntegerValue>.Value);
			// When min may be empty, its result is duplicated before the null test. A null then
			// reaches falseLabel with one value still on the stack, and falseLabel pops it before
			// pushing false.
			if (Cardinality.allowsZero(min.getCardinality()))
			{
				currentGenerator.dup();
				currentGenerator.ifNull(falseLabel.label());
			}
			currentGenerator.storeLocal(minLocal);
			compiler.compileToItem(max);
			int maxLocal = currentMethod.allocateLocal(ClassLiteral<IntegerValue>.Value);
			currentGenerator.checkClass(ClassLiteral<IntegerValue>.Value);
			if (Cardinality.allowsZero(max.getCardinality()))
			{
				currentGenerator.dup();
				currentGenerator.ifNull(falseLabel.label());
			}
			currentGenerator.storeLocal(maxLocal);
			Configuration configuration = compiler.getConfiguration();
			// The converter is looked up at compile time from the configuration's conversion
			// rules. allocateStatic puts it on the stack at run time, and storeLocal keeps it for
			// the loop.
			StringConverter stringConverter = BuiltInAtomicType.INTEGER.getStringConverter(configuration.getConversionRules());
			int converterLocal = currentMethod.allocateLocal(ClassLiteral<StringConverter>.Value);
			ExpressionCompiler.allocateStatic(compiler, stringConverter);
			currentGenerator.storeLocal(converterLocal);
			// Loop head, to which every rejected item returns to fetch the next one.
			currentMethod.placeLabel(loopLabel);
			currentGenerator.loadLocal(iteratorLocal);
			currentGenerator.invokeInstanceMethod(ClassLiteral<SequenceIterator>.Value, "next", new Class[0]);
			// As with min and max, the duplicate is what falseLabel pops when next() returns null
			// at the end of the sequence.
			currentGenerator.dup();
			currentGenerator.ifNull(falseLabel.label());
			currentGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
			int itemLocal = currentMethod.allocateLocal(ClassLiteral<AtomicValue>.Value);
			currentGenerator.storeLocal(itemLocal);
			LabelInfo untypedAtomicLabel = currentMethod.newLabel("untypedAtomicType_label");
			LabelInfo numericInstanceLabel = currentMethod.newLabel("numericInstance_label");
			LabelInfo checkWholeNumberLabel = currentMethod.newLabel("checkWholeNumber_lb");
			// The untypedAtomic test is emitted only when the static type calls for it.
			// Non-untyped items jump past the converter branch.
			if (checkUntyped != 0)
			{
				currentGenerator.loadLocal(itemLocal);
				currentGenerator.ifNotInstance(ClassLiteral<UntypedAtomicValue>.Value, untypedAtomicLabel);
				untypedAtomicChecker(integerRangeTest, currentGenerator, currentMethod, numericValueLocal, converterLocal, itemLocal, checkWholeNumberLabel);
				currentMethod.placeLabel(untypedAtomicLabel);
			}
			currentGenerator.loadLocal(itemLocal);
			// Items that are neither untypedAtomic nor numeric fall through to an XPTY0004 error
			// naming the item's UType.
			currentGenerator.ifInstance(ClassLiteral<NumericValue>.Value, numericInstanceLabel);
			currentGenerator.push("Cannot compare value of type ");
			currentGenerator.loadLocal(itemLocal);
			currentGenerator.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getUType", new Class[0]);
			currentGenerator.invokeInstanceMethod(ClassLiteral<UType>.Value, "toString", new Class[0]);
			currentGenerator.push(" to xs:integer");
			currentGenerator.concatenateStrings(3);
			currentGenerator.push("XPTY0004");
			currentGenerator.push(integerRangeTest.getLocation().getSystemId());
			currentGenerator.push(integerRangeTest.getLocation().getLineNumber());
			currentGenerator.push(true);
			currentGenerator.invokeStaticMethod(ClassLiteral<Callback>.Value, "makeXPathException", new Class[5]
			{
				ClassLiteral<string>.Value,
				ClassLiteral<string>.Value,
				ClassLiteral<string>.Value,
				Integer.TYPE,
				Boolean.TYPE
			});
			currentGenerator.throwException();
			currentMethod.placeLabel(numericInstanceLabel);
			currentGenerator.loadLocal(itemLocal);
			currentGenerator.checkClass(ClassLiteral<NumericValue>.Value);
			currentGenerator.storeLocal(numericValueLocal);
			currentMethod.placeLabel(checkWholeNumberLabel);
			// This cast requires the static item type to be atomic. For subtypes of xs:integer no
			// whole-number test is emitted.
			if (!Type.isSubType((AtomicType)value.getItemType(), BuiltInAtomicType.INTEGER))
			{
				// A numeric item that is not a whole number, for example 2.5, is skipped rather
				// than rejected with an error, and the loop continues with the next item.
				currentGenerator.loadLocal(numericValueLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<NumericValue>.Value, "isWholeNumber", new Class[0]);
				currentGenerator.ifFalse(loopLabel);
			}
			// Compares the item with min. ifZCmp tests the compareTo result against zero, and when
			// its branch is not taken the item fails and the loop continues.
			currentGenerator.loadLocal(numericValueLocal);
			currentGenerator.loadLocal(minLocal);
			currentGenerator.invokeInstanceMethod(ClassLiteral<NumericValue>.Value, "compareTo", new Class[1] { ClassLiteral<object>.Value });
			LabelInfo geMinLabel = currentMethod.newLabel("IRTgeMin");
			currentGenerator.ifZCmp(156, geMinLabel.label());
			currentGenerator.goTo(loopLabel);
			currentMethod.placeLabel(geMinLabel);
			currentGenerator.loadLocal(numericValueLocal);
			// The upper bound is obtained by compiling max again here, so that expression is
			// evaluated at this point for each item that passed the minimum.
			compiler.compileToItem(max);
			currentGenerator.invokeInstanceMethod(ClassLiteral<NumericValue>.Value, "compareTo", new Class[1] { ClassLiteral<object>.Value });
			LabelInfo leMaxLabel = currentMethod.newLabel("IRTleMax");
			currentGenerator.ifZCmp(158, leMaxLabel.label());
			currentGenerator.goTo(loopLabel);
			currentMethod.placeLabel(leMaxLabel);
			// One qualifying item is enough: true is pushed and control jumps past the false path.
			currentGenerator.push(true);
			currentGenerator.goTo(doneLabel);
			currentGenerator.goTo(loopLabel);
			currentMethod.placeLabel(falseLabel);
			currentGenerator.pop();
			currentGenerator.push(false);
			// Both paths arrive here with a single boolean on the stack, and the allocated locals
			// are released.
			currentMethod.placeLabel(doneLabel);
			currentMethod.releaseLocal(numericValueLocal);
			currentMethod.releaseLocal(converterLocal);
			currentMethod.releaseLocal(minLocal);
			currentMethod.releaseLocal(maxLocal);
			currentMethod.releaseLocal(converterLocal);
			currentMethod.releaseLocal(itemLocal);
		}
	}
}
