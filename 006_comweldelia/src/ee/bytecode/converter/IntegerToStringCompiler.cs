/*
 * Emits code that turns an integer-valued cast operand into its string form. compileToItem asks
 * compileToPrimitive for a CharSequence and wraps it with StringValue.makeStringValue.
 * compileToPrimitive uses one of two paths. If the operand fits in a long, it is compiled as a
 * primitive long and passed to Long.toString. Otherwise the operand is compiled as an item,
 * optionally tested for null, cast to IntegerValue and asked for its string value. The labels each
 * method creates are placed after its emitted code, so empty-input jumps land at the end.
 */
using static com.weldelia.ee.bytecode.ExpressionCompiler;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode.converter
{

	
	public class IntegerToStringCompiler : ConverterCompiler
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegerToStringCompiler()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
		{
			CastExpression castExpression = (CastExpression)expression;
			Expression baseExpression = castExpression.getBaseExpression();
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			// num is 1 when the cast's cardinality permits an empty sequence; only the item path
			// below reads it.
			int num = Cardinality.allowsZero(castExpression.getCardinality()) ? 1 : 0;
			visitAnnotation(compiler, "IntegerToStringConverter-Primitive");
			LabelInfo labelInfo3 = currentMethod.newLabel("end");
			LabelInfo labelInfo2 = currentMethod.newLabel("notNullIntToStr");
			if (compiler.isInRangeForLong(baseExpression))
			{
				// onEmpty is forwarded, so an empty operand on the long path is handled by the
				// base expression's own compilation.
				compiler.compileToPrimitive(baseExpression, Long.TYPE, onEmpty);
				currentGenerator.invokeStaticMethod(ClassLiteral<Long>.Value, "toString", new Class[1]
				{
					Long.TYPE
				});
			}
			else
			{
				compiler.compileToItem(baseExpression);
				if (num != 0)
				{
					currentGenerator.dup();
					currentGenerator.ifNonNull(labelInfo2.label());
					// A null item stands for empty input and goes to onEmpty with the end label; a
					// non-null item continues at notNullIntToStr.
					ExpressionCompiler.handleEmptyStringResult(onEmpty, currentGenerator, currentMethod, labelInfo3);
					currentMethod.placeLabel(labelInfo2);
				}
				// The checked cast gives the verifier an IntegerValue receiver for the instance
				// call that follows.
				currentGenerator.checkClass(ClassLiteral<IntegerValue>.Value);
				// Only an exact String request uses getStringValue; any other class, such as the
				// CharSequence that compileToItem asks for, uses getStringValueCS.
				if (requiredClass == ClassLiteral<string>.Value)
				{
					currentGenerator.invokeInstanceMethod(ClassLiteral<IntegerValue>.Value, "getStringValue", new Class[0]);
				}
				else
				{
					currentGenerator.invokeInstanceMethod(ClassLiteral<IntegerValue>.Value, "getStringValueCS", new Class[0]);
				}
			}
			currentMethod.placeLabel(labelInfo3);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			CastExpression castExpression = (CastExpression)expression;
			Expression baseExpression = castExpression.getBaseExpression();
			AtomicType targetType = castExpression.getTargetType();
			Converter converter = castExpression.getConverter();
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			AtomicType itemType = (AtomicType)baseExpression.getItemType();
			int num = Cardinality.allowsZero(castExpression.getCardinality()) ? 1 : 0;
			visitAnnotation(compiler, "IntegerToStringConverter-Item");
			if (num != 0)
			{
				LabelInfo labelInfo = currentMethod.newLabel("returnEmpty");
				LabelInfo labelInfo2 = currentMethod.newLabel("end");
				// Nothing has been pushed yet in this method, so the handler is built with only
				// its jump target, unlike the two-entry stack in the untyped-atomic compiler.
				compileToPrimitive(compiler, castExpression, ClassLiteral<CharSequence>.Value, new OnEmpty.UnwindAndJump(labelInfo));
				currentGenerator.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue", new Class[1]
				{
					ClassLiteral<CharSequence>.Value
				});
				currentGenerator.goTo(labelInfo2);
				currentMethod.placeLabel(labelInfo);
				// Null on the operand stack is the item-level result for the empty case; the
				// normal path skips it with the jump to end.
				currentGenerator.pushNull();
				currentMethod.placeLabel(labelInfo2);
			}
			else
			{
				compileToPrimitive(compiler, castExpression, ClassLiteral<CharSequence>.Value, OnEmpty.RETURN_EMPTY_SEQUENCE);
				currentGenerator.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue", new Class[1]
				{
					ClassLiteral<CharSequence>.Value
				});
			}
		}
	}
}
