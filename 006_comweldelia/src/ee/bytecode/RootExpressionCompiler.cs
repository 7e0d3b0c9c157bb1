/*
 * Emits the code for the XPath root expression, which finds the root of the tree that holds the
 * context item. compileToItem drives the compiler's current generator through small static
 * helpers. Each helper binds one method of com.weldelia.ee.bytecode.util.Generator by name and
 * descriptor on first use, caches the handle in a static field and calls it with the generator as
 * receiver. The emitted code loads the context item, can check that it is present, checks that it
 * is a NodeInfo, calls getRoot and then tests the root's node kind.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;

using net.sf.saxon.expr;
using net.sf.saxon.om;
namespace com.weldelia.ee.bytecode
{
	public class RootExpressionCompiler : ToItemCompiler
	{
		/// <summary>
		/// Each handle field starts null and is set by the helper of the same name on its first
		/// call. Later calls reuse the stored handle without another lookup.
		/// </summary>
		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		/// <summary>
		/// This caller identity is passed to every member lookup in this class and is created
		/// lazily by getCallerID.
		/// </summary>
		[SpecialName]
		private static ikvm.@internal.CallerID callerId;
		internal static MHV<object> dupHandle;
		internal static MHV<object, object> ifNonNullHandle;
		internal static MHV<object, java.lang.Class, com.weldelia.ee.bytecode.util.LabelInfo> ifNotInstanceHandle;
		internal static MHV<object, java.lang.Class> checkClassHandle;
		internal static MHV<object, int> pushHandle;
		internal static MHV<object, int, object> ifICmpHandle;

		/// <summary>
		/// Appends the code for one RootExpression to the current method. The expression is cast
		/// without a check, so it must be a RootExpression. endRoot is placed last, so a successful
		/// run ends with the root as the single item on the stack.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			162,
			103,
			103,
			106,
			107,
			102,
			223,
			1,
			109,
			141,
			109,
			109,
			102,
			145,
			215,
			200,
			102,
			117,
			111,
			127,
			1,
			134,
			127,
			1,
			108,
			186,
			151,
			136,
			151,
			170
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
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			ExpressionCompiler.visitAnnotation(compiler, "RootExpressionCompiler");
			// Loads the dynamic context and calls XPathContext.getContextItem on it. The context
			// item it leaves is the value that every later test works on.
			compiler.generateGetContext();
			RootExpressionCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "getContextItem", new java.lang.Class[0]);
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo = currentMethod.newLabel("endRoot");
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo2 = currentMethod.newLabel("notInstanceLab");
			// The presence check is emitted only when the expression says the context may be
			// undefined. Otherwise the item goes straight to the NodeInfo test.
			if (((RootExpression)expression).isContextPossiblyUndefined())
			{
				com.weldelia.ee.bytecode.util.LabelInfo labelInfo3 = currentMethod.newLabel("contextNotNull");
				// dup keeps the item on the stack, because ifNonNull uses up the copy it tests. A
				// non-null item jumps over the XPDY0002 error to contextNotNull.
				RootExpressionCompiler.dup(currentGenerator);
				RootExpressionCompiler.ifNonNull(currentGenerator, labelInfo3.label());
				compiler.generateDynamicError("Finding root of tree: the context item is absent", "XPDY0002", expression.getLocation(), false);
				currentMethod.placeLabel(labelInfo3);
			}
			// The item is duplicated again so the instance test uses up the copy and the original
			// stays for the cast. An item that is not a NodeInfo jumps to notInstanceLab.
			RootExpressionCompiler.dup(currentGenerator);
			RootExpressionCompiler.ifNotInstance(currentGenerator, ikvm.@internal.ClassLiteral<NodeInfo>.Value, labelInfo2);
			RootExpressionCompiler.checkClass(currentGenerator, ikvm.@internal.ClassLiteral<NodeInfo>.Value);
			RootExpressionCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NodeInfo>.Value, "getRoot", new java.lang.Class[0]);
			// The root is duplicated so that getNodeKind uses up one copy and the other stays as
			// the result.
			RootExpressionCompiler.dup(currentGenerator);
			RootExpressionCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NodeInfo>.Value, "getNodeKind", new java.lang.Class[0]);
			// The node kind is compared with the constant 9 by ifICmp in mode 153. If the branch
			// is taken, control jumps to endRoot with the root still on the stack; if not, the
			// XPDY0050 error follows.
			RootExpressionCompiler.push(currentGenerator, 9);
			RootExpressionCompiler.ifICmp(currentGenerator, 153, labelInfo.label());
			compiler.generateDynamicError("The root of the tree containing the context item is not a document node", "XPDY0050", expression.getLocation(), false);
			// This is the target of the failed NodeInfo test. The XPTY0020 error is emitted here
			// with true as its last argument, where the other two errors pass false.
			currentMethod.placeLabel(labelInfo2);
			compiler.generateDynamicError("Finding root of tree: the context item is not a node", "XPTY0020", expression.getLocation(), true);
			// endRoot comes after all error code, so the jump from the successful kind test skips
			// every error sequence.
			currentMethod.placeLabel(labelInfo);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RootExpressionCompiler()
		{
		}
		
		/// <summary>
		/// Forwards to Generator.invokeInstanceMethod on o0. It emits a call to the named method of
		/// the given class with the listed parameter types, and an empty Class array selects a
		/// method with no parameters.
		/// </summary>
		internal static void invokeInstanceMethod(object o0, java.lang.Class o1, string o2, java.lang.Class[] o3)
		{
			// The lookup runs only while the handle is null. Every helper below uses the same
			// pattern of check, bind, store and invoke, each with its own handle and descriptor.
			if (RootExpressionCompiler.invokeInstanceMethodHandle == null)
			{
				RootExpressionCompiler.invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", RootExpressionCompiler.getCallerID());
			}
			RootExpressionCompiler.invokeInstanceMethodHandle.Invoke(o0, o1, o2, o3);
		}
		
		internal static void dup(object o0)
		{
			if (RootExpressionCompiler.dupHandle == null)
			{
				RootExpressionCompiler.dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", RootExpressionCompiler.getCallerID());
			}
			RootExpressionCompiler.dupHandle.Invoke(o0);
		}
		
		internal static void ifNonNull(object o0, object o1)
		{
			if (RootExpressionCompiler.ifNonNullHandle == null)
			{
				RootExpressionCompiler.ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", RootExpressionCompiler.getCallerID());
			}
			RootExpressionCompiler.ifNonNullHandle.Invoke(o0, o1);
		}
		
		/// <summary>
		/// Unlike ifNonNull and ifICmp, which take labelInfo.label(), this helper takes the
		/// LabelInfo itself, as its bound descriptor requires.
		/// </summary>
		internal static void ifNotInstance(object o0, java.lang.Class o1, com.weldelia.ee.bytecode.util.LabelInfo o2)
		{
			if (RootExpressionCompiler.ifNotInstanceHandle == null)
			{
				RootExpressionCompiler.ifNotInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNotInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", RootExpressionCompiler.getCallerID());
			}
			RootExpressionCompiler.ifNotInstanceHandle.Invoke(o0, o1, o2);
		}
		
		internal static void checkClass(object o0, java.lang.Class o1)
		{
			if (RootExpressionCompiler.checkClassHandle == null)
			{
				RootExpressionCompiler.checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", RootExpressionCompiler.getCallerID());
			}
			RootExpressionCompiler.checkClassHandle.Invoke(o0, o1);
		}
		
		internal static void push(object o0, int o1)
		{
			if (RootExpressionCompiler.pushHandle == null)
			{
				RootExpressionCompiler.pushHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", RootExpressionCompiler.getCallerID());
			}
			RootExpressionCompiler.pushHandle.Invoke(o0, o1);
		}
		
		internal static void ifICmp(object o0, int o1, object o2)
		{
			if (RootExpressionCompiler.ifICmpHandle == null)
			{
				RootExpressionCompiler.ifICmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifICmp", "(ILorg.objectweb.asm.Label;)V", RootExpressionCompiler.getCallerID());
			}
			RootExpressionCompiler.ifICmpHandle.Invoke(o0, o1, o2);
		}
		
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (RootExpressionCompiler.callerId == null)
			{
				RootExpressionCompiler.callerId = new RootExpressionCompiler.CallerIdentity();
			}
			return RootExpressionCompiler.callerId;
		}
		
		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			
			internal CallerIdentity()
			{
			}
		}
	}
}
