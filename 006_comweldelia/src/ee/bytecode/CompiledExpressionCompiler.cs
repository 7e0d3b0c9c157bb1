/*
 * Emits code that calls an existing GeneratedCode object from inside newly generated code. Each
 * compileTo method casts the expression to CompiledExpression and stores its GeneratedCode as a
 * static with allocateStatic. It then emits the fetch of the XPath context and emits a call to the
 * GeneratedCode method of the same role, taking one XPathContext. The call is emitted through
 * Generator.invokeInstanceMethod, reached by a lazily looked-up handle.
 */
using System;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.expr;
using Class = java.lang.Class;
using ClassLiteral_1 = ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.GeneratedCode>;
using ClassLiteral_2 = ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>;
namespace com.weldelia.ee.bytecode
{
	public class CompiledExpressionCompiler : ExpressionCompiler
	{
		/// <summary>
		/// Looked up on the first invokeInstanceMethod call and reused afterwards; the descriptor
		/// names a method taking a Class, a String and a Class array and returning void.
		/// </summary>
		internal static MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;

		private static ikvm.@internal.CallerID callerID;

		internal static void invokeInstanceMethod(object generator, Class cls, string methodName, Class[] args)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle.Invoke(generator, cls, methodName, args);
		}

		/// <summary>
		/// Created on first use and passed as the caller to the member lookup.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (callerID == null)
			{
				callerID = new CallerIdImpl();
			}
			return callerID;
		}

		public CompiledExpressionCompiler()
		{
		}

		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			// Throws InvalidCastException if the expression is not a CompiledExpression; the other
			// compileTo methods cast the same way.
			CompiledExpression val = (CompiledExpression)expression;
			object currentGenerator = compiler.getCurrentGenerator();
			ExpressionCompiler.allocateStatic(compiler, val.getGeneratedCode());
			compiler.generateGetContext();
			// ClassLiteral_1 is GeneratedCode and ClassLiteral_2 is XPathContext, so the emitted
			// call is GeneratedCode.iterate(XPathContext), the same call
			// CompiledExpression.iterate makes.
			invokeInstanceMethod(currentGenerator, ClassLiteral_1.Value, "iterate", new Class[]
			{
				ClassLiteral_2.Value
			});
		}

		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			object currentGenerator = compiler.getCurrentGenerator();
			ExpressionCompiler.allocateStatic(compiler, ((CompiledExpression)expression).getGeneratedCode());
			compiler.generateGetContext();
			// Emits GeneratedCode.evaluateItem(XPathContext), mirroring
			// CompiledExpression.evaluateItem.
			invokeInstanceMethod(currentGenerator, ClassLiteral_1.Value, "evaluateItem", new Class[]
			{
				ClassLiteral_2.Value
			});
		}

		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			CompiledExpression expr = (CompiledExpression)expression;
			object currentGenerator = compiler.getCurrentGenerator();
			ExpressionCompiler.allocateStatic(compiler, expr.getGeneratedCode());
			compiler.generateGetContext();
			// Emits GeneratedCode.effectiveBooleanValue(XPathContext), which yields the boolean
			// result.
			invokeInstanceMethod(currentGenerator, ClassLiteral_1.Value, "effectiveBooleanValue", new Class[]
			{
				ClassLiteral_2.Value
			});
		}

		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			CompiledExpression expr = (CompiledExpression)expression;
			object currentGenerator = compiler.getCurrentGenerator();
			ExpressionCompiler.allocateStatic(compiler, expr.getGeneratedCode());
			compiler.generateGetContext();
			// Emits GeneratedCode.process(XPathContext), the push-mode entry point.
			invokeInstanceMethod(currentGenerator, ClassLiteral_1.Value, "process", new Class[]
			{
				ClassLiteral_2.Value
			});
		}

		/// <summary>
		/// An empty subclass whose only use is the caller object supplied to the dynamic member
		/// lookup.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
