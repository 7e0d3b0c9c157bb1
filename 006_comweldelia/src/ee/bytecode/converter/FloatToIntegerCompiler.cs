/*
 * Generates bytecode for an XPath cast from float to integer. Both entry points compile the cast's
 * operand as a primitive float, widen it to double and pass it to a helper that takes a double.
 * compileToItem builds the item through IntegerValue.makeIntegerValue followed by
 * ConversionResult.asAtomic. compileToPrimitive calls Callback.doubleToIntegerOrError instead.
 * When the cast may be empty, the item path jumps to a label that pushes null. Unlike the double
 * converter, neither method calls the other, so each repeats the operand compilation itself.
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
	
	using Callback = com.weldelia.ee.bytecode.util.Callback;
	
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
	using net.sf.saxon.type;
	using java.lang;

	using CharSequence = java.lang.CharSequence;
	
	/// <summary> Handle conversions from xs:float to xs:integer</summary>
	public class FloatToIntegerCompiler:ConverterCompiler
	{
		
		[LineNumberTable((ushort) 18)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FloatToIntegerCompiler()
		{
		}
		
		[LineNumberTable(new byte[] { 159, 163, 103, 103, 103, 103, 103, 103, 108, 108, 109, 107, 103, 109, 109, 115, 120, 127, 11, 127, 3, 108, 104, 102, 104, 101, 113, 120, 127, 11, 159, 3 }), ThrowsAttribute(new global::System.String[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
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
			ExpressionCompiler.visitAnnotation(compiler, "FloatToIntegerConverter-Item");
			// Nothing is pushed before the operand here, so the UnwindAndJump needs no unwind
			// stack. The jump reaches returnEmpty at the stack height this method started from.
			if (toEmpty)
			{
				LabelInfo noValue = details.newLabel("returnEmpty");
				LabelInfo end = details.newLabel("end");
				compiler.compileToPrimitive(subExpression, java.lang.Float.TYPE, new OnEmpty.UnwindAndJump(noValue));
				// The helpers take a double, and widening is exact, so each float reaches them
				// with its value unchanged; 3.75f, for instance, arrives as 3.75.
				codeGen.cast(Type.FLOAT_TYPE, Type.DOUBLE_TYPE);
				// makeIntegerValue yields a ConversionResult rather than a plain value. The
				// asAtomic call that follows turns it into the atomic item left on the stack.
				codeGen.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "makeIntegerValue", new java.lang.Class[]{java.lang.Double.TYPE});
				codeGen.invokeInstanceMethod(ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new java.lang.Class[]{});
				codeGen.goTo(end);
				details.placeLabel(noValue);
				// On the empty path null stands in for the item, so both branches leave one
				// reference on the stack at end.
				codeGen.pushNull();
				
				details.placeLabel(end);
			}
			else
			{
				// This branch cannot yield empty, so no labels are created and OnEmpty.flr is
				// passed. The emitted sequence is otherwise the same as above.
				compiler.compileToPrimitive(subExpression, java.lang.Float.TYPE, OnEmpty.flr);
				codeGen.cast(Type.FLOAT_TYPE, Type.DOUBLE_TYPE);
				codeGen.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "makeIntegerValue", new java.lang.Class[]{java.lang.Double.TYPE});
				codeGen.invokeInstanceMethod(ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new java.lang.Class[]{});
			}
		}
		
		[LineNumberTable(new byte[] { 2, 103, 103, 103, 108, 107, 108, 139, 110, 120, 159, 11 }), ThrowsAttribute(new global::System.String[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void  compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
		{
			CastExpression cast = (CastExpression) expression;
			Expression subExpression = cast.getBaseExpression();
			Generator codeGen = compiler.getCurrentGenerator();
			bool toEmpty = Cardinality.allowsZero(cast.getCardinality());
			ExpressionCompiler.visitAnnotation(compiler, "DoubleToIntegerConverter-Primitive");
			// A primitive slot cannot hold an empty value. A cast that may be empty is therefore
			// compiled only when the caller supplies an UnwindAndJump target; otherwise
			// compilation fails with IllegalArgumentException.
			if (toEmpty && !(onEmpty is OnEmpty.UnwindAndJump))
			{
				throw new IllegalArgumentException();
			}
			
			// The caller's onEmpty is passed straight through, so an empty operand jumps wherever
			// the caller chose, before the widening and the helper call run.
			compiler.compileToPrimitive(subExpression, java.lang.Float.TYPE, onEmpty);
			codeGen.cast(Type.FLOAT_TYPE, Type.DOUBLE_TYPE);
			// What is left on the stack is whatever Callback.doubleToIntegerOrError returns for
			// the widened value.
			codeGen.invokeStaticMethod(ClassLiteral<Callback>.Value, "doubleToIntegerOrError", new java.lang.Class[]{java.lang.Double.TYPE});
		}
	}
}
