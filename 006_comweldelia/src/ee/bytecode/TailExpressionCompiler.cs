/*
 * Compiles a tail expression by emitting code that builds the base expression's iterator and wraps
 * it with TailIterator.make, passing the start position as a constant. Only the iterator mode is
 * overridden here. The static handle fields bind the needed Generator methods by name and
 * descriptor on first use and keep them for later calls.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Runtime = global::IKVM.Runtime;
using ikvm.@internal;
using SequenceIterator = net.sf.saxon.om.SequenceIterator;
using TailExpression = net.sf.saxon.expr.TailExpression;
using Expression = net.sf.saxon.expr.Expression;
using TailIterator = net.sf.saxon.expr.TailIterator;
using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;

namespace com.weldelia.ee.bytecode
{
	
	public class TailExpressionCompiler : ToIteratorCompiler
	{
		[LineNumberTable(14)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TailExpressionCompiler()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159, 160, 103, 103, 108, 106, 110, 127, 19
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(global::com.weldelia.ee.bytecode.util.CannotCompileException))]
		public override void compileToIterator(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			TailExpression tailExpression = (TailExpression)expression;
			object generator = compiler.getCurrentGenerator();
			// The base iterator goes on the stack first because it is the first parameter of
			// make(SequenceIterator, int).
			compiler.compileToIterator(tailExpression.getBaseExpression());
			// The line number is recorded after the base expression's code, so it tags only the
			// push and the make call emitted for this expression.
			ExpressionCompiler.visitLineNumber((global::com.weldelia.ee.bytecode.util.CompilerService)compiler, generator, (global::net.sf.saxon.expr.Expression)expression);
			// The start position is fixed at compile time and emitted as an int constant; with a
			// start of 3, the code pushes 3 and then calls make(baseIterator, 3).
			generatorPush(generator, tailExpression.getStart());
			// Consumes the iterator and the int, and leaves the wrapped iterator as this
			// expression's result.
			generatorInvokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<TailIterator>.Value, "make", new global::java.lang.Class[2]
			{
				global::ikvm.@internal.ClassLiteral<SequenceIterator>.Value,
				global::java.lang.Integer.TYPE
			});
		}
		
		/// <summary>
		/// Bound to Generator.push with the (I)V descriptor, so this class pushes int constants;
		/// other classes keep their own push handles.
		/// </summary>
		internal static Runtime.MHV<object, int> pushHandle;

		[global::System.Runtime.CompilerServices.SpecialName]
		private static CallerID callerID;

		internal static Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeStaticMethodHandle;

		/// <summary>
		/// Binds the push handle on the first call and then emits the int push on every call.
		/// </summary>
		internal static void generatorPush(object generator, int value)
		{
			if (TailExpressionCompiler.pushHandle == null)
			{
				TailExpressionCompiler.pushHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", TailExpressionCompiler.getCallerID());
			}
			TailExpressionCompiler.pushHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Creates the GeneratorCallerID on first request and reuses it for every handle lookup in
		/// this class.
		/// </summary>
		internal static CallerID getCallerID()
		{
			if (TailExpressionCompiler.callerID == null)
			{
				TailExpressionCompiler.callerID = new TailExpressionCompiler.GeneratorCallerID();
			}
			return TailExpressionCompiler.callerID;
		}

		/// <summary>
		/// Binds invokeStaticMethod on the first call and then forwards the owner class, method
		/// name and parameter types that select the static method to call.
		/// </summary>
		internal static void generatorInvokeStaticMethod(object generator, global::java.lang.Class type, string name, global::java.lang.Class[] parameterTypes)
		{
			if (TailExpressionCompiler.invokeStaticMethodHandle == null)
			{
				TailExpressionCompiler.invokeStaticMethodHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			TailExpressionCompiler.invokeStaticMethodHandle.Invoke(generator, type, name, parameterTypes);
		}

		private sealed class GeneratorCallerID : CallerID
		{
		}
	}
}
