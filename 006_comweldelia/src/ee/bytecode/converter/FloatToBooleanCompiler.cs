/*
 * Emits bytecode that casts a float operand to boolean, giving false for zero and NaN and true for
 * every other value. compileToPrimitive evaluates the operand as a primitive float and branches so
 * that a primitive boolean is left on the stack. compileToItem calls it and wraps that boolean
 * with BooleanValue.get. When the cast allows an empty result, the empty case must use
 * UnwindAndJump, and compileToItem then produces null for it.
 */
using static com.weldelia.ee.bytecode.ExpressionCompiler;
using java.lang;
using net.sf.saxon.expr;
using BooleanValue = net.sf.saxon.value.BooleanValue;
using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
using Label = org.objectweb.asm.Label;
using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
using OnEmpty = com.weldelia.ee.bytecode.util.OnEmpty;
using Opcodes = org.objectweb.asm.Opcodes;
using Type = org.objectweb.asm.Type;

namespace com.weldelia.ee.bytecode.converter
{

using Generator = com.weldelia.ee.bytecode.util.Generator;
using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
using AtomicType = net.sf.saxon.type.AtomicType;
using ConversionResult = net.sf.saxon.type.ConversionResult;

	/// <summary>
	///  This class implements a converter from float to boolean: true if the float is not NaN or zero.
	/// </summary>
	public class FloatToBooleanCompiler : ConverterCompiler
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

			visitAnnotation(compiler, "FloatToBooleanConverter-Primitive");

			// An operand that may be empty needs a jump target for that case, so other OnEmpty
			// choices fail with IllegalArgumentException.
			if (over && !(onEmpty is OnEmpty.UnwindAndJump))
			{
				throw new IllegalArgumentException();
			}

			compiler.compileToPrimitive(sourceEx, Float.TYPE, onEmpty);

			LabelInfo checkForNaN = methodInfo.newLabel("checkForNaN");
			LabelInfo isTrue_cast = methodInfo.newLabel("isTrue_cast");
			LabelInfo castEnd = methodInfo.newLabel("castEnd");

			// The comparison against 0.0f consumes the duplicate, which keeps the original float
			// for the NaN test.
			emitter.dup();
			emitter.push(0.0f);
			// NaN compares as unequal, so it also reaches checkForNaN. Equal values, including
			// -0.0f, fall through, drop the original float and yield false.
			emitter.ifCmp(Type.FLOAT_TYPE, Opcodes.IFNE, checkForNaN.label());
			emitter.pop();
			emitter.push(false);
			emitter.goTo(castEnd);

			methodInfo.placeLabel(checkForNaN);
			// isNaN consumes the kept float. For 2.5f it returns false, so ifFalse jumps to
			// isTrue_cast and true is pushed. For NaN it returns true, so false is pushed.
			emitter.invokeStaticMethod(ikvm.@internal.ClassLiteral<Float>.Value, "isNaN", new Class[]{Float.TYPE});
			emitter.ifFalse(isTrue_cast);
			emitter.push(false);
			emitter.goTo(castEnd);

			methodInfo.placeLabel(isTrue_cast);
			emitter.push(true);
			// Every path reaches castEnd with exactly one boolean in place of the float.
			methodInfo.placeLabel(castEnd);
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

			visitAnnotation(compiler, "FloatToBooleanConverter-Item");

			if (over)
			{
				LabelInfo returnEmpty = methodInfo.newLabel("returnEmpty");
				LabelInfo end = methodInfo.newLabel("end");

				// Nothing is pushed before the operand here, so the UnwindAndJump needs only the
				// label and no unwind stack.
				compileToPrimitive(compiler, expression, Float.TYPE, new OnEmpty.UnwindAndJump(returnEmpty));

				// BooleanValue.get turns the primitive boolean left by compileToPrimitive into the
				// item result.
				emitter.invokeStaticMethod(ikvm.@internal.ClassLiteral<BooleanValue>.Value, "get", new Class[]{Boolean.TYPE});
				emitter.goTo(end);

				// The empty path pushes null as the item result, and both paths join at end with
				// one reference on the stack.
				methodInfo.placeLabel(returnEmpty);
				emitter.pushNull();
				methodInfo.placeLabel(end);

			}
			else
			{
				// The cardinality excludes empty, so OnEmpty.flr is passed and no labels are
				// created.
				compileToPrimitive(compiler, expression, Float.TYPE, OnEmpty.flr);
				emitter.invokeStaticMethod(ikvm.@internal.ClassLiteral<BooleanValue>.Value, "get", new Class[]{Boolean.TYPE});
			}
		}

		public FloatToBooleanCompiler() : base()
		{
		}
	}
}
