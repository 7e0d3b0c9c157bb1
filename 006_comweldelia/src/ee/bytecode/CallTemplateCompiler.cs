/*
 * Generates bytecode for an XSLT call-template instruction. The emitted code looks up the target
 * component from the binding slot, raises XTDE3052 if the component is a hidden abstract one, and
 * builds a fresh major context that carries the component, a new stack frame, the local and tunnel
 * parameters and the origin. It then runs the template and keeps processing any returned tail
 * calls until none is left. Tail-recursive calls are refused when the code is compiled. The
 * private emit helpers bind lazily to methods of the bytecode Generator and share one caller
 * identity.
 */
namespace com.weldelia.ee.bytecode
{
	
	using CallTemplate = net.sf.saxon.expr.instruct.CallTemplate;
	using NamedTemplate = net.sf.saxon.expr.instruct.NamedTemplate;
	using ParameterSet = net.sf.saxon.expr.instruct.ParameterSet;
	using SlotManager = net.sf.saxon.expr.instruct.SlotManager;
	using TailCall = net.sf.saxon.expr.instruct.TailCall;
	using Component = net.sf.saxon.expr.Component;
	using ContextOriginator = net.sf.saxon.expr.ContextOriginator;
	using XPathContext = net.sf.saxon.expr.XPathContext;
	using XPathContextMajor = net.sf.saxon.expr.XPathContextMajor;
	
	using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
	using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;

	/// <summary>
	/// Compile code to deliver the result of a call-template instruction. Tail calls are supported.
	/// </summary>
	public class CallTemplateCompiler:ToPushCompiler
	{
		/// <summary>
		/// Passed as the reference kind to every member lookup below, because each bound member is
		/// an instance method of Generator.
		/// </summary>
		private const int RefInvokeVirtual = 5;

		/// <summary>
		/// Generate code to deliver the result of a call-template instruction
		/// </summary>
		/// <param name="compiler">The compiler</param>
		/// <param name="expression">the XPath expression being compiled</param>
		/// <exception cref="CannotCompileException">if some aspect of the object being compiled cannot
		/// be compiled</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[IKVM.Attributes.LineNumberTable(new byte[]{159, 156, 103, 103, 135, 138, 102, 112, 127, 11, 102, 127, 3, 109, 140, 113, 127, 0, 6, 165, 134, 104, 102, 109, 108, 127, 3, 207, 109, 140, 136, 177, 102, 127, 3, 109, 107, 140, 108, 108, 159, 11, 108, 108, 127, 3, 159, 11, 108, 109, 159, 11, 108, 109, 159, 11, 108, 103, 223, 11, 108, 108, 255, 11, 70, 109, 109, 102, 113, 127, 3, 140, 104, 102, 104, 106})]
		public override void  compileToPush(CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// Callers must only route CallTemplate instructions here; any other expression fails
			// this cast.
			CallTemplate call = (CallTemplate) expression;
			object generator = compiler.getCurrentGenerator();
			
			GeneratedMethodInfo m = compiler.getCurrentMethod();

			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			compiler.generateGetContext();
			// The binding slot is an index that getTargetComponent resolves against the runtime
			// context, so the called template is found when the code runs.
			emitPush(generator, call.getBindingSlot());
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "getTargetComponent", new java.lang.Class[]{java.lang.Integer.TYPE});
			// The dup keeps the Component on the stack: isHiddenAbstractComponent consumes one
			// copy, and the other is still needed at notAbstract.
			emitDup(generator);
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Component>.Value, "isHiddenAbstractComponent", new java.lang.Class[0]);
			LabelInfo notAbstract = m.newLabel("notAbstract");
			// A false result jumps past the error code. A true result falls through to build and
			// throw the XTDE3052 error, which names the called template.
			emitIfFalse(generator, notAbstract);
			compiler.generateDynamicError("Cannot call an abstract template (" + call.getCalledTemplateName() + ") with no implementation", "XTDE3052", expression.getLocation(), false);
			emitThrowException(generator);
			m.placeLabel(notAbstract);

			// One copy is saved in props for setCurrentComponent, and the other is consumed by
			// getActor.
			emitDup(generator);
			int props = m.allocateLocal(ikvm.@internal.ClassLiteral<NamedTemplate>.Value);
			emitStoreLocal(generator, props);
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Component>.Value, "getActor", new java.lang.Class[0]);
			// The actor is cast to NamedTemplate, so stack-frame and expand calls below can be
			// invoked on it. A non-template actor fails the cast at run time.
			emitCheckClass(generator, ikvm.@internal.ClassLiteral<NamedTemplate>.Value);
			int et = m.allocateLocal(ikvm.@internal.ClassLiteral<NamedTemplate>.Value);
			emitStoreLocal(generator, et);
			// This check runs after code has already been emitted for the lookup. The
			// CannotCompileException goes back to the caller of compileToPush.
			if (call.usesTailRecursion())
			{
				throw new CannotCompileException("tail recursive call-template", true);
			}
			compiler.generateGetContext();
			// The new context created from the caller's context is held in c2. Each setter below
			// loads c2 again because every setter consumes its receiver.
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "newContext", new java.lang.Class[0]);
			int c2 = m.allocateLocal(ikvm.@internal.ClassLiteral<XPathContextMajor>.Value);
			ExpressionCompiler.visitAnnotation(compiler, "CallTemplateCompiler - newMajorContext");
			emitStoreLocal(generator, c2);
			emitLoadLocal(generator, c2);
			emitLoadLocal(generator, props);
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value, "setCurrentComponent", new java.lang.Class[]{ikvm.@internal.ClassLiteral<Component>.Value});
			emitLoadLocal(generator, c2);
			emitLoadLocal(generator, et);
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<NamedTemplate>.Value, "getStackFrameMap", new java.lang.Class[0]);
			// The frame is sized from the template's own stack frame map, so the template's local
			// slots exist before its parameters are bound.
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value, "openStackFrame", new java.lang.Class[]{ikvm.@internal.ClassLiteral<SlotManager>.Value});
			emitLoadLocal(generator, c2);
			// compileParameterSet leaves a ParameterSet on the stack above c2, which gives
			// setLocalParameters its receiver and argument in order.
			ApplyTemplatesCompiler.compileParameterSet(compiler, this, call.getActualParams());
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value, "setLocalParameters", new java.lang.Class[]{ikvm.@internal.ClassLiteral<ParameterSet>.Value});
			emitLoadLocal(generator, c2);
			ApplyTemplatesCompiler.compileTunnelParameterSet(compiler, this, call.getTunnelParams());
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value, "setTunnelParameters", new java.lang.Class[]{ikvm.@internal.ClassLiteral<ParameterSet>.Value});
			emitLoadLocal(generator, c2);
			// allocateStatic pushes the instruction object itself, which becomes the context
			// originator for the call.
			ExpressionCompiler.allocateStatic(compiler, expression);
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContextMajor>.Value, "setOrigin", new java.lang.Class[]{ikvm.@internal.ClassLiteral<ContextOriginator>.Value});
			emitLoadLocal(generator, et);
			emitLoadLocal(generator, c2);
			// expand pushes its result, which is either null or a pending TailCall that still has
			// to be run.
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<NamedTemplate>.Value, "expand", new java.lang.Class[]{ikvm.@internal.ClassLiteral<XPathContext>.Value});
			LabelInfo end = m.newLabel("callEnd");
			// Each pass duplicates the value on top of the stack. A null exits, and otherwise
			// processLeavingTail runs the tail call and its result is tested again at loop.
			LabelInfo loop = m.placeNewLabel("loop");
			emitDup(generator);
			emitIfNull(generator, end.label());
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<TailCall>.Value, "processLeavingTail", new java.lang.Class[0]);
			emitGoTo(generator, loop);
			m.placeLabel(end);
			// Only the final null reaches here, and it is popped so the stack is balanced.
			emitPop(generator);
			// Both locals are released only after the loop, because the generated code reads c2
			// and et up to the expand call.
			m.releaseLocal(c2);
			m.releaseLocal(et);
    }

		/// <summary>
		/// The bound handle is cached here after the first emitPush call, so the lookup is done
		/// once per class.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> pushHandle;
		internal static void emitPush(object generator, int value)
		{
			if ((object)pushHandle == null)
			{
				pushHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
			}
			pushHandle(generator, value);
		}
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;
		internal static ikvm.@internal.CallerID getCallerId()
		{
			if ((object)callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		internal static void emitInvokeInstanceMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
		{
			if ((object)invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeInstanceMethodHandle(generator, owner, methodName, argumentTypes);
		}
		internal static IKVM.Runtime.MHV<object> dupHandle;
		internal static void emitDup(object generator)
		{
			if ((object)dupHandle == null)
			{
				dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			}
			dupHandle(generator);
		}
		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> ifFalseHandle;
		internal static void emitIfFalse(object generator, LabelInfo label)
		{
			if ((object)ifFalseHandle == null)
			{
				ifFalseHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			ifFalseHandle(generator, label);
		}
		internal static IKVM.Runtime.MHV<object> throwExceptionHandle;
		internal static void emitThrowException(object generator)
		{
			if ((object)throwExceptionHandle == null)
			{
				throwExceptionHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "throwException", "()V", getCallerId());
			}
			throwExceptionHandle(generator);
		}
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
		internal static void emitStoreLocal(object generator, int slot)
		{
			if ((object)storeLocalHandle == null)
			{
				storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
			}
			storeLocalHandle(generator, slot);
		}
		internal static IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
		internal static void emitCheckClass(object generator, java.lang.Class type)
		{
			if ((object)checkClassHandle == null)
			{
				checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
			}
			checkClassHandle(generator, type);
		}
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
		internal static void emitLoadLocal(object generator, int slot)
		{
			if ((object)loadLocalHandle == null)
			{
				loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
			}
			loadLocalHandle(generator, slot);
		}
		internal static IKVM.Runtime.MHV<object, object> ifNullHandle;
		/// <summary>
		/// Unlike ifFalse and goTo, ifNull takes a raw ASM Label, so callers pass LabelInfo.label()
		/// rather than the LabelInfo.
		/// </summary>
		internal static void emitIfNull(object generator, object label)
		{
			if ((object)ifNullHandle == null)
			{
				ifNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
			}
			ifNullHandle(generator, label);
		}
		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
		internal static void emitGoTo(object generator, LabelInfo label)
		{
			if ((object)goToHandle == null)
			{
				goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			goToHandle(generator, label);
		}
		internal static IKVM.Runtime.MHV<object> popHandle;
		internal static void emitPop(object generator)
		{
			if ((object)popHandle == null)
			{
				popHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerId());
			}
			popHandle(generator);
		}
				
		/// <summary>
		/// An empty subclass whose only use is as the caller identity given to the dynamic member
		/// lookups.
		/// </summary>
		private sealed class CallerIdImpl:ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}

		}
	}
}
