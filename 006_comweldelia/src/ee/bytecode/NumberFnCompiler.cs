/*
 * Generates JVM bytecode for a one-argument number conversion function and for a two-operand or
 * expression. For the function, a shared helper first tries to compile the argument as a primitive
 * double, choosing a path by the argument's primitive type code. The double-result entry point
 * falls back to the base compiler when that helper declines. The item-result entry point instead
 * either wraps the double in a DoubleValue or emits run-time instance tests on the evaluated item.
 * The or compiler emits short-circuit code, so the right operand runs only when the left one does
 * not settle the result.
 */
using System;

using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.@type;
using net.sf.saxon.value;
using org.objectweb.asm;
using Type = org.objectweb.asm.Type;

namespace com.weldelia.ee.bytecode

{
	public class NumberFnCompiler : ToItemCompiler
	{
		/// <summary>
		/// Returns false when the argument's type code matches no case, and then emits no
		/// conversion code, so callers must emit their own fallback. On success the double sits on
		/// the stack at fin. Argument code given the naan handler jumps to returnNaN when its input
		/// is empty, and that label pushes the constant below instead, so both arms meet at fin
		/// with one double.
		/// </summary>
		private bool compileFromPrimitive(CompilerService compiler, Expression arg0)
		{
			Generator generator = (Generator) compiler.getCurrentGenerator();
			GeneratedMethodInfo method = compiler.getCurrentMethod();
			int itemType = arg0.getItemType().getPrimitiveType();
			bool allowEmpty = net.sf.saxon.value.Cardinality.allowsZero(arg0.getCardinality());
			ExpressionCompiler.visitAnnotation(compiler, "NumberFn");
			LabelInfo fin = method.newLabel("exit");
			LabelInfo returnNaN = method.newLabel("returnNaN");
			OnEmpty.UnwindAndJump naan = new OnEmpty.UnwindAndJump(returnNaN);
			bool success = true;
			// The boolean path is used only when the argument cannot be empty, since it passes no
			// empty handler. The boolean is compiled as an int and widened, so true becomes 1 and
			// then 1.0.
			if (itemType == 514 & !allowEmpty)
			{
				compiler.compileToBoolean(arg0);
				generator.cast(Type.INT_TYPE, Type.DOUBLE_TYPE);
			}
			else
			{
				if (itemType == 517)
				{
					compiler.compileToPrimitive(arg0, java.lang.Double.TYPE, naan);
				}
				else if (itemType == 516)
				{
					compiler.compileToPrimitive(arg0, java.lang.Float.TYPE, naan);
					generator.cast(Type.FLOAT_TYPE, Type.DOUBLE_TYPE);
				}
				else if (itemType == 533 && compiler.isInRangeForLong(arg0))
				{
					// A value with this type code that fails isInRangeForLong skips this case,
					// matches none of the later ones, and ends in the fallback.
					compiler.compileToPrimitive(arg0, java.lang.Long.TYPE, naan);
					generator.cast(Type.LONG_TYPE, Type.DOUBLE_TYPE);
				}
				else if (itemType == 513 | itemType == 631)
				{
					compiler.compileToPrimitive(arg0, typeof(java.lang.CharSequence), naan);
					StringToDouble conv = compiler.getConfiguration().getConversionRules().getStringToDoubleConverter();
					ExpressionCompiler.allocateStatic(compiler, conv);
					// Swaps the converter below the character sequence so the stack matches the
					// parameter order (StringToDouble, CharSequence) of stringToNumberOrNaN.
					generator.swap();
					generator.invokeStaticMethod(typeof(Callback), "stringToNumberOrNaN", new java.lang.Class[] { typeof(StringToDouble), typeof(java.lang.CharSequence) });
				}
				else
				{
					success = false;
				}
			}
			if (success)
			{
				// Jumps over the returnNaN block so a normal result is not followed by a second
				// pushed value.
				generator.goTo(fin);
				method.placeLabel(returnNaN);
				generator.push(BitConverter.Int64BitsToDouble(9221120237041090560L));
				method.placeLabel(fin);
			}
			return success;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NumberFnCompiler()
		{

		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
		{
			// Only a primitive double result is supported; asking for any other class throws.
			if ((object)requiredClass != (object)java.lang.Double.TYPE)
			{
				throw new java.lang.IllegalArgumentException();
			}
			
			ExpressionCompiler.visitAnnotation(compiler, "NumberFn-Dbl");
			SystemFunctionCall call = (SystemFunctionCall) expression;
			bool success = compileFromPrimitive(compiler, call.getArg(0));
			if (!success)
			{
				// Reached only when compileFromPrimitive emitted no conversion, so the base
				// compiler generates the whole expression.
				base.compileToPrimitive(compiler, expression, requiredClass, onEmpty);
			}
			
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			Generator generator = (Generator) compiler.getCurrentGenerator();
			GeneratedMethodInfo method = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "NumberFn-Item");
			SystemFunctionCall call = (SystemFunctionCall) expression;
			Expression arg0 = call.getArg(0);
			bool success = compileFromPrimitive(compiler, arg0);
			if (success)
			{
				// Boxes the double left at fin into a DoubleValue, so the item path reuses all the
				// primitive cases.
				generator.invokeStaticMethod(typeof(DoubleValue), "makeDoubleValue", new java.lang.Class[] { java.lang.Double.TYPE });
			}
			else
			{
				LabelInfo fin = method.newLabel("numberFnReturn");
				
				compiler.compileToItem(arg0);
				// The item is kept in a local because every run-time test below reloads it.
				int itemVar = method.allocateLocal(typeof(Item));
				generator.storeLocal(itemVar);
				// When the argument may be empty, a null item yields the NaN field at once and
				// skips all the type tests.
				if (net.sf.saxon.value.Cardinality.allowsZero(arg0.getCardinality()))
				{
					LabelInfo nonNull = method.newLabel("nonNull");
					generator.loadLocal(itemVar);
					generator.ifNonNull(nonNull.label());
					generator.getStaticField(typeof(DoubleValue), "NaN", typeof(DoubleValue));
					generator.goTo(fin);
					method.placeLabel(nonNull);
				}
				ItemType argType = arg0.getItemType();
				
				LabelInfo nonBoolean;
				// Each test is emitted only when the type hierarchy reports a relationship other
				// than code 4 between the static type and the target. A matching test pushes a
				// DoubleValue and jumps to fin, and a failing one falls through to the next test.
				if (th.relationship(argType, BuiltInAtomicType.BOOLEAN) != 4)
				{
					nonBoolean = method.newLabel("nonBoolean");
					generator.loadLocal(itemVar);
					generator.ifNotInstance(typeof(BooleanValue), nonBoolean);
					generator.newInstance(typeof(DoubleValue));
					generator.dup();
					generator.loadLocal(itemVar);
					generator.checkClass(typeof(BooleanValue));
					generator.invokeInstanceMethod(typeof(BooleanValue), "getBooleanValue", new java.lang.Class[0]);
					// Widens the int from getBooleanValue before the DoubleValue constructor, so
					// false becomes 0.0.
					generator.cast(Type.INT_TYPE, Type.DOUBLE_TYPE);
					generator.invokeConstructor(typeof(DoubleValue), new java.lang.Class[] { java.lang.Double.TYPE });
					generator.goTo(fin);
					method.placeLabel(nonBoolean);
				}
				if (th.relationship(argType, BuiltInAtomicType.DOUBLE) != 4)
				{
					nonBoolean = method.newLabel("nonDouble");
					generator.loadLocal(itemVar);
					generator.ifNotInstance(typeof(DoubleValue), nonBoolean);
					generator.loadLocal(itemVar);
					generator.goTo(fin);
					method.placeLabel(nonBoolean);
				}
				// Any other numeric item is converted through getDoubleValue, so an integer 3
				// becomes 3.0.
				if (th.relationship(argType, NumericType.getInstance()) != 4)
				{
					nonBoolean = method.newLabel("nonNumeric");
					generator.loadLocal(itemVar);
					generator.ifNotInstance(typeof(NumericValue), nonBoolean);
					generator.newInstance(typeof(DoubleValue));
					generator.dup();
					generator.loadLocal(itemVar);
					generator.checkClass(typeof(NumericValue));
					generator.invokeInstanceMethod(typeof(NumericValue), "getDoubleValue", new java.lang.Class[0]);
					generator.invokeConstructor(typeof(DoubleValue), new java.lang.Class[] { java.lang.Double.TYPE });
					generator.goTo(fin);
					method.placeLabel(nonBoolean);
				}
				// String and untyped atomic items are parsed, but AnyURIValue instances jump past
				// this block and end at the NaN field.
				if (th.relationship(argType, BuiltInAtomicType.STRING) != 4 | th.relationship(argType, BuiltInAtomicType.UNTYPED_ATOMIC) != 4)
				{
					nonBoolean = method.newLabel("nonString");
					generator.loadLocal(itemVar);
					generator.ifNotInstance(typeof(StringValue), nonBoolean);
					generator.loadLocal(itemVar);
					generator.ifInstance(typeof(AnyURIValue), nonBoolean);
					var converter = BuiltInAtomicType.DOUBLE.getStringConverter(compiler.getConfiguration().getConversionRules());
					ExpressionCompiler.allocateStatic(compiler, converter);
					generator.loadLocal(itemVar);
					generator.checkClass(typeof(AtomicValue));
					generator.invokeInstanceMethod(typeof(Converter), "convert", new java.lang.Class[] { typeof(AtomicValue) });
					// Duplicates the result so it can be tested and still kept; a
					// ValidationFailure is popped and replaced by the NaN field.
					generator.dup();
					LabelInfo passed = method.newLabel("notFailure");
					generator.ifNotInstance(typeof(ValidationFailure), passed);
					generator.pop();
					generator.getStaticField(typeof(DoubleValue), "NaN", typeof(DoubleValue));
					generator.goTo(fin);
					method.placeLabel(passed);
					generator.checkClass(typeof(DoubleValue));
					generator.goTo(fin);
					method.placeLabel(nonBoolean);
				}
				
				// Reached when no test matched, so the result is the NaN field.
				generator.getStaticField(typeof(DoubleValue), "NaN", typeof(DoubleValue));
				method.placeLabel(fin);
				// Released after fin, where every arm has joined and the item is no longer read.
				method.releaseLocal(itemVar);
			}
		}

	}
	
	
	public class OrExpressionCompiler
		: ToBooleanCompiler
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OrExpressionCompiler()
		{
			
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			Generator generator = (Generator) compiler.getCurrentGenerator();
			GeneratedMethodInfo method = compiler.getCurrentMethod();
			Expression lhs = ((OrExpression) expression).getLhsExpression();
			// The left operand's int result is consumed by the ifZCmp branch below.
			compiler.compileToBoolean(lhs);
			LabelInfo op1Lab = method.newLabel("op1Lab");
			LabelInfo endOr = method.newLabel("endOr");
			// When the branch is not taken, true is pushed and the right operand is skipped. When
			// the branch is taken, only the right operand's result reaches endOr, so every path
			// leaves one boolean on the stack.
			generator.ifZCmp(153, op1Lab.label());
			generator.push(true);
			generator.goTo(endOr);
			method.placeLabel(op1Lab);
			Expression rhs = ((OrExpression) expression).getRhsExpression();
			compiler.compileToBoolean(rhs);
			method.placeLabel(endOr);
		}

	}
}
