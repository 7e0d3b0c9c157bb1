/*
 * Generates bytecode for an XPath cast from float to string. compileToPrimitive compiles the
 * operand as a primitive float and formats it with FloatValue.floatToString. It adds a toString
 * call only when the caller asks for a String. compileToItem calls it asking for a CharSequence
 * and wraps the text with StringValue.makeStringValue. When the cast may be empty, the item path
 * jumps to a label that yields null. The class holds no fields, so the generated code depends only
 * on the CompilerService's current generator and method.
 */
namespace com.weldelia.ee.bytecode.converter {
	using System;
	using System.Runtime.CompilerServices;
	
	using org.objectweb.asm;
	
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
	using net.sf.saxon.type;
	using java.lang;

	using CharSequence = java.lang.CharSequence;
	
	/// <summary> Handle conversions from xs:float to other primitive built-in types</summary>
	public class FloatToStringCompiler:ConverterCompiler
	{
		
		[LineNumberTable((ushort) 17)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FloatToStringCompiler()
		{
		}
		
		[LineNumberTable(new byte[] { 159, 189, 103, 103, 103, 103, 103, 103, 108, 108, 108, 107, 108, 139, 110, 127, 11, 104, 159, 3 }), ThrowsAttribute(new global::System.String[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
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
			ExpressionCompiler.visitAnnotation(compiler, "FloatToStringConverter-Primitive");
			// A primitive result has no empty value. If the cast's cardinality allows empty, the
			// caller must provide an UnwindAndJump target, or compilation stops here with
			// IllegalArgumentException.
			if (toEmpty && !(onEmpty is OnEmpty.UnwindAndJump))
			{
				throw new IllegalArgumentException();
			}
			// The caller's onEmpty handler is passed through unchanged. An empty operand therefore
			// skips both the formatting call and the optional toString.
			compiler.compileToPrimitive(subExpression, java.lang.Float.TYPE, onEmpty);
			// The float is handed over unwidened, because floatToString is invoked with a float
			// parameter; no double conversion takes place on this path.
			codeGen.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.FloatValue>.Value, "floatToString", new java.lang.Class[]{java.lang.Float.TYPE});
			// Only a request for exactly String adds the conversion. Any other requiredClass, such
			// as the CharSequence passed by compileToItem, keeps floatToString's CharSequence
			// result on the stack.
			if (requiredClass == ClassLiteral<string>.Value)
				codeGen.invokeInstanceMethod(ClassLiteral<CharSequence>.Value, "toString", new java.lang.Class[]{});
		}
		
		[LineNumberTable(new byte[] { 159, 162, 103, 103, 103, 103, 103, 103, 108, 108, 109, 107, 103, 109, 109, 116, 127, 11, 108, 104, 102, 104, 98, 114, 159, 11 }), ThrowsAttribute(new global::System.String[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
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
			ExpressionCompiler.visitAnnotation(compiler, "FloatToStringConverter-Item");
			// Nothing is pushed before the operand, so the UnwindAndJump carries no unwind stack.
			// The jump to returnEmpty happens at the stack height this method started from.
			if (toEmpty)
			{
				LabelInfo noValue = details.newLabel("returnEmpty");
				LabelInfo end = details.newLabel("end");
				// Asking for a CharSequence avoids the toString step, since makeStringValue takes
				// a CharSequence argument directly.
				compileToPrimitive(compiler, expression, ClassLiteral<CharSequence>.Value, new OnEmpty.UnwindAndJump(noValue));
				codeGen.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new java.lang.Class[]{ClassLiteral<CharSequence>.Value});
				codeGen.goTo(end);
				details.placeLabel(noValue);
				// On the empty path null takes the place of the StringValue, so both branches
				// leave one reference on the stack at end.
				codeGen.pushNull();
				
				details.placeLabel(end);
			}
			else
			{
				// This branch cannot yield empty, so no labels are needed and OnEmpty.flr is
				// passed. The same CharSequence request keeps the stack shape identical to the
				// other branch.
				compileToPrimitive(compiler, expression, ClassLiteral<CharSequence>.Value, OnEmpty.flr);
				codeGen.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new java.lang.Class[]{ClassLiteral<CharSequence>.Value});
			}
		}
	}
}
