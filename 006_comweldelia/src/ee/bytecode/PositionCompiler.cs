/*
 * Compiles the XPath position() call to bytecode that reads the position from the context's
 * current focus iterator. When the function may run with no context item and none is present, it
 * first raises XPDY0002. The primitive path yields an int, widened to long on request, and the
 * item path delegates to compileItemFromInt.
 */
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using System;
using IKVM.Attributes;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using java.lang;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Runtime;
using Type = org.objectweb.asm.Type;

namespace com.weldelia.ee.bytecode
{
	
	public class PositionCompiler : ToItemCompiler
	{
		[LineNumberTable(14), MethodImpl(MethodImplOptions.NoInlining)]
		public PositionCompiler() : base()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159, 159, 103, 103, 107, 106, 103, 109, 108, 102, 
			127, 3, 109, 145, 119, 136, 102, 127, 3, 127, 
			3, 104, 152
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
		{
			object obj = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "PositionCompiler-Int");
			ExpressionCompiler.visitLineNumber(compiler, obj, expression);
			SystemFunctionCall systemFunctionCall = (SystemFunctionCall)expression;
			// The null check is emitted only when the target function reports the context as
			// possibly undefined, so a statically known focus avoids the extra test.
			if (((PositionAndLast.Position)systemFunctionCall.getTargetFunction()).isContextPossiblyUndefined())
			{
				compiler.generateGetContext();
				((Generator)obj).invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getContextItem", new Class[0]);
				LabelInfo label = currentMethod.newLabel("lab");
				((Generator)obj).ifNonNull(label.label());
				// Reached only when getContextItem returned null; otherwise the ifNonNull jump
				// goes straight to the label.
				compiler.generateDynamicError("Context position is absent", "XPDY0002", expression.getLocation(), false);
				currentMethod.placeLabel(label);
			}
			compiler.generateGetContext();
			((Generator)obj).invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getCurrentIterator", new Class[0]);
			((Generator)obj).invokeInstanceMethod(ClassLiteral<FocusIterator>.Value, "position", new Class[0]);
			// position() leaves an int on the stack; for any required class other than long it
			// stays an int.
			if (requiredClass == Long.TYPE)
			{
				((Generator)obj).cast(Type.INT_TYPE, Type.LONG_TYPE);
			}
		}
		
		[LineNumberTable(new byte[]
		{
			1, 106
		}), MethodImpl(MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			ToItemCompiler.compileItemFromInt(compiler, expression);
		}
	}
}
