/*
 * Emits bytecode that evaluates a Saxon singleton-intersect expression as an iterator: the left
 * operand gives at most one node, and the result is that node if the right operand's sequence
 * contains the same node, otherwise empty. compileToIterator writes the instruction sequence onto
 * the current generator: evaluate the left side, test it for null, scan the right side's iterator,
 * and leave exactly one SequenceIterator on the operand stack at the shared end label. Each emit
 * helper lazily binds one generator method, caches the binding in a static field, and calls it on
 * the untyped generator object.
 */
using SingletonIterator = net.sf.saxon.tree.iter.SingletonIterator;
using EmptyIterator = net.sf.saxon.tree.iter.EmptyIterator;
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using net.sf.saxon.value;


namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Compiles only SingletonIntersectExpression nodes, since compileToIterator casts its argument
	/// to that type unconditionally.
	/// </summary>
	public class SingletonIntersectExpressionCompiler : ToIteratorCompiler
	{
		/// <summary>
		/// Each static invoker field caches one dynamically bound generator method and stays null
		/// until its emit helper is first called.
		/// </summary>
		internal static MHV<object> dupInvoker;

		[SpecialName]
		private static CallerID callerId;

		internal static MHV<object, object> ifNonNullInvoker;

		internal static MHV<object> popInvoker;

		internal static MHV<object, Class, string, Class[]> invokeStaticMethodInvoker;

		internal static MHV<object, LabelInfo> goToInvoker;

		internal static MHV<object, Class> checkClassInvoker;

		internal static MHV<object, int> storeLocalInvoker;

		internal static MHV<object, int> loadLocalInvoker;

		internal static MHV<object, Class, string, Class[]> invokeInstanceMethodInvoker;

		internal static MHV<object, LabelInfo> ifFalseInvoker;

		[LineNumberTable(19)]
[MethodImpl(MethodImplOptions.NoInlining)]
		public SingletonIntersectExpressionCompiler()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 173, 103, 103, 103, 
			103, 106, 136, 107, 234, 
			80, 109, 109, 118, 109, 
			102, 113, 102, 127, 3, 
			108, 136, 109, 111, 140, 
			109, 109, 140, 109, 108, 
			127, 3, 102, 109, 113, 
			102, 127, 3, 140, 104, 
			108, 127, 11, 140, 108, 
			127, 11, 136, 104, 106
		})]
[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.weldelia.ee.bytecode.util.CannotCompileException"
		})]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			Configuration configuration = compiler.getConfiguration();
			configuration.getTypeHierarchy();
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			SingletonIntersectExpression singletonIntersectExpression = (SingletonIntersectExpression)expression;
			ExpressionCompiler.visitAnnotation(compiler, "SingletonIntersectionCompiler-Itr");
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			compiler.compileToItem(singletonIntersectExpression.getLhsExpression());

			// Every path of the generated code jumps to or falls into this label with one iterator
			// on the stack: an empty iterator from the null checks, or a singleton iterator after
			// a match.
			LabelInfo endLabel = currentMethod.newLabel("SIEend");
			// The null test is emitted only when the left operand's static cardinality allows an
			// empty result; otherwise the item is assumed non-null and goes straight to the cast.
			if (Cardinality.allowsZero(singletonIntersectExpression.getLhsExpression().getCardinality()))
			{
				LabelInfo notNullLabel = currentMethod.newLabel("SIEnotNull");
				// The item is duplicated because the null test consumes one copy; on the null path
				// the remaining copy is popped before the empty iterator is pushed, so the stack
				// depth matches the other path at the end label.
				emitDup(currentGenerator);
				emitIfNonNull(currentGenerator, notNullLabel.label());
				emitPop(currentGenerator);
				emitInvokeStaticMethod(currentGenerator, ClassLiteral<EmptyIterator>.Value, "getInstance", new Class[0]);
				emitGoTo(currentGenerator, endLabel);
				currentMethod.placeLabel(notNullLabel);
			}
			// The checked left node is held in a local so it can be reloaded on each loop pass,
			// both for the comparison and for building the result.
			int nodeLocal = currentMethod.allocateLocal(ClassLiteral<NodeInfo>.Value);
			emitCheckClass(currentGenerator, ClassLiteral<NodeInfo>.Value);
			emitStoreLocal(currentGenerator, nodeLocal);
			// Compiling the right operand pushes its iterator, which is then moved into a local so
			// the loop can call next on it repeatedly.
			compiler.compileToIterator(singletonIntersectExpression.getRhsExpression());
			int iteratorLocal = currentMethod.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			emitStoreLocal(currentGenerator, iteratorLocal);
			// The loop label is placed here so that each failed comparison jumps back to fetch the
			// next item from the right-hand iterator.
			LabelInfo loopLabel = currentMethod.placeNewLabel("SIEloop");
			emitLoadLocal(currentGenerator, iteratorLocal);
			emitInvokeInstanceMethod(currentGenerator, ClassLiteral<SequenceIterator>.Value, "next", new Class[0]);
			// next returns null when the right sequence is exhausted; the duplicate keeps one copy
			// for the comparison after the null test consumes the other.
			emitDup(currentGenerator);
			LabelInfo itemFoundLabel = currentMethod.newLabel("SIEnotNull2");
			emitIfNonNull(currentGenerator, itemFoundLabel.label());
			// Exhausting the right sequence without a match discards the null and yields an empty
			// iterator.
			emitPop(currentGenerator);
			emitInvokeStaticMethod(currentGenerator, ClassLiteral<EmptyIterator>.Value, "getInstance", new Class[0]);
			emitGoTo(currentGenerator, endLabel);
			currentMethod.placeLabel(itemFoundLabel);
			emitLoadLocal(currentGenerator, nodeLocal);
			// The item from next is the receiver and the stored left node is the argument, so
			// identity rather than value equality decides the match. For example, with left node A
			// and right sequence B, A, the first pass compares B with A and loops, and the second
			// pass matches and yields A.
			emitInvokeInstanceMethod(currentGenerator, ClassLiteral<NodeInfo>.Value, "isSameNodeInfo", new Class[] { ClassLiteral<NodeInfo>.Value });
			// A false comparison result branches back to the loop label, and a true result falls
			// through to build the result.
			emitIfFalse(currentGenerator, loopLabel);
			emitLoadLocal(currentGenerator, nodeLocal);
			// The result wraps the left node, not the matching right item, in a singleton
			// iterator; the scan stops at the first match.
			emitInvokeStaticMethod(currentGenerator, ClassLiteral<SingletonIterator>.Value, "makeIterator", new Class[] { ClassLiteral<Item>.Value });
			currentMethod.placeLabel(endLabel);
			// Both locals are released only after the end label is placed, so their slots stay
			// reserved for the whole generated sequence, including the loop.
			currentMethod.releaseLocal(nodeLocal);
			currentMethod.releaseLocal(iteratorLocal);
		}

		/// <summary>
		/// Each emit helper follows one pattern: on first use it binds the generator method by
		/// class name, method name and descriptor, then reuses the cached binding on every later
		/// call.
		/// </summary>
		internal static void emitDup(object generator)
		{
			if (SingletonIntersectExpressionCompiler.dupInvoker == null)
			{
				SingletonIntersectExpressionCompiler.dupInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.dupInvoker.Invoke(generator);
		}

		/// <summary>
		/// Creates the caller identity on first request and returns the same instance afterward;
		/// every binding lookup in this class passes it.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (SingletonIntersectExpressionCompiler.callerId == null)
			{
				SingletonIntersectExpressionCompiler.callerId = new GeneratorCallerID();
			}
			return SingletonIntersectExpressionCompiler.callerId;
		}

		internal static void emitIfNonNull(object generator, object label)
		{
			if (SingletonIntersectExpressionCompiler.ifNonNullInvoker == null)
			{
				SingletonIntersectExpressionCompiler.ifNonNullInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.ifNonNullInvoker.Invoke(generator, label);
		}

		internal static void emitPop(object generator)
		{
			if (SingletonIntersectExpressionCompiler.popInvoker == null)
			{
				SingletonIntersectExpressionCompiler.popInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.popInvoker.Invoke(generator);
		}

		/// <summary>
		/// The argument types are passed as Class arrays; an empty array, as used for getInstance
		/// and next, selects the method that takes no arguments.
		/// </summary>
		internal static void emitInvokeStaticMethod(object generator, Class owner, string methodName, Class[] argumentTypes)
		{
			if (SingletonIntersectExpressionCompiler.invokeStaticMethodInvoker == null)
			{
				SingletonIntersectExpressionCompiler.invokeStaticMethodInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.invokeStaticMethodInvoker.Invoke(generator, owner, methodName, argumentTypes);
		}

		internal static void emitGoTo(object generator, LabelInfo label)
		{
			if (SingletonIntersectExpressionCompiler.goToInvoker == null)
			{
				SingletonIntersectExpressionCompiler.goToInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.goToInvoker.Invoke(generator, label);
		}

		internal static void emitCheckClass(object generator, Class type)
		{
			if (SingletonIntersectExpressionCompiler.checkClassInvoker == null)
			{
				SingletonIntersectExpressionCompiler.checkClassInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.checkClassInvoker.Invoke(generator, type);
		}

		internal static void emitStoreLocal(object generator, int slot)
		{
			if (SingletonIntersectExpressionCompiler.storeLocalInvoker == null)
			{
				SingletonIntersectExpressionCompiler.storeLocalInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.storeLocalInvoker.Invoke(generator, slot);
		}

		internal static void emitLoadLocal(object generator, int slot)
		{
			if (SingletonIntersectExpressionCompiler.loadLocalInvoker == null)
			{
				SingletonIntersectExpressionCompiler.loadLocalInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.loadLocalInvoker.Invoke(generator, slot);
		}

		internal static void emitInvokeInstanceMethod(object generator, Class owner, string methodName, Class[] argumentTypes)
		{
			if (SingletonIntersectExpressionCompiler.invokeInstanceMethodInvoker == null)
			{
				SingletonIntersectExpressionCompiler.invokeInstanceMethodInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.invokeInstanceMethodInvoker.Invoke(generator, owner, methodName, argumentTypes);
		}

		/// <summary>
		/// Binds a generator method whose descriptor takes a LabelInfo, whereas emitIfNonNull
		/// passes the raw label from LabelInfo.label().
		/// </summary>
		internal static void emitIfFalse(object generator, LabelInfo label)
		{
			if (SingletonIntersectExpressionCompiler.ifFalseInvoker == null)
			{
				SingletonIntersectExpressionCompiler.ifFalseInvoker = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", SingletonIntersectExpressionCompiler.getCallerId());
			}
			SingletonIntersectExpressionCompiler.ifFalseInvoker.Invoke(generator, label);
		}

		/// <summary>
		/// Serves only as the caller identity handed to the binding lookups and adds no members of
		/// its own.
		/// </summary>
		private sealed class GeneratorCallerID : CallerID
		{
			internal GeneratorCallerID()
			{
			}
		}
	}
}
