/*
 * Compiles a cast from an integer expression to a double, either as a primitive double left on the
 * operand stack or as a boxed DoubleValue item. compileToItem allocates the DoubleValue and then
 * calls compileToPrimitive to produce the constructor argument. When the cast may see an empty
 * sequence, compileToItem passes an UnwindAndJump whose target label turns the empty case into a
 * null result. compileToPrimitive picks a long-based path or an IntegerValue-based path depending
 * on whether the argument is known to fit in a long.
 */
#pragma warning disable 1591
namespace com.weldelia.ee.bytecode.converter
{
	public class IntegerToDoubleCompiler : global::com.weldelia.ee.bytecode.converter.ConverterCompiler
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(20)]
		public IntegerToDoubleCompiler() : base()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 8, 103, 103, 103, 103, 103, 103,
		108, 108, 108, 107, 108, 139, 105, 110, 154, 103, 111, 191, 3 })]
		public override void compileToPrimitive(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression, global::java.lang.Class requiredClass, global::com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
		{
			// This throws ClassCastException if the expression is not a CastExpression; both
			// methods unpack it the same way.
			global::net.sf.saxon.expr.CastExpression castExpr = ((global::net.sf.saxon.expr.CastExpression)(global::net.sf.saxon.expr.Expression)expression);
			global::net.sf.saxon.expr.Expression argument = castExpr.getBaseExpression();
			global::net.sf.saxon.type.AtomicType targetType = castExpr.getTargetType();
			global::net.sf.saxon.type.Converter converter = castExpr.getConverter();
			global::com.weldelia.ee.bytecode.util.Generator generator = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methXYZ = compiler.getCurrentMethod();
			global::net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			global::net.sf.saxon.type.AtomicType sourceType = ((global::net.sf.saxon.type.AtomicType)argument.getItemType());
			// True when the cast's cardinality admits an empty sequence. This drives both the
			// precondition below and whether an empty test is emitted.
			bool allowsEmpty = global::net.sf.saxon.value.Cardinality.allowsZero(castExpr.getCardinality());
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "IntegerToDoubleConverter-Primitive");
			// When empty is possible, the caller must pass an UnwindAndJump so the generated code
			// has a place to go on empty input. compileToItem builds one for exactly this case.
			if (allowsEmpty && !(onEmpty is global::com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump))
			{
				throw new global::java.lang.IllegalArgumentException();
			}
			// Fast path: the argument is known to fit in a long, so it is compiled as a primitive
			// long and then converted. For example, the integer 3 becomes 3L and then 3.0.
			if (compiler.isInRangeForLong(argument))
			{
				compiler.compileToPrimitive(argument, global::java.lang.@Long.TYPE, onEmpty);
				global::org.objectweb.asm.Type typeX = global::org.objectweb.asm.Type.LONG_TYPE;
				global::org.objectweb.asm.Type typeX_1 = global::org.objectweb.asm.Type.DOUBLE_TYPE;
				generator.cast(typeX, typeX_1);
			}
			else
			{
				// General path: the argument is left on the operand stack as an item object rather
				// than a primitive.
				compiler.compileToItem(argument);
				if (allowsEmpty)
				{
					// The empty test is emitted before checkClass, so an empty result is diverted
					// according to onEmpty instead of reaching the class check and the method
					// call.
					generateEmptyItemTest(generator, methXYZ, onEmpty);
				}
				// The class check and the getDoubleValue call leave a primitive double on the
				// stack, the same result as the fast path.
				generator.checkClass(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.IntegerValue>.Value);
				generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.IntegerValue>.Value, "getDoubleValue", new global::java.lang.@Class[]{});
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 165, 103, 103, 103, 103, 103, 103,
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
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "IntegerToDoubleConverter-Item");
			// new followed by dup leaves two references to the uninitialised DoubleValue. The
			// constructor call consumes one and the other remains as the item result.
			generator.newInstance(global::org.objectweb.asm.Type.getType(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.DoubleValue>.Value));
			generator.dup();
			if (allowsEmpty)
			{
				global::com.weldelia.ee.bytecode.util.LabelInfo returnEmpty = methXYZ.newLabel("returnEmpty");
				// The two pushed entries mirror the two DoubleValue references lying under the
				// argument on the operand stack. The UnwindAndJump then describes what is on the
				// stack when a jump to returnEmpty is taken.
				global::java.util.Stack unwindStack = new java.util.Stack();
				unwindStack.push(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.DoubleValue>.Value);
				unwindStack.push(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.DoubleValue>.Value);
				global::com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump output = new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(unwindStack, returnEmpty);
				global::com.weldelia.ee.bytecode.util.LabelInfo end = methXYZ.newLabel("end");
				// The primitive double produced here becomes the constructor argument for the
				// references pushed above.
				compileToPrimitive(compiler, expression, global::java.lang.@Double.TYPE, output);
				generator.invokeConstructor(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.DoubleValue>.Value, new global::java.lang.@Class[]{global::java.lang.@Double.TYPE});
				// Once the constructor has run, this cast's code takes no further jump to
				// returnEmpty, so both entries are removed again.
				output.getUnwindStack().pop();
				output.getUnwindStack().pop();
				// The non-empty path skips the null push. Both paths meet at end with exactly one
				// reference on the stack.
				generator.goTo(end);
				methXYZ.placeLabel(returnEmpty);
				// On empty input the result is null rather than a DoubleValue.
				generator.pushNull();
				methXYZ.placeLabel(end);
			}
			else
			{
				// Empty cannot occur here, so compileToPrimitive's precondition holds with
				// OnEmpty.flr.
				compileToPrimitive(compiler, expression, global::java.lang.@Double.TYPE, global::com.weldelia.ee.bytecode.util.OnEmpty.flr);
				generator.invokeConstructor(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.DoubleValue>.Value, new global::java.lang.@Class[]{global::java.lang.@Double.TYPE});
			}
		}
	}
}
