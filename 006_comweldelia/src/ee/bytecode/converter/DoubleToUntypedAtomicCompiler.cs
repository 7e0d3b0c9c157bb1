/*
 * Emits bytecode that turns a double cast operand into an untyped atomic value, either as a
 * primitive string-like result or as an UntypedAtomicValue item. compileToPrimitive compiles the
 * operand to a primitive double and formats it with DoubleValue.doubleToString. It converts that
 * text to String only when String is the required class. compileToItem allocates the
 * UntypedAtomicValue first, then reuses compileToPrimitive to produce the constructor argument.
 * When the cast allows an empty result, the empty case must go through UnwindAndJump, and the item
 * path then yields null.
 */
using static com.weldelia.ee.bytecode.ExpressionCompiler;
using java.lang;
using net.sf.saxon.expr;
using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
using OnEmpty = com.weldelia.ee.bytecode.util.OnEmpty;

namespace com.weldelia.ee.bytecode.converter
{

using Generator = com.weldelia.ee.bytecode.util.Generator;
using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
using AtomicType = net.sf.saxon.type.AtomicType;
using ConversionResult = net.sf.saxon.type.ConversionResult;
using DoubleValue = net.sf.saxon.value.DoubleValue;
using UntypedAtomicValue = net.sf.saxon.value.UntypedAtomicValue;
using Type = org.objectweb.asm.Type;

	/// <summary>
	/// Convert a double to an untyped atomic value
	/// </summary>
	public class DoubleToUntypedAtomicCompiler : ConverterCompiler
	{

		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
		{
			CastExpression convertor = (CastExpression) expression;
			Expression sourceEx = convertor.getBaseExpression();
			AtomicType targetType = convertor.getTargetType();
			net.sf.saxon.type.Converter converter = convertor.getConverter();
			Generator emitter = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			net.sf.saxon.type.TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			AtomicType sourceType = (AtomicType) sourceEx.getItemType();
			bool over = net.sf.saxon.value.Cardinality.allowsZero(convertor.getCardinality());

			visitAnnotation(compiler, "DoubleToUntypedAtomicConverter-Primitive");

			// An operand that may be empty needs a jump target for that case, so any other OnEmpty
			// choice fails at compile time with IllegalArgumentException.
			if (over && !(onEmpty is OnEmpty.UnwindAndJump))
			{
				throw new IllegalArgumentException();
			}

			// On the normal path this leaves one double on the operand stack, which doubleToString
			// then consumes.
			compiler.compileToPrimitive(sourceEx, Double.TYPE, onEmpty);

			emitter.invokeStaticMethod(ikvm.@internal.ClassLiteral<DoubleValue>.Value, "doubleToString", new Class[]{Double.TYPE});

			// For any other required class, the CharSequence result stays as it is, which is what
			// compileToItem relies on.
			if (requiredClass == ikvm.@internal.ClassLiteral<String>.Value)
			{
				emitter.invokeInstanceMethod(ikvm.@internal.ClassLiteral<CharSequence>.Value, "toString", new Class[0]);
			}
		}

		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			CastExpression convertor = (CastExpression) expression;
			Expression sourceEx = convertor.getBaseExpression();
			AtomicType targetType = convertor.getTargetType();
			net.sf.saxon.type.Converter converter = convertor.getConverter();
			Generator emitter = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			net.sf.saxon.type.TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			AtomicType sourceType = (AtomicType) sourceEx.getItemType();
			bool over = net.sf.saxon.value.Cardinality.allowsZero(convertor.getCardinality());

			visitAnnotation(compiler, "DoubleToUntypedAtomicConverter-Item");

			// The object and its duplicate are pushed before the argument because the constructor
			// consumes one reference plus the argument, leaving the other as the result.
			emitter.newInstance(Type.getType(ikvm.@internal.ClassLiteral<UntypedAtomicValue>.Value));
			emitter.dup();

			if (over)
			{
				LabelInfo returnEmpty = methodInfo.newLabel("returnEmpty");
				// The two entries record the two uninitialized references now on the stack, so an
				// empty operand can discard them before jumping to returnEmpty.
				global::java.util.Stack unwindStack = new global::java.util.Stack();
				unwindStack.push(ikvm.@internal.ClassLiteral<UntypedAtomicValue>.Value);
				unwindStack.push(ikvm.@internal.ClassLiteral<UntypedAtomicValue>.Value);
				OnEmpty.UnwindAndJump ump = new OnEmpty.UnwindAndJump(unwindStack, returnEmpty);
				LabelInfo end = methodInfo.newLabel("end");

				compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<CharSequence>.Value, ump);

				emitter.invokeConstructor(ikvm.@internal.ClassLiteral<UntypedAtomicValue>.Value, new Class[]{ikvm.@internal.ClassLiteral<CharSequence>.Value});
				// After the constructor runs, those references are no longer pending, so both
				// entries are removed to match the real stack.
				ump.getUnwindStack().pop();
				ump.getUnwindStack().pop();
				emitter.goTo(end);

				// An empty operand arrives here with the stack unwound and yields null instead of
				// an item. Both paths reach end with one reference on the stack.
				methodInfo.placeLabel(returnEmpty);
				emitter.pushNull();
				methodInfo.placeLabel(end);

			}
			else
			{
				// The cardinality excludes empty here, so OnEmpty.flr is passed and no labels or
				// unwind entries are needed.
				compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<CharSequence>.Value, OnEmpty.flr);
				emitter.invokeConstructor(ikvm.@internal.ClassLiteral<UntypedAtomicValue>.Value, new Class[]{ikvm.@internal.ClassLiteral<CharSequence>.Value});
			}
		}

		public DoubleToUntypedAtomicCompiler() : base()
		{
		}
	}
}
