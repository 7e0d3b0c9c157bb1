/*
 * Emits code that converts an integer cast operand into an UntypedAtomicValue. compileToPrimitive
 * produces the string form the same way as the integer-to-string compiler. When empty input is
 * allowed, it accepts only an UnwindAndJump handler. compileToItem allocates the result object
 * first and builds the string on top of its two references. It then calls the constructor and
 * records those references in the handler's unwind stack, so an empty operand can jump out past
 * them to a null result.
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
	public class IntegerToUntypedAtomicCompiler : ConverterCompiler
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntegerToUntypedAtomicCompiler()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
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
			visitAnnotation(compiler, "IntegerToUntypedAtomicConverter-Primitive");
			// When the operand may be empty, any handler other than UnwindAndJump throws
			// IllegalArgumentException; compileToItem's empty-allowed branch passes one.
			if (num != 0 && !(onEmpty is OnEmpty.UnwindAndJump))
			{
				throw new IllegalArgumentException();
			}
			LabelInfo labelInfo3 = currentMethod.newLabel("end");
			LabelInfo labelInfo2 = currentMethod.newLabel("notNullIntToUntyped");
			// The long path calls Long.toString(long) directly; larger integers take the
			// IntegerValue item path below.
			if (compiler.isInRangeForLong(baseExpression))
			{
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
					// ifNonNull consumes the reference, so a copy is kept for the conversion
					// below; a null (empty) item is handed to onEmpty.
					currentGenerator.dup();
					currentGenerator.ifNonNull(labelInfo2.label());
					ExpressionCompiler.handleEmptyStringResult(onEmpty, currentGenerator, currentMethod, labelInfo3);
					currentMethod.placeLabel(labelInfo2);
				}
				currentGenerator.checkClass(ClassLiteral<IntegerValue>.Value);
				// A String request gets getStringValue; any other required class gets
				// getStringValueCS.
				if (requiredClass == ClassLiteral<string>.Value)
				{
					currentGenerator.invokeInstanceMethod(ClassLiteral<IntegerValue>.Value, "getStringValue", new Class[0]);
				}
				else
				{
					currentGenerator.invokeInstanceMethod(ClassLiteral<IntegerValue>.Value, "getStringValueCS", new Class[0]);
				}
			}
			// The end label is reached by fallthrough from either path, or by a jump from the
			// empty handling.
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
			visitAnnotation(compiler, "IntegerToUntypedAtomicConverter-Item");
			// The uninitialized object and its duplicate sit below the string that
			// compileToPrimitive produces. The constructor consumes one reference, and the other
			// remains as the result item.
			currentGenerator.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<UntypedAtomicValue>.Value));
			currentGenerator.dup();
			if (num != 0)
			{
				LabelInfo labelInfo = currentMethod.newLabel("returnEmpty");
				// One entry is pushed per reference already on the operand stack (the new object
				// and its dup), so the handler knows what lies below the jump point.
				java.util.Stack stack = new java.util.Stack();
				stack.push(ClassLiteral<UntypedAtomicValue>.Value);
				stack.push(ClassLiteral<UntypedAtomicValue>.Value);
				OnEmpty.UnwindAndJump unwindAndJump = new OnEmpty.UnwindAndJump(stack, labelInfo);
				LabelInfo labelInfo2 = currentMethod.newLabel("end");
				// Passing the UnwindAndJump here satisfies the handler check in compileToPrimitive
				// for empty-capable casts.
				compileToPrimitive(compiler, castExpression, ClassLiteral<CharSequence>.Value, unwindAndJump);
				currentGenerator.invokeConstructor(ClassLiteral<UntypedAtomicValue>.Value, new Class[1]
				{
					ClassLiteral<CharSequence>.Value
				});
				// Both entries are popped once the constructor call has been emitted, which
				// returns the handler's unwind stack to empty.
				unwindAndJump.getUnwindStack().pop();
				unwindAndJump.getUnwindStack().pop();
				currentGenerator.goTo(labelInfo2);
				currentMethod.placeLabel(labelInfo);
				// At returnEmpty, null is pushed as the item result for empty input; the non-empty
				// path jumps past it to end.
				currentGenerator.pushNull();
				currentMethod.placeLabel(labelInfo2);
			}
			else
			{
				// Here cardinality excludes empty, so no unwind bookkeeping is built and
				// RETURN_EMPTY_SEQUENCE is passed instead.
				compileToPrimitive(compiler, castExpression, ClassLiteral<CharSequence>.Value, OnEmpty.RETURN_EMPTY_SEQUENCE);
				currentGenerator.invokeConstructor(ClassLiteral<UntypedAtomicValue>.Value, new Class[1]
				{
					ClassLiteral<CharSequence>.Value
				});
			}
		}
	}
}
