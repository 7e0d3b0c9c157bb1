/*
 * Emits the code for a root-function call on a single argument. The argument is compiled to one
 * item, and a null item passes through as null. Any other item is cast to NodeInfo and replaced by
 * the result of its getRoot method. The static helpers bind Generator methods by name and
 * descriptor on first use, cache each handle in a static field and invoke it with the current
 * generator, all sharing the one caller identity from getCallerID.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;

using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.om;
namespace com.weldelia.ee.bytecode
{
	public class RootFunctionCompiler : ToItemCompiler
	{
		/// <summary>
		/// Handle fields start null. Each is set by the helper of the same name on its first call
		/// and reused afterwards.
		/// </summary>
		internal static MHV<object> dupHandle;
		[SpecialName]
		private static ikvm.@internal.CallerID callerId;
		internal static MHV<object, object> ifNonNullHandle;
		internal static MHV<object> popHandle;
		internal static MHV<object> pushNullHandle;
		internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
		internal static MHV<object, java.lang.Class> checkClassHandle;
		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;

		/// <summary>
		/// Appends the code for one call, which must be a SystemFunctionCall because it is cast
		/// without a check, and compiles only argument 0. Apart from the NodeInfo cast, no code
		/// checks that the item is a node or that the root is a document node.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			164,
			103,
			103,
			141,
			103,
			106,
			141,
			109,
			102,
			113,
			102,
			102,
			140,
			104,
			111,
			159,
			3,
			138
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.weldelia.ee.bytecode.util.CannotCompileException"
		})]
		public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, Expression expression)
		{
			object currentGenerator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			Expression arg = ((SystemFunctionCall)expression).getArg(0);
			compiler.compileToItem(arg);
			// The line number is recorded after the argument's code, so it comes before only the
			// instructions for the root step itself.
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo = currentMethod.newLabel("endRootF");
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo2 = currentMethod.newLabel("rootNotNull");
			// dup lets ifNonNull use up a copy. A non-null item jumps to rootNotNull with the
			// original still on the stack.
			RootFunctionCompiler.dup(currentGenerator);
			RootFunctionCompiler.ifNonNull(currentGenerator, labelInfo2.label());
			// On the null path the original null is popped and a fresh null pushed before jumping
			// to endRootF. Both paths therefore reach endRootF with exactly one item on the stack.
			RootFunctionCompiler.pop(currentGenerator);
			RootFunctionCompiler.pushNull(currentGenerator);
			RootFunctionCompiler.goTo(currentGenerator, labelInfo);
			currentMethod.placeLabel(labelInfo2);
			// This point is reached only with a non-null item, which is cast to NodeInfo and
			// replaced by its root.
			RootFunctionCompiler.checkClass(currentGenerator, ikvm.@internal.ClassLiteral<NodeInfo>.Value);
			RootFunctionCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NodeInfo>.Value, "getRoot", new java.lang.Class[0]);
			// endRootF directly follows the getRoot call, so the non-null path falls straight into
			// it.
			currentMethod.placeLabel(labelInfo);
		}
		
		internal static void dup(object o0)
		{
			if (RootFunctionCompiler.dupHandle == null)
			{
				RootFunctionCompiler.dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", RootFunctionCompiler.getCallerID());
			}
			RootFunctionCompiler.dupHandle.Invoke(o0);
		}
		
		/// <summary>
		/// Creates the CallerIdentity on first use and returns that same instance to every lookup
		/// in this class afterwards.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (RootFunctionCompiler.callerId == null)
			{
				RootFunctionCompiler.callerId = new RootFunctionCompiler.CallerIdentity();
			}
			return RootFunctionCompiler.callerId;
		}
		
		internal static void ifNonNull(object o0, object o1)
		{
			if (RootFunctionCompiler.ifNonNullHandle == null)
			{
				RootFunctionCompiler.ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", RootFunctionCompiler.getCallerID());
			}
			RootFunctionCompiler.ifNonNullHandle.Invoke(o0, o1);
		}
		
		internal static void pop(object o0)
		{
			if (RootFunctionCompiler.popHandle == null)
			{
				RootFunctionCompiler.popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", RootFunctionCompiler.getCallerID());
			}
			RootFunctionCompiler.popHandle.Invoke(o0);
		}
		
		internal static void pushNull(object o0)
		{
			if (RootFunctionCompiler.pushNullHandle == null)
			{
				RootFunctionCompiler.pushNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", RootFunctionCompiler.getCallerID());
			}
			RootFunctionCompiler.pushNullHandle.Invoke(o0);
		}
		
		/// <summary>
		/// Takes the LabelInfo itself, while ifNonNull is given labelInfo.label().
		/// </summary>
		internal static void goTo(object o0, com.weldelia.ee.bytecode.util.LabelInfo o1)
		{
			if (RootFunctionCompiler.goToHandle == null)
			{
				RootFunctionCompiler.goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", RootFunctionCompiler.getCallerID());
			}
			RootFunctionCompiler.goToHandle.Invoke(o0, o1);
		}
		
		internal static void checkClass(object o0, java.lang.Class o1)
		{
			if (RootFunctionCompiler.checkClassHandle == null)
			{
				RootFunctionCompiler.checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", RootFunctionCompiler.getCallerID());
			}
			RootFunctionCompiler.checkClassHandle.Invoke(o0, o1);
		}
		
		internal static void invokeInstanceMethod(object o0, java.lang.Class o1, string o2, java.lang.Class[] o3)
		{
			if (RootFunctionCompiler.invokeInstanceMethodHandle == null)
			{
				RootFunctionCompiler.invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", RootFunctionCompiler.getCallerID());
			}
			RootFunctionCompiler.invokeInstanceMethodHandle.Invoke(o0, o1, o2, o3);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RootFunctionCompiler()
		{
		}
		
		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			
			internal CallerIdentity()
			{
			}
		}
	}
}
