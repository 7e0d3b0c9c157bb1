/*
 * Compiles a cast from an integer expression to a float, either as a primitive float or as a boxed
 * FloatValue item. compileToItem allocates the FloatValue and calls compileToPrimitive to produce
 * the float that the FloatValue(float) constructor takes. When the cast allows an empty sequence,
 * an UnwindAndJump routes the empty case to a label that yields null. compileToPrimitive reaches a
 * float either from a primitive long or from the IntegerValue's double value, depending on whether
 * the argument fits in a long.
 */
#pragma warning disable 1591
namespace com.weldelia.ee.bytecode.converter
{
	public class IntegerToFloatCompiler : global::com.weldelia.ee.bytecode.converter.ConverterCompiler
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(21)]
		public IntegerToFloatCompiler() : base()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 9, 103, 103, 103, 103, 103, 103,
		108, 108, 108, 107, 108, 139, 105, 110, 154, 103, 111, 127, 3, 184 })]
		public override void compileToPrimitive(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression, global::java.lang.Class requiredClass, global::com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
		{
			// Throws ClassCastException for anything other than a CastExpression.
			global::net.sf.saxon.expr.CastExpression castExpr = ((global::net.sf.saxon.expr.CastExpression)(global::net.sf.saxon.expr.Expression)expression);
			global::net.sf.saxon.expr.Expression argument = castExpr.getBaseExpression();
			global::net.sf.saxon.type.AtomicType targetType = castExpr.getTargetType();
			global::net.sf.saxon.type.Converter converter = castExpr.getConverter();
			global::com.weldelia.ee.bytecode.util.Generator generator = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methXYZ = compiler.getCurrentMethod();
			global::net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			global::net.sf.saxon.type.AtomicType sourceType = ((global::net.sf.saxon.type.AtomicType)argument.getItemType());
			// Whether the cast can see an empty sequence. This decides both the check below and
			// whether an empty test is emitted on the item path.
			bool allowsEmpty = global::net.sf.saxon.value.Cardinality.allowsZero(castExpr.getCardinality());
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "IntegerToFloatConverter-Primitive");
			// A caller allowing empty must supply an UnwindAndJump. Any other OnEmpty is rejected
			// before any code is generated.
			if (allowsEmpty && !(onEmpty is global::com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump))
			{
				throw new global::java.lang.IllegalArgumentException();
			}
			// When the argument fits in a long, it is compiled straight to a long and converted to
			// float. A float keeps 24 significant bits, so a long such as 16777217 cannot be held
			// exactly and comes out as 16777216.0.
			if (compiler.isInRangeForLong(argument))
			{
				compiler.compileToPrimitive(argument, global::java.lang.@Long.TYPE, onEmpty);
				global::org.objectweb.asm.Type typeX = global::org.objectweb.asm.Type.LONG_TYPE;
				global::org.objectweb.asm.Type typeX_1 = global::org.objectweb.asm.Type.FLOAT_TYPE;
				generator.cast(typeX, typeX_1);
			}
			else
			{
				// Integers outside the long range stay as item objects on the operand stack.
				compiler.compileToItem(argument);
				if (allowsEmpty)
				{
					// The empty test runs before the class check so that an empty item follows
					// onEmpty instead of reaching getDoubleValue.
					generateEmptyItemTest(generator, methXYZ, onEmpty);
				}
				generator.checkClass(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.IntegerValue>.Value);
				// There is no direct float accessor used here. The value is fetched as a double
				// and then narrowed, so it is rounded twice: first to double, then to float.
				generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.IntegerValue>.Value, "getDoubleValue", new global::java.lang.@Class[]{});
				global::org.objectweb.asm.Type typeX_2 = global::org.objectweb.asm.Type.DOUBLE_TYPE;
				global::org.objectweb.asm.Type typeX_3 = global::org.objectweb.asm.Type.FLOAT_TYPE;
				// After this, both paths leave a single primitive float on the stack.
				generator.cast(typeX_2, typeX_3);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 103, 103, 103, 103, 103, 103,
		108, 108, 109, 107, 116, 102, 103, 109, 103, 109, 109, 107, 109, 111, 127, 2, 109,
		109, 108, 104, 102, 104, 98, 114, 159, 2 })]
		public override void compileToItem(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			global::net.sf.saxon.expr.CastExpression castExpr = ((global::net.sf.saxon.expr.CastExpression)(global::net.sf.saxon.expr.Expression)expression);
			global::net.sf.saxon.expr.Expression argument = castExpr.getBaseExpression();
			global::net.sf.saxon.type.AtomicType targetType = castExpr.getTargetType();
			global::net.sf.saxon.type.Converter converter = castExpr.getConverter();
			global::com.weldelia.ee.bytecode.util.Generator generator = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methXYZ = compiler.getCurrentMethod();
			global::net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			global::net.sf.saxon.type.AtomicType sourceType = ((global::net.sf.saxon.type.AtomicType)argument.getItemType());
			bool allowsEmpty = global::net.sf.saxon.value.Cardinality.allowsZero(castExpr.getCardinality());
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "IntegerToFloatConverter-Item");
			// new plus dup gives two FloatValue references. The constructor consumes one and the
			// survivor is the item result.
			generator.newInstance(global::org.objectweb.asm.Type.getType(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.FloatValue>.Value));
			generator.dup();
			if (allowsEmpty)
			{
				global::com.weldelia.ee.bytecode.util.LabelInfo returnEmpty = methXYZ.newLabel("returnEmpty");
				// The unwind stack records the two FloatValue references sitting below the
				// argument, so the jump to returnEmpty is described with the operand stack as it
				// stands at that point.
				global::java.util.Stack unwindStack = new java.util.Stack();
				unwindStack.push(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.FloatValue>.Value);
				unwindStack.push(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.FloatValue>.Value);
				global::com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump output = new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(unwindStack, returnEmpty);
				global::com.weldelia.ee.bytecode.util.LabelInfo end = methXYZ.newLabel("end");
				// Produces the float that the FloatValue(float) constructor below expects.
				compileToPrimitive(compiler, expression, global::java.lang.@Long.TYPE, output);
				generator.invokeConstructor(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.FloatValue>.Value, new global::java.lang.@Class[]{global::java.lang.@Float.TYPE});
				// After the constructor call no jump to returnEmpty remains for this cast, so both
				// recorded entries are dropped.
				output.getUnwindStack().pop();
				output.getUnwindStack().pop();
				// The successful path bypasses the null push, so each path reaches end with one
				// reference.
				generator.goTo(end);
				methXYZ.placeLabel(returnEmpty);
				// An empty argument gives null in place of a FloatValue.
				generator.pushNull();
				methXYZ.placeLabel(end);
			}
			else
			{
				// Without a possible empty input, OnEmpty.flr passes compileToPrimitive's
				// precondition check.
				compileToPrimitive(compiler, expression, global::java.lang.@Long.TYPE, global::com.weldelia.ee.bytecode.util.OnEmpty.flr);
				generator.invokeConstructor(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.FloatValue>.Value, new global::java.lang.@Class[]{global::java.lang.@Float.TYPE});
			}
		}
	}
}
