/*
 * Generates bytecode that runs an IterateInstr in push mode. The select sequence is wrapped in a
 * FocusTrackingIterator held in a local, a new context is built around it, and a loop calls next
 * on that iterator until it returns null. compileToPush drives the emission and shares label
 * stacks and context-variable info with nested compilers through GeneratedMethodInfo. Each emit
 * helper forwards one instruction to the generator through a handle that is looked up by name on
 * first use and then cached in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.om;
using net.sf.saxon.trans.rules;


namespace com.weldelia.ee.bytecode
{
	
	/// <summary>
	/// compileToPush casts its expression to IterateInstr, so passing any other expression type
	/// throws a cast exception.
	/// </summary>
	public class IterateInstrCompiler : ToPushCompiler
	{
		[LineNumberTable(16)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IterateInstrCompiler() : base()
		{
		}
		
		/// <summary>
		/// Each handle field starts null and is filled by its emit helper on first call, and every
		/// later emission reuses it.
		/// </summary>
		internal static MHV<object, global::java.lang.Class> newInstanceHandle;
		
		/// <summary>
		/// Created on first request by getCallerId and passed to every handle lookup in this class.
		/// </summary>
		[SpecialName]
		private static CallerID callerId;
		
		internal static MHV<object> dupHandle;
		
		internal static MHV<object, global::java.lang.Class, global::java.lang.Class[]> invokeConstructorHandle;
		
		internal static MHV<object, int> storeLocalHandle;
		
		internal static MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;
		
		internal static MHV<object, int> loadLocalHandle;
		
		internal static MHV<object> pushNullHandle;
		
		internal static MHV<object, object> ifNullHandle;
		
		internal static MHV<object, LabelInfo> goToHandle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				159, 162, 103, 103, 135, 107, 202, 109, 111, 102,
				108, 127, 2, 236, 72, 102, 127, 3, 109, 140,
				108, 108, 159, 11, 108, 102, byte.MaxValue, 11, 71, 172,
				137, 109, 110, 109, 110, 108, 127, 3, 109, 145,
				140, 140, 104, 108, 109, 140, 104, 108, 159, 3,
				136, 134, 108, 108, 104, 138
			})]
		[Throws(new string[]
			{
				"com.weldelia.ee.bytecode.util.CannotCompileException"
			})]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			object generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo generatedMethodInfo = compiler.getCurrentMethod();
			IterateInstr iterateInstr = (IterateInstr)expression;
			visitAnnotation(compiler, "IterateInstrCompiler-Push");
			visitLineNumber(compiler, generator, expression);
			// The iterator local is typed as FocusIterator because that is the parameter type
			// setCurrentIterator is invoked with below.
			int local = generatedMethodInfo.allocateLocal(ClassLiteral<FocusIterator>.Value);
			emitNewInstance(generator, ClassLiteral<FocusTrackingIterator>.Value);
			emitDup(generator);
			compiler.compileToIterator(iterateInstr.getSelectExpression());
			// The new instance and its dup copy are on the stack beneath the select iterator. The
			// constructor call consumes the dup and the iterator, which leaves one
			// FocusTrackingIterator for storeLocal.
			emitInvokeConstructor(generator, ClassLiteral<FocusTrackingIterator>.Value, new global::java.lang.Class[1]
				{
					ClassLiteral<SequenceIterator>.Value
				});
			emitStoreLocal(generator, local);
			// newContext is invoked on the current context, and its result is kept in local2 so
			// later code runs against this fresh context rather than the caller's.
			compiler.generateGetContext();
			emitInvokeInstanceMethod(generator, ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "newContext", new global::java.lang.Class[0]);
			int local2 = generatedMethodInfo.allocateLocal(ClassLiteral<XPathContextMajor>.Value);
			emitStoreLocal(generator, local2);
			emitLoadLocal(generator, local2);
			emitLoadLocal(generator, local);
			emitInvokeInstanceMethod(generator, ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "setCurrentIterator", new global::java.lang.Class[1]
				{
					ClassLiteral<FocusIterator>.Value
				});
			// The template rule is set to null on the new context before any parameter or body
			// code is compiled.
			emitLoadLocal(generator, local2);
			emitPushNull(generator);
			emitInvokeInstanceMethod(generator, ClassLiteral<XPathContextMajor>.Value, "setCurrentTemplateRule", new global::java.lang.Class[1]
				{
					ClassLiteral<Rule>.Value
				});
			// The initially expression is compiled after the context is set up but before the loop
			// label, so it runs once rather than on every iteration.
			compiler.compileToPush(iterateInstr.getInitiallyExp());
			// From here until popContextVariableInfo, nested compilers that need the context use
			// local2.
			generatedMethodInfo.pushContextVariableInfo(local2, false);
			// The loop label is placed at the current position, before next is called, so each
			// jump back fetches the next item.
			LabelInfo labelInfo = generatedMethodInfo.placeNewLabel("iterLoop");
			// Both label stacks are pushed before the action is compiled, which lets nested code
			// find the innermost loop and break targets; they are popped only after all branches
			// are emitted.
			generatedMethodInfo.getXslIterateLoopLabelStack().push(labelInfo);
			LabelInfo labelInfo2 = generatedMethodInfo.newLabel("iterBreak");
			generatedMethodInfo.getXslIterateBreakLabelStack().push(labelInfo2);
			emitLoadLocal(generator, local);
			emitInvokeInstanceMethod(generator, ClassLiteral<SequenceIterator>.Value, "next", new global::java.lang.Class[0]);
			LabelInfo labelInfo3 = generatedMethodInfo.newLabel("onCompletion");
			// The value returned by next is only tested for null here. When the sequence is
			// exhausted, control jumps to onCompletion instead of running the action.
			emitIfNull(generator, labelInfo3.label());
			compiler.compileToPush(iterateInstr.getActionExpression());
			emitGoTo(generator, labelInfo);
			// onCompletion is reached only when next returns null. Its code then jumps to
			// iterateEnd, which skips the close call.
			generatedMethodInfo.placeLabel(labelInfo3);
			compiler.compileToPush(iterateInstr.getOnCompletion());
			LabelInfo labelInfo4 = generatedMethodInfo.newLabel("iterateEnd");
			emitGoTo(generator, labelInfo4);
			// Nothing in this method jumps to the break label, so it is reached only through the
			// break label stack by code compiled inside the action. On that path the iterator is
			// closed before control falls through to iterateEnd.
			generatedMethodInfo.placeLabel(labelInfo2);
			emitLoadLocal(generator, local);
			emitInvokeInstanceMethod(generator, ClassLiteral<SequenceIterator>.Value, "close", new global::java.lang.Class[0]);
			// Context info and label stacks are popped in the reverse order they were pushed, so
			// an enclosing iterate sees its own labels again.
			generatedMethodInfo.placeLabel(labelInfo4);
			generatedMethodInfo.popContextVariableInfo();
			generatedMethodInfo.getXslIterateLoopLabelStack().pop();
			generatedMethodInfo.getXslIterateBreakLabelStack().pop();
			// The locals are released in the reverse order of their allocation.
			generatedMethodInfo.releaseLocal(local2);
			generatedMethodInfo.releaseLocal(local);
		}
		
		/// <summary>
		/// The emit helpers below share one pattern. The handle is null-checked, bound once to the
		/// named generator method with its descriptor, and then invoked with the generator as
		/// receiver.
		/// </summary>
		internal static void emitNewInstance(object generator, global::java.lang.Class type)
		{
			if (object.ReferenceEquals(newInstanceHandle, null))
			{
				newInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, global::java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerId());
			}
			newInstanceHandle(generator, type);
		}
		
		/// <summary>
		/// Lazily creates the single caller id shared by all handle lookups.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (object.ReferenceEquals(callerId, null))
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}
		
		internal static void emitDup(object generator)
		{
			if (object.ReferenceEquals(dupHandle, null))
			{
				dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			}
			dupHandle(generator);
		}
		
		internal static void emitInvokeConstructor(object generator, global::java.lang.Class type, global::java.lang.Class[] parameterTypes)
		{
			if (object.ReferenceEquals(invokeConstructorHandle, null))
			{
				invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, global::java.lang.Class, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeConstructorHandle(generator, type, parameterTypes);
		}
		
		internal static void emitStoreLocal(object generator, int slot)
		{
			if (object.ReferenceEquals(storeLocalHandle, null))
			{
				storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
			}
			storeLocalHandle(generator, slot);
		}
		
		internal static void emitInvokeInstanceMethod(object generator, global::java.lang.Class type, string methodName, global::java.lang.Class[] parameterTypes)
		{
			if (object.ReferenceEquals(invokeInstanceMethodHandle, null))
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeInstanceMethodHandle(generator, type, methodName, parameterTypes);
		}
		
		internal static void emitLoadLocal(object generator, int slot)
		{
			if (object.ReferenceEquals(loadLocalHandle, null))
			{
				loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
			}
			loadLocalHandle(generator, slot);
		}
		
		internal static void emitPushNull(object generator)
		{
			if (object.ReferenceEquals(pushNullHandle, null))
			{
				pushNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerId());
			}
			pushNullHandle(generator);
		}
		
		internal static void emitIfNull(object generator, object label)
		{
			if (object.ReferenceEquals(ifNullHandle, null))
			{
				// The descriptor expects an ASM Label, so callers pass labelInfo.label() rather
				// than the LabelInfo itself, unlike emitGoTo.
				ifNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
			}
			ifNullHandle(generator, label);
		}
		
		internal static void emitGoTo(object generator, LabelInfo label)
		{
			if (object.ReferenceEquals(goToHandle, null))
			{
				goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			goToHandle(generator, label);
		}
		
		/// <summary>
		/// An empty CallerID subclass whose instance identifies this class to the member lookups.
		/// </summary>
		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}

}
