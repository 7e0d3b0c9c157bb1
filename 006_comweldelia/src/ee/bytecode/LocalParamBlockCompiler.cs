/*
 * Emits push-mode code for a block of local parameters by walking the block's operands in order
 * and passing each child, cast to LocalParam, back to the compiler service. Before the loop it
 * records a line number and a "LocalParamBlock-push" annotation on the current generator, so both
 * marks come before the code of the first parameter. The static helpers reach the generator
 * through handles that are looked up by class, member name and descriptor on first use. Each
 * handle is cached in a static field and bound with the single caller identity that getCallerID
 * creates.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using com.weldelia.ee.bytecode.util;
using _Class = java.lang.Class;

namespace com.weldelia.ee.bytecode
{
	
	
	/// <summary>
	/// Compiles a LocalParamBlock by compiling each of its parameters in push mode, one
	/// parameter after another in operand order.
	/// </summary>
	public class LocalParamBlockCompiler : ToPushCompiler
	{
		
		/// <summary>
		/// Handle to the generator's push(int); it stays null until push first runs and is then
		/// reused by every later call.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> pushIntHandle;
		
		/// <summary>
		/// Created lazily by getCallerID and shared by every handle lookup in this class.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		private static CallerID callerId;
		
		internal static IKVM.Runtime.MHV<object, _Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(19)]
		public LocalParamBlockCompiler()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 165, 103, 103, 103, 103, 103, 106, 235, 77, 
			127, 8, 110, 102, 113, 109, 127, 19, 133
		})]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"com.weldelia.ee.bytecode.util.CannotCompileException"
		})]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			// A plain cast: any expression other than a LocalParamBlock throws
			// InvalidCastException here.
			LocalParamBlock expr = (LocalParamBlock)expression;
			net.sf.saxon.Configuration config = compiler.getConfiguration();
			config.getTypeHierarchy();
			object gen = compiler.getCurrentGenerator();
			compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, gen, expression);
			ExpressionCompiler.visitAnnotation(compiler, "LocalParamBlock-push");
			global::java.util.Iterator ie = ((global::java.lang.Iterable)expr.operands()).iterator();
			while (ie.hasNext())
			{
				net.sf.saxon.expr.Operand operand = (net.sf.saxon.expr.Operand)ie.next();
				// Every operand's child must be a LocalParam, or this cast throws after the
				// earlier parameters have already been emitted.
				LocalParam lp = (LocalParam)operand.getChildExpression();
				// Each parameter is compiled by its own compiler, which tests for a supplied value
				// first and evaluates the default, or raises XTDE0700, only when none was supplied.
				compiler.compileToPush(lp);
			}
		}
		
		internal static void push(object gen, int value)
		{
			bool flag = pushIntHandle == null;
			if (flag)
			{
				// Once bound, the handle is kept, so only the first call pays for the lookup.
				pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
			}
			pushIntHandle(gen, value);
		}
		
		internal static CallerID getCallerID()
		{
			bool flag = callerId == null;
			if (flag)
			{
				callerId = new LocalParamBlockCompiler.LocalCallerID();
			}
			return callerId;
		}
		
		internal static void invokeInstanceMethod(object gen, _Class owner, string methodName, _Class[] argumentTypes)
		{
			bool flag = invokeInstanceMethodHandle == null;
			if (flag)
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, _Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle(gen, owner, methodName, argumentTypes);
		}
		
		private sealed class LocalCallerID : CallerID
		{
			
			internal LocalCallerID()
			{
			}
		}
	}
}
