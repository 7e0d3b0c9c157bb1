/*
 * Compiles a static function call into bytecode that leaves an iterator over the call's result.
 * compileToIterator collects the child expression of every operand and emits code that builds them
 * into an argument array held in a local. It then pushes the target function, the dynamic context
 * and that array, and invokes Function.call followed by Sequence.iterate. The static helpers bind
 * Generator.loadLocal and Generator.invokeInstanceMethod on first use and cache the handles.
 */
namespace com.weldelia.ee.bytecode
{
	public class StaticFunctionCallCompiler : com.weldelia.ee.bytecode.ToIteratorCompiler
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort)22)]
		public StaticFunctionCallCompiler()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {
			"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 169, 103, 103, 103, 127, 2, 110, 98, 104, 
			104, 107, 141, 149, 103, 102, 109, 127, 20, 127, 
			4, 109
		})]
		public override void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.StaticFunctionCall call = (net.sf.saxon.expr.StaticFunctionCall)expression;
			net.sf.saxon.om.Function function = call.getTargetFunction();
			// Operands are read in operand order, so argArray holds the arguments in the order the
			// function receives them. The capacity of 5 is only an initial size.
			global::java.util.ArrayList argArray = new global::java.util.ArrayList(5);
			global::java.util.Iterator iter2 = expression.operands().iterator();
			for (; ; )
			{
				if (!iter2.hasNext())
				{
					break;
				}
				net.sf.saxon.expr.Operand o = (net.sf.saxon.expr.Operand)iter2.next();
				argArray.add(o.getChildExpression());
			}
			global::com.weldelia.ee.bytecode.util.Generator methodVisitor = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "StaticFunctionCallCompiler");
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(compiler, methodVisitor, expression);
			// buildArgumentArray returns the index of the local that holds the built Sequence[];
			// that local is loaded again below, after the function and the context.
			int argsLocal = global::com.weldelia.ee.bytecode.CallableExpressionCompiler.buildArgumentArray(compiler, methodVisitor, methodInfo, argArray);
			// The function object, the context and the argument array must reach the stack in this
			// order, to match the receiver and parameters of call(XPathContext, Sequence[]).
			global::com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, function);
			compiler.generateGetContext();
			LoadLocal(methodVisitor, argsLocal);
			InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.Function>.Value, "call", new global::java.lang.Class[] {
						global::ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, 
						global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.Sequence[]>.Value});
			// call returns a Sequence, and iterate turns it into the iterator this compiler is
			// expected to leave on the stack.
			InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.Sequence>.Value, "iterate", new global::java.lang.Class[0]);
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "StaticFunctionCallCompiler-Done");
		}

		/// <summary>
		/// Binds Generator.loadLocal with descriptor (I)V on first use and keeps the handle in
		/// loadLocalHandle for later calls.
		/// </summary>
		internal static void LoadLocal(object obj, int index)
		{
			if (loadLocalHandle == null)
			{
				loadLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", GetCallerId());
			}
			loadLocalHandle(obj, index);
		}

		/// <summary>
		/// Creates one token on first use and reuses it as the caller identity for every handle
		/// lookup in this class.
		/// </summary>
		internal static global::ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdToken();
			}
			return callerId;
		}

		internal static void InvokeInstanceMethod(object obj, global::java.lang.Class target, string name, global::java.lang.Class[] parms)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", GetCallerId());
			}
			invokeInstanceMethodHandle(obj, target, name, parms);
		}

		internal static global::IKVM.Runtime.MHV<object, int> loadLocalHandle;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;

		private sealed class CallerIdToken : global::ikvm.@internal.CallerID
		{
			internal CallerIdToken()
			{
			}
		}
	}
}
