/*
 * Compiles an expression by deferring to its interpreted evaluation. Each method registers the
 * expression as a static, pushes the dynamic context, and calls evaluateItem, iterate or process
 * on it.
 */
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
namespace com.weldelia.ee.bytecode
{
	[SourceFile("InterpretedExpressionCompiler.java")]
	public class InterpretedExpressionCompiler : ToIteratorCompiler
	{
		[LineNumberTable(12)]
		public InterpretedExpressionCompiler()
		{
		}

		[LineNumberTable(new byte[] { 159, 167, 103, 102, 127, 10 })]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			// Pushes the expression as the call's receiver before generateGetContext pushes the
			// XPathContext argument. That order matches the invocation's stack layout.
			ExpressionCompiler.allocateStatic(compiler, expression);
			compiler.generateGetContext();
			((Generator)compiler.getCurrentGenerator()).invokeInstanceMethod(ClassLiteral<Expression>.Value, "evaluateItem", new Class[1] { ClassLiteral<XPathContext>.Value });
		}

		[LineNumberTable(new byte[] { 159, 182, 103, 102, 127, 10 })]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			// Same sequence as compileToItem, but calls iterate, so a SequenceIterator is left on
			// the stack.
			ExpressionCompiler.allocateStatic(compiler, expression);
			compiler.generateGetContext();
			((Generator)compiler.getCurrentGenerator()).invokeInstanceMethod(ClassLiteral<Expression>.Value, "iterate", new Class[1] { ClassLiteral<XPathContext>.Value });
		}

		[LineNumberTable(new byte[] { 5, 103, 102, 127, 10 })]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			// Same sequence again, but calls process, which sends results to the context's output
			// instead of returning a value.
			ExpressionCompiler.allocateStatic(compiler, expression);
			compiler.generateGetContext();
			((Generator)compiler.getCurrentGenerator()).invokeInstanceMethod(ClassLiteral<Expression>.Value, "process", new Class[1] { ClassLiteral<XPathContext>.Value });
		}
	}
}
