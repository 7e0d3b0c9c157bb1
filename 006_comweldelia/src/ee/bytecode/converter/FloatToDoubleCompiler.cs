/*
 * Generates bytecode for an XPath cast from float to double. compileToPrimitive compiles the
 * cast's operand as a primitive float and widens it, leaving one double on the operand stack.
 * compileToItem wraps that double in a new DoubleValue, or leaves null when the operand is empty.
 * compileToItem goes through compileToPrimitive, so the empty-handling rule checked there covers
 * both paths. The class has no fields; all state sits in the CompilerService's current generator
 * and method.
 */
namespace com.weldelia.ee.bytecode.converter {
	using System;
	using System.Runtime.CompilerServices;
	
	using org.objectweb.asm;
	
	using Type = org.objectweb.asm.Type;
	
	using Configuration = net.sf.saxon.Configuration;
	
	using CastExpression = net.sf.saxon.expr.CastExpression;
	
	using Expression = net.sf.saxon.expr.Expression;
	
	using AtomicType = net.sf.saxon.type.AtomicType;
	
	using Cardinality = net.sf.saxon.value.Cardinality;
	
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	
	using Generator = com.weldelia.ee.bytecode.util.Generator;
	
	using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
	
	using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
	
	using OnEmpty = com.weldelia.ee.bytecode.util.OnEmpty;
	
	using UnwindAndJump = com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump;
	
	using ikvm.@internal;
	
	using IKVM.Attributes;
	
	using IKVM.Runtime;

	using Console = System.Console;
	using java.lang;
	
	/// <summary> Handle conversions from xs:float to xs:double</summary>
	public class FloatToDoubleCompiler:ConverterCompiler
	{
		
		[LineNumberTable((ushort) 20)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FloatToDoubleCompiler()
		{
		}
		
		[LineNumberTable(new byte[] { 10, 103, 103, 103, 103, 103, 103, 108, 108, 108, 107, 108, 139, 110, 152 }), ThrowsAttribute(new global::System.String[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void  compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
		{
			CastExpression cast = (CastExpression) expression;
			Expression subExpression = cast.getBaseExpression();
			AtomicType targetType = (AtomicType) cast.getTargetType();
			net.sf.saxon.type.Converter convert = cast.getConverter();
			Generator codeGen = compiler.getCurrentGenerator();
			GeneratedMethodInfo details = compiler.getCurrentMethod();
			net.sf.saxon.type.TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			AtomicType fromType = (AtomicType) subExpression.getItemType();
			bool toEmpty = Cardinality.allowsZero(cast.getCardinality());
			ExpressionCompiler.visitAnnotation(compiler, "FloatToDoubleConverter-Primitive");
			// A primitive stack slot cannot hold "no value". So when the cast's cardinality allows
			// an empty result, the caller must give an UnwindAndJump target for that case. Any
			// other OnEmpty makes compilation fail here with IllegalArgumentException.
			if (toEmpty && !(onEmpty is OnEmpty.UnwindAndJump))
			{
				throw new IllegalArgumentException();
			}
			compiler.compileToPrimitive(subExpression, java.lang.Float.TYPE, onEmpty);
			// Float-to-double widening is exact, and NaN and the infinities carry over too. For
			// example, 0.1f becomes 0.100000001490116119384765625, not 0.1.
			codeGen.cast(Type.FLOAT_TYPE, Type.DOUBLE_TYPE);
		}
		
		[LineNumberTable(new byte[] { 159, 165, 103, 103, 103, 103, 103, 103, 108, 108, 109, 107, 111, 102, 103, 109, 103, 109, 109, 107, 109, 148, 127, 2, 109, 109, 108, 104, 102, 104, 98, 146, 159, 2 }), ThrowsAttribute(new global::System.String[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void  compileToItem(CompilerService compiler, Expression expression)
		{
			CastExpression cast = (CastExpression) expression;
			Expression subExpression = cast.getBaseExpression();
			AtomicType targetType = (AtomicType) cast.getTargetType();
			net.sf.saxon.type.Converter convert = cast.getConverter();
			Generator codeGen = compiler.getCurrentGenerator();
			GeneratedMethodInfo details = compiler.getCurrentMethod();
			net.sf.saxon.type.TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			AtomicType fromType = (AtomicType) subExpression.getItemType();
			bool toEmpty = Cardinality.allowsZero(cast.getCardinality());
			ExpressionCompiler.visitAnnotation(compiler, "FloatToDoubleConverter-Item");
			// The DoubleValue object is created before the operand is computed, and its reference
			// is duplicated. The constructor consumes one copy and the other stays as the result.
			// The stack here is [ref, ref].
			codeGen.newInstance(ClassLiteral<net.sf.saxon.value.DoubleValue>.Value);
			codeGen.dup();
			if (toEmpty)
			{
				LabelInfo noValue = details.newLabel("returnEmpty");
				// Records the two references pushed above. If the operand turns out empty, the
				// handler pops both before jumping to returnEmpty, so the label is reached at the
				// stack height this method started from.
				java.util.Stack unwindStack = new java.util.Stack();
				unwindStack.push(ClassLiteral<net.sf.saxon.value.DoubleValue>.Value);
				unwindStack.push(ClassLiteral<net.sf.saxon.value.DoubleValue>.Value);
				UnwindAndJump ifEmpty = new UnwindAndJump(unwindStack, noValue);
				LabelInfo end = details.newLabel("end");
				compileToPrimitive(compiler, expression, java.lang.Float.TYPE, ifEmpty);
				// Consumes the top reference and the double, turning [ref, ref, double] into
				// [ref], the initialised DoubleValue.
				codeGen.invokeConstructor(ClassLiteral<net.sf.saxon.value.DoubleValue>.Value, new java.lang.Class[]{java.lang.Double.TYPE});
				// Once the constructor has run, those two references are no longer on the stack,
				// so both entries are removed from the unwind list again.
				ifEmpty.getUnwindStack().pop();
				ifEmpty.getUnwindStack().pop();
				codeGen.goTo(end);
				details.placeLabel(noValue);
				// On the empty path the stack is already unwound, so null is pushed as the item.
				// Both paths meet at end with exactly one reference on the stack.
				codeGen.pushNull();
				details.placeLabel(end);
			}
			else
			{
				// The cast cannot yield empty on this branch, so no unwind handler or labels are
				// needed and OnEmpty.flr is passed as it stands.
				compileToPrimitive(compiler, expression, java.lang.Float.TYPE, OnEmpty.flr);
				codeGen.invokeConstructor(ClassLiteral<net.sf.saxon.value.DoubleValue>.Value, new java.lang.Class[]{java.lang.Double.TYPE});
			}
		}
	}
}
