/*
 * Emits JVM code for a next-iteration step inside a compiled iterate loop. It writes new values
 * for the loop parameters into the variable frame of the current XPathContextMajor and then jumps
 * back to the loop label on top of the current method's iterate-loop label stack. With exactly one
 * parameter, the value is set directly with setLocalVariable. With any other count, the frame is
 * copied, each parameter's slot in the copy is overwritten, and the copy is installed with
 * resetAllVariableValues. The nested helpers bind generator and ASM Type methods on first use and
 * cache the handles.
 */
using java.lang;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Compiles the next-iteration instruction in push mode; the code it emits ends in an
	/// unconditional jump rather than producing output.
	/// </summary>
	public class NextIterationCompiler : ToPushCompiler
	{
		[IKVM.Attributes.LineNumberTable(19)]
		public NextIterationCompiler()
		{
		}

		/// <summary>
		/// An enclosing loop must already have pushed its label on the current method's
		/// iterate-loop label stack, because the final jump targets that label. Each select
		/// expression is compiled to a sequence, not to a single item.
		/// </summary>
		[IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 165, 103, 103, 103, 103, 103, 108, 139, 104,
			137, 102, 111, 115, 111, byte.MaxValue, 24, 75, 102, 111,
			127, 3, 109, 108, 108, 102, 116, 109, 108, 108,
			107, 108, 107, 108, 102, 127, 43, 106, 135, 108,
			113, 109, 244, 58, 232, 73, 102, 111, 108, byte.MaxValue,
			11, 69, 154
		})]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			NextIteration nextIteration = (NextIteration)expression;
			Configuration configuration = compiler.getConfiguration();
			configuration.getTypeHierarchy();
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			// Records the instruction's source line so run-time errors in the emitted code can be
			// traced back to it.
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			ExpressionCompiler.visitAnnotation(compiler, "NextIteration-push");
			WithParam[] parameters = nextIteration.getParameters();
			// With one parameter no copy is needed. Its select expression is evaluated before
			// setLocalVariable runs, so it still sees the old value of its own slot.
			if (parameters.Length == 1)
			{
				// The stack is built in call order: the context cast to XPathContextMajor, then
				// the slot number, then the new value, matching setLocalVariable(int, Sequence).
				compiler.generateGetContext();
				NextIterationCompiler.CheckClass(currentGenerator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value);
				NextIterationCompiler.Push(currentGenerator, parameters[0].getSlotNumber());
				compiler.compileToSequence(parameters[0].getSelectExpression());
				NextIterationCompiler.InvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value, "setLocalVariable", new Class[2]
				{
					Integer.TYPE,
					ikvm.@internal.ClassLiteral<Sequence>.Value
				});
			}
			else
			{
				// This branch also handles zero parameters, in which case the frame is copied and
				// reinstalled unchanged.
				compiler.generateGetContext();
				NextIterationCompiler.CheckClass(currentGenerator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value);
				NextIterationCompiler.InvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value, "getAllVariableValues", new Class[0] { });
				// The old frame is kept in a local because it is read three times: for the new
				// array's length, as the copy source and for the copy length.
				int oldValuesSlot = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<Sequence[]>.Value);
				NextIterationCompiler.StoreLocal(currentGenerator, oldValuesSlot);
				NextIterationCompiler.LoadLocal(currentGenerator, oldValuesSlot);
				// The new array has the same length as the current frame, so every existing slot
				// has a place in it.
				NextIterationCompiler.ArrayLength(currentGenerator);
				NextIterationCompiler.NewArray(currentGenerator, NextIterationCompiler.GetAsmType(ikvm.@internal.ClassLiteral<Sequence>.Value));
				int newValuesSlot = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<Sequence[]>.Value);
				NextIterationCompiler.StoreLocal(currentGenerator, newValuesSlot);
				// The arraycopy arguments are pushed in order: source, 0, destination, 0, length.
				// For a frame of four slots with parameters in slots 1 and 3, slots 0 and 2 keep
				// their old values and slots 1 and 3 are overwritten by the loop below.
				NextIterationCompiler.LoadLocal(currentGenerator, oldValuesSlot);
				NextIterationCompiler.Push(currentGenerator, 0);
				NextIterationCompiler.LoadLocal(currentGenerator, newValuesSlot);
				NextIterationCompiler.Push(currentGenerator, 0);
				NextIterationCompiler.LoadLocal(currentGenerator, oldValuesSlot);
				NextIterationCompiler.ArrayLength(currentGenerator);
				NextIterationCompiler.InvokeStaticMethod(currentGenerator, ikvm.@internal.ClassLiteral<java.lang.System>.Value, "arraycopy", new Class[5]
				{
					ikvm.@internal.ClassLiteral<java.lang.Object>.Value,
					Integer.TYPE,
					ikvm.@internal.ClassLiteral<java.lang.Object>.Value,
					Integer.TYPE,
					Integer.TYPE
				});
				// Each pass pushes the new array, the parameter's slot number and its new value,
				// then stores the value. The context still holds the old frame while these run, so
				// every select expression sees the previous iteration's values. A slot number at
				// or beyond the frame length makes the store fail at run time.
				for (int i = 0; i < parameters.Length; i++)
				{
					WithParam withParam = parameters[i];
					NextIterationCompiler.LoadLocal(currentGenerator, newValuesSlot);
					NextIterationCompiler.Push(currentGenerator, withParam.getSlotNumber());
					compiler.compileToSequence(withParam.getSelectExpression());
					NextIterationCompiler.ArrayStore(currentGenerator, NextIterationCompiler.GetAsmType(ikvm.@internal.ClassLiteral<Sequence>.Value));
				}
				// Only after every new value is computed is the copy installed as the context's
				// frame.
				compiler.generateGetContext();
				NextIterationCompiler.CheckClass(currentGenerator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value);
				NextIterationCompiler.LoadLocal(currentGenerator, newValuesSlot);
				NextIterationCompiler.InvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value, "resetAllVariableValues", new Class[1] { ikvm.@internal.ClassLiteral<Sequence[]>.Value });
			}
			// The label is only peeked, not popped, so the enclosing loop stays responsible for
			// the label stack. Control returns to the loop start with the updated parameters.
			NextIterationCompiler.GoTo(currentGenerator, (LabelInfo)currentMethod.getXslIterateLoopLabelStack().peek());
		}

		/// <summary>
		/// Each handle field is null until its helper is first called, and then holds the bound
		/// method for every later call.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, Class> checkClassHandle;

		/// <summary>
		/// Shared caller identity, created on first need and passed to every member lookup here.
		/// </summary>
		private static ikvm.@internal.CallerID callerId;

		internal static IKVM.Runtime.MHV<object, int> pushHandle;

		internal static IKVM.Runtime.MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;

		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;

		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;

		internal static IKVM.Runtime.MHV<object> arrayLengthHandle;

		internal static IKVM.Runtime.MH<Class, object> getTypeHandle;

		internal static IKVM.Runtime.MHV<object, object> newArrayHandle;

		internal static IKVM.Runtime.MHV<object, Class, string, Class[]> invokeStaticMethodHandle;

		internal static IKVM.Runtime.MHV<object, object> arrayStoreHandle;

		internal static IKVM.Runtime.MHV<object, LabelInfo> goToHandle;

		/// <summary>
		/// Binds the generator's checkClass by name and descriptor on first call, caches it, and
		/// invokes it; the other instance helpers follow the same pattern.
		/// </summary>
		internal static void CheckClass(object _this, Class arg2)
		{
			if (NextIterationCompiler.checkClassHandle == null)
			{
				NextIterationCompiler.checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.checkClassHandle.Invoke(_this, arg2);
		}

		/// <summary>
		/// Creates the caller identity once and returns that same instance on every later call.
		/// </summary>
		internal static ikvm.@internal.CallerID GetCallerId()
		{
			if (NextIterationCompiler.callerId == null)
			{
				NextIterationCompiler.callerId = new NextIterationCompiler.GeneratorCallerID();
			}
			return NextIterationCompiler.callerId;
		}

		internal static void Push(object _this, int arg2)
		{
			if (NextIterationCompiler.pushHandle == null)
			{
				NextIterationCompiler.pushHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.pushHandle.Invoke(_this, arg2);
		}

		internal static void InvokeInstanceMethod(object _this, Class arg2, string arg3, Class[] arg4)
		{
			if (NextIterationCompiler.invokeInstanceMethodHandle == null)
			{
				NextIterationCompiler.invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.invokeInstanceMethodHandle.Invoke(_this, arg2, arg3, arg4);
		}

		internal static void StoreLocal(object _this, int arg2)
		{
			if (NextIterationCompiler.storeLocalHandle == null)
			{
				NextIterationCompiler.storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.storeLocalHandle.Invoke(_this, arg2);
		}

		internal static void LoadLocal(object _this, int arg2)
		{
			if (NextIterationCompiler.loadLocalHandle == null)
			{
				NextIterationCompiler.loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.loadLocalHandle.Invoke(_this, arg2);
		}

		internal static void ArrayLength(object _this)
		{
			if (NextIterationCompiler.arrayLengthHandle == null)
			{
				NextIterationCompiler.arrayLengthHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "arrayLength", "()V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.arrayLengthHandle.Invoke(_this);
		}

		/// <summary>
		/// Binds the static getType method of ASM's Type class and returns the Type that newArray
		/// and arrayStore need in place of a Class.
		/// </summary>
		internal static object GetAsmType(Class arg1)
		{
			if (NextIterationCompiler.getTypeHandle == null)
			{
				NextIterationCompiler.getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", NextIterationCompiler.GetCallerId());
			}
			return NextIterationCompiler.getTypeHandle.Invoke(arg1);
		}

		internal static void NewArray(object _this, object arg2)
		{
			if (NextIterationCompiler.newArrayHandle == null)
			{
				NextIterationCompiler.newArrayHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newArray", "(Lorg.objectweb.asm.Type;)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.newArrayHandle.Invoke(_this, arg2);
		}

		/// <summary>
		/// Emits a static call. Here it is used only for System.arraycopy, whose five parameter
		/// types must match the values already pushed.
		/// </summary>
		internal static void InvokeStaticMethod(object _this, Class arg2, string arg3, Class[] arg4)
		{
			if (NextIterationCompiler.invokeStaticMethodHandle == null)
			{
				NextIterationCompiler.invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.invokeStaticMethodHandle.Invoke(_this, arg2, arg3, arg4);
		}

		/// <summary>
		/// The element type passed here is Sequence, matching the array built by newArray.
		/// </summary>
		internal static void ArrayStore(object _this, object arg2)
		{
			if (NextIterationCompiler.arrayStoreHandle == null)
			{
				NextIterationCompiler.arrayStoreHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "arrayStore", "(Lorg.objectweb.asm.Type;)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.arrayStoreHandle.Invoke(_this, arg2);
		}

		internal static void GoTo(object _this, LabelInfo arg2)
		{
			if (NextIterationCompiler.goToHandle == null)
			{
				NextIterationCompiler.goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", NextIterationCompiler.GetCallerId());
			}
			NextIterationCompiler.goToHandle.Invoke(_this, arg2);
		}

		/// <summary>
		/// Empty marker subclass whose only role is to identify this class to the member lookups.
		/// </summary>
		private sealed class GeneratorCallerID : ikvm.@internal.CallerID
		{
			internal GeneratorCallerID()
			{
			}
		}
	}
}
