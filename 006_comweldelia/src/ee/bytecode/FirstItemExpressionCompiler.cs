/*
 * Emits code that evaluates a first-item expression by turning its base expression into an
 * iterator, reading one item and then closing the iterator. compileToItem drives the emission
 * through three helpers: dup, invokeInstanceMethod and swap. Each helper binds its Generator
 * method by name and descriptor on first use, caches the result in a static field and reuses it
 * after that. All bindings share one caller-id token.
 */
namespace com.weldelia.ee.bytecode
{
	using System;
	
	
	public class FirstItemExpressionCompiler : com.weldelia.ee.bytecode.ToItemCompiler
	{
		[IKVM.Attributes.LineNumberTable(14), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FirstItemExpressionCompiler()
		{
		}
		
		[IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[IKVM.Attributes.LineNumberTable(new byte[]
		                                {
		                                    159, 171, 103, 107, 108, 103, 106, 102, 127, 1, 
		                                    102, 127, 1
		                                }), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// The generator is captured once, and every later emission in this method goes to this
			// same object.
			object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "FirstItemExpression");
			net.sf.saxon.expr.Expression baseExpression = ((net.sf.saxon.expr.FirstItemExpression) expression).getBaseExpression();
			// After this step the operand stack holds one SequenceIterator over the base sequence.
			compiler.compileToIterator(baseExpression);
			com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			// A second reference is needed because next consumes one copy, and the other must
			// survive so that close can use it.
			dup(generator);
			// Stack goes from (iterator, iterator) to (iterator, item). Saxon's next gives null
			// for an empty sequence.
			invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[]{});
			// Swap puts the iterator on top so close can consume it. Stack becomes (item,
			// iterator).
			swap(generator);
			// Close pops the iterator and returns nothing, so the first item alone remains as the
			// result.
			invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "close", new java.lang.Class[]{});
		}
		
		internal static IKVM.Runtime.MHV<object> dupHandle;

		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;

		internal static IKVM.Runtime.MHV<object, java.lang.Class, System.String, java.lang.Class[]> invokeInstanceMethodHandle;

		internal static IKVM.Runtime.MHV<object> swapHandle;

		/// <summary>
		/// The Generator method "dup" with descriptor "()V" is looked up on the first call only,
		/// and the cached binding is reused afterwards.
		/// </summary>
		internal static void dup(object generator)
		{
			if (dupHandle == null)
				dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			dupHandle(generator);
		}

		/// <summary>
		/// The token is created on first request and then shared by all three lookups.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (callerId == null)
				callerId = new FirstItemExpressionCompiler.CallerIdToken();
			return callerId;
		}

		internal static void invokeInstanceMethod(object generator, java.lang.Class owner, System.String methodName, java.lang.Class[] parameterTypes)
		{
			if (invokeInstanceMethodHandle == null)
				invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, System.String, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			invokeInstanceMethodHandle(generator, owner, methodName, parameterTypes);
		}

		internal static void swap(object generator)
		{
			if (swapHandle == null)
				swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
			swapHandle(generator);
		}
		
		private sealed class CallerIdToken : ikvm.@internal.CallerID
		{
			internal CallerIdToken()
			{
			}
		}
	}
}
