/*
 * Emits JVM bytecode that reads a local variable's value from the running XPath context, in three
 * forms: a single item, a value passed to SequenceTool.process, and an iterator. Each compile
 * method takes the same path first. It records an annotation and a line number, then emits code
 * that fetches the context, its stack frame and the frame's value array. It then loads the element
 * at the reference's slot number as a Sequence, and the three forms differ in how they use that
 * Sequence. Every instruction goes through the static emit helpers, which look up a Generator
 * method on first use, cache the handle in a static field, and share one caller identity.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162


namespace com.weldelia.ee.bytecode
{


	/// <summary>
	/// Holds no instance state: every field is a static cached handle, or the caller identity
	/// shared by the lookups.
	/// </summary>
	public class LocalVariableReferenceCompiler : ToIteratorCompiler
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(17)]
		public LocalVariableReferenceCompiler()
		{
		}

		/// <summary>
		/// Emits code that leaves the first item of the variable's value on the operand stack by
		/// calling head on the loaded Sequence. The expression must be a LocalVariableReference;
		/// any other type fails the cast with InvalidCastException before any code is emitted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 171, 135, 103, 103, 127, 6, 106,
			103, 102, 127, 3, 127, 3, 107, 116,
			127, 3, 127, 3
		})]
		public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.LocalVariableReference localVariableReference = (net.sf.saxon.expr.LocalVariableReference)expression;
			// The generator is the first argument to every emit helper; it is typed object because
			// the helpers bind to it dynamically.
			object obj = compiler.getCurrentGenerator();
			compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, new java.lang.StringBuilder().append("LocalVariableReference-Item - ").append(localVariableReference.getDisplayName()).toString());
			ExpressionCompiler.visitLineNumber(compiler, obj, expression);
			// The slot number is fixed now and becomes a constant index in the emitted code; for
			// slot 3, the code reads element 3 of the frame's value array.
			int slotNumber = localVariableReference.getSlotNumber();
			// Order matters: each emitted call consumes what the previous step left on the stack
			// (context, then stack frame, then value array), so reordering these steps breaks the
			// emitted stack shape.
			compiler.generateGetContext();
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "getStackFrame", new java.lang.Class[0]);
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.StackFrame>.Value, "getStackFrameValues", new java.lang.Class[0]);
			// The index is pushed after the array because the array load takes the array and then
			// the index; the element type given is Sequence.
			emitPush(obj, slotNumber);
			emitArrayLoad(obj, getAsmType(ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value));
			// head reduces the Sequence to one item, which is what the item form leaves for its
			// caller.
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value, "head", new java.lang.Class[0]);
			// The closing annotation records the slot used, which links the emitted array index
			// back to the variable when reading the generated code.
			ExpressionCompiler.visitAnnotation(compiler, new java.lang.StringBuilder().append("LocalVariableReferenceCompiler, localSlotNumber: ").append(slotNumber).toString());
		}

		/// <summary>
		/// Emits code that passes the variable's whole value, with the context and the reference's
		/// location, to SequenceTool.process. A value that tests as a NodeInfo is first wrapped in
		/// a ZeroOrOne, so the call receives a Sequence on both paths. The temporary local taken
		/// from the current method is released at the end.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 189, 135, 103, 103, 127, 6, 106,
			136, 102, 127, 3, 127, 3, 108, 212,
			141, 109, 108, 108, 116, 122, 116, 102,
			108, 111, 127, 2, 140, 104, 108, 111,
			102, 108, 159, 27, 138
		})]
		public override void compileToPush(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.LocalVariableReference localVariableReference = (net.sf.saxon.expr.LocalVariableReference)expression;
			object obj = compiler.getCurrentGenerator();
			// Unlike the other two forms, this one needs the current method, because it creates a
			// label and a temporary local.
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, new java.lang.StringBuilder().append("LocalVariableReference-Push - ").append(localVariableReference.getDisplayName()).toString());
			ExpressionCompiler.visitLineNumber(compiler, obj, expression);
			int slotNumber = localVariableReference.getSlotNumber();
			compiler.generateGetContext();
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "getStackFrame", new java.lang.Class[0]);
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.StackFrame>.Value, "getStackFrameValues", new java.lang.Class[0]);
			emitPush(obj, slotNumber);
			emitArrayLoad(obj, getAsmType(ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value));
			// The label marks where the wrapped and unwrapped paths join; it is placed after the
			// wrapping code.
			com.weldelia.ee.bytecode.util.LabelInfo label = currentMethod.newLabel("notInstance");
			// The temporary local holds the loaded value so that it can be tested and, on the
			// wrapping path, replaced by its wrapper.
			int num = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value);
			// Storing and then loading again keeps one copy in the local while the other copy is
			// consumed by the instanceof test.
			emitStoreLocal(obj, num);
			emitLoadLocal(obj, num);
			emitInstanceOf(obj, getAsmType(ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.NodeInfo>.Value));
			// Branches to notInstance according to the instanceof result and the fixed comparison
			// code; the block before placeLabel runs only on the fall-through path.
			emitIfZCmp(obj, 153, label.label());
			// Construction sequence: create the object, duplicate its reference, then load the
			// value cast to NodeInfo as the single Item argument. The constructor call consumes
			// one reference and leaves the duplicate to be stored.
			emitNewInstance(obj, getAsmType(ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.ZeroOrOne>.Value));
			emitDup(obj);
			emitLoadLocal(obj, num);
			emitCheckClass(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.NodeInfo>.Value);
			emitInvokeConstructor(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.ZeroOrOne>.Value, new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Item>.Value
			});
			// Overwrites the temporary local with the wrapper, so after the join the local holds a
			// Sequence on both paths.
			emitStoreLocal(obj, num);
			currentMethod.placeLabel(label);
			emitLoadLocal(obj, num);
			// Casts to Sequence so that the argument matches the first parameter of process
			// whichever path was taken.
			emitCheckClass(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value);
			// The context and then the location follow the sequence, matching the Sequence,
			// XPathContext, Location parameter order of process.
			compiler.generateGetContext();
			ExpressionCompiler.allocateStatic(compiler, localVariableReference.getLocation());
			emitInvokeStaticMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceTool>.Value, "process", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value,
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value,
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.parser.Location>.Value
			});
			// Returns the temporary slot to the current method once every instruction that reads
			// it has been emitted.
			currentMethod.releaseLocal(num);
		}

		/// <summary>
		/// Emits code that leaves an iterator over the variable's whole value. It uses the same
		/// frame lookup as the item form but calls iterate instead of head, and it needs no labels
		/// or locals.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			49, 135, 103, 127, 6, 106, 135, 102,
			127, 3, 127, 3, 107, 180, 127, 3
		})]
		public override void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.LocalVariableReference localVariableReference = (net.sf.saxon.expr.LocalVariableReference)expression;
			object obj = compiler.getCurrentGenerator();
			ExpressionCompiler.visitAnnotation(compiler, new java.lang.StringBuilder().append("LocalVariableReference-Itr - ").append(localVariableReference.getDisplayName()).toString());
			ExpressionCompiler.visitLineNumber(compiler, obj, expression);
			int slotNumber = localVariableReference.getSlotNumber();
			compiler.generateGetContext();
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "getStackFrame", new java.lang.Class[0]);
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.StackFrame>.Value, "getStackFrameValues", new java.lang.Class[0]);
			emitPush(obj, slotNumber);
			emitArrayLoad(obj, getAsmType(ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value));
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value, "iterate", new java.lang.Class[0]);
		}

		/// <summary>
		/// Bound handle for Generator.invokeInstanceMethod; it stays null until the first
		/// emitInvokeInstanceMethod call resolves it.
		/// </summary>
		internal static global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		
		/// <summary>
		/// Caller identity passed to every member lookup in this class; getCallerID creates it on
		/// first request.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerID;

		/// <summary>
		/// Every emit helper follows one pattern: resolve the named Generator method by name and
		/// descriptor on first use, cache the handle, then invoke it with the generator as
		/// receiver. Later calls skip the lookup.
		/// </summary>
		internal static void emitInvokeInstanceMethod(object _obj, java.lang.Class _class, string _string, java.lang.Class[] _classArray)
		{
			if (invokeInstanceMethodHandle == null)
			{
				// The descriptor selects the overload that takes a Class, a method name and an
				// array of parameter classes.
				invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle.Invoke(_obj, _class, _string, _classArray);
		}

		/// <summary>
		/// Creates the CallerIDImpl lazily and returns the same instance afterwards, so every
		/// lookup here presents one identity.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (callerID == null)
			{
				callerID = new CallerIDImpl();
			}
			return callerID;
		}

		/// <summary>
		/// Bound to the int overload of push through the descriptor (I)V; in this class it is used
		/// only for slot numbers.
		/// </summary>
		internal static global::IKVM.Runtime.MHV<object, int> pushHandle;

		internal static void emitPush(object _obj, int _int)
		{
			if (pushHandle == null)
			{
				pushHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
			}
			pushHandle.Invoke(_obj, _int);
		}

		internal static global::IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;

		/// <summary>
		/// Unlike the emit helpers, this returns a value: it converts a Java class to an ASM Type
		/// through the static Type.getType, so it takes no generator.
		/// </summary>
		internal static object getAsmType(java.lang.Class _class)
		{
			if (getTypeHandle == null)
			{
				getTypeHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerID());
			}
			return getTypeHandle.Invoke(_class);
		}

		internal static global::IKVM.Runtime.MHV<object, object> arrayLoadHandle;

		/// <summary>
		/// Takes the element type as an ASM Type rather than a Class, which is why callers wrap
		/// Sequence with getAsmType first.
		/// </summary>
		internal static void emitArrayLoad(object _obj, object _object)
		{
			if (arrayLoadHandle == null)
			{
				arrayLoadHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "arrayLoad", "(Lorg.objectweb.asm.Type;)V", getCallerID());
			}
			arrayLoadHandle.Invoke(_obj, _object);
		}

		internal static global::IKVM.Runtime.MHV<object, int> storeLocalHandle;

		/// <summary>
		/// The int is the local index that allocateLocal returned.
		/// </summary>
		internal static void emitStoreLocal(object _obj, int _int)
		{
			if (storeLocalHandle == null)
			{
				storeLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
			}
			storeLocalHandle.Invoke(_obj, _int);
		}

		internal static global::IKVM.Runtime.MHV<object, int> loadLocalHandle;

		internal static void emitLoadLocal(object _obj, int _int)
		{
			if (loadLocalHandle == null)
			{
				loadLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
			}
			loadLocalHandle.Invoke(_obj, _int);
		}

		internal static global::IKVM.Runtime.MHV<object, object> instanceOfHandle;

		/// <summary>
		/// Takes an ASM Type, as arrayLoad and newInstance do.
		/// </summary>
		internal static void emitInstanceOf(object _obj, object _object)
		{
			if (instanceOfHandle == null)
			{
				instanceOfHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "instanceOf", "(Lorg.objectweb.asm.Type;)V", getCallerID());
			}
			instanceOfHandle.Invoke(_obj, _object);
		}

		internal static global::IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;

		/// <summary>
		/// Passes the comparison code and the ASM Label that the caller unwrapped from a LabelInfo.
		/// </summary>
		internal static void emitIfZCmp(object _obj, int _int, object _object)
		{
			if (ifZCmpHandle == null)
			{
				ifZCmpHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifZCmpHandle.Invoke(_obj, _int, _object);
		}

		internal static global::IKVM.Runtime.MHV<object, object> newInstanceHandle;

		internal static void emitNewInstance(object _obj, object _object)
		{
			if (newInstanceHandle == null)
			{
				newInstanceHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerID());
			}
			newInstanceHandle.Invoke(_obj, _object);
		}

		internal static global::IKVM.Runtime.MHV<object> dupHandle;

		internal static void emitDup(object _obj)
		{
			if (dupHandle == null)
			{
				dupHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			dupHandle.Invoke(_obj);
		}

		internal static global::IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;

		/// <summary>
		/// Takes a Java Class directly, unlike instanceOf, which takes an ASM Type.
		/// </summary>
		internal static void emitCheckClass(object _obj, java.lang.Class _class)
		{
			if (checkClassHandle == null)
			{
				checkClassHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
			}
			checkClassHandle.Invoke(_obj, _class);
		}

		internal static global::IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;

		/// <summary>
		/// The parameter classes pick the constructor overload; for ZeroOrOne here, a single Item
		/// parameter.
		/// </summary>
		internal static void emitInvokeConstructor(object _obj, java.lang.Class _class, java.lang.Class[] _classArray)
		{
			if (invokeConstructorHandle == null)
			{
				invokeConstructorHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeConstructorHandle.Invoke(_obj, _class, _classArray);
		}

		internal static global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;

		/// <summary>
		/// The emitted call has no receiver, so all of its arguments must already be on the stack,
		/// three in the push form.
		/// </summary>
		internal static void emitInvokeStaticMethod(object _obj, java.lang.Class _class, string _string, java.lang.Class[] _classArray)
		{
			if (invokeStaticMethodHandle == null)
			{
				invokeStaticMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeStaticMethodHandle.Invoke(_obj, _class, _string, _classArray);
		}

		/// <summary>
		/// Empty subclass whose only role is to give this class its own CallerID instance.
		/// </summary>
		private sealed class CallerIDImpl : ikvm.@internal.CallerID
		{
			internal CallerIDImpl()
			{
			}
		}
	}


}
