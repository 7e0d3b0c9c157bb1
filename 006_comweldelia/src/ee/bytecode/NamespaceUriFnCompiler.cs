/*
 * Emits JVM code for namespace-uri on a node argument. It compiles the argument to one item on the
 * operand stack. If the argument may be empty and is null at run time, the result is
 * AnyURIValue.EMPTY_URI; otherwise the item is cast to NodeInfo, getURI is called on it, and the
 * string is wrapped in a new AnyURIValue. Both paths meet at one return label, so exactly one item
 * is left on the stack. compileToItem drives the nested helpers, and each helper binds a generator
 * method by name and descriptor on first call and caches the handle in a static field.
 */
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using java.lang;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Compiles the namespace-uri system function to code that yields a single item rather than a
	/// sequence.
	/// </summary>
	public class NamespaceUriFnCompiler : ToItemCompiler
	{
		[IKVM.Attributes.LineNumberTable(15)]
		public NamespaceUriFnCompiler()
		{
		}

		/// <summary>
		/// The compiler must already have a current generator and method set, since both are read
		/// once at the start and every emitted instruction goes to them.
		/// </summary>
		[IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 162, 103, 103, 103, 108, 108, 109, 118, 109,
			102, 113, 102, 127, 2, 107, 136, 111, 127, 3,
			109, 108, 116, 102, 108, 127, 2, 135, 106
		})]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			// Typed as object because the generator is only ever reached through the lookup
			// helpers below, never called directly.
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			SystemFunctionCall systemFunctionCall = (SystemFunctionCall)expression;
			// The return label is created before any branch so that both the empty path and the
			// node path can reach the same end point.
			LabelInfo labelInfo = currentMethod.newLabel("namespaceUriReturn");
			// The cast result is discarded, so its only effect is an InvalidCastException when the
			// call's target function is of another type.
			_ = (NamespaceUri_1)systemFunctionCall.getTargetFunction();
			// The argument's item sits on the stack from here on, and every later instruction
			// works on it.
			compiler.compileToItem(systemFunctionCall.getArg(0));
			// The null check is emitted only when the argument's static cardinality allows zero
			// items; for an exactly-one argument the emitted code goes straight to the cast.
			if (net.sf.saxon.value.Cardinality.allowsZero(systemFunctionCall.getArg(0).getCardinality()))
			{
				LabelInfo labelInfo2 = currentMethod.newLabel("namespaceNotNull");
				// The duplicate is consumed by the null test, so the original item is still on the
				// stack for the node path.
				NamespaceUriFnCompiler.Dup(currentGenerator);
				NamespaceUriFnCompiler.IfNonNull(currentGenerator, labelInfo2.label());
				// On the null path the remaining null is dropped and the empty URI pushed instead,
				// then control jumps past the cast and getURI call, which would fail on null.
				NamespaceUriFnCompiler.Pop(currentGenerator);
				NamespaceUriFnCompiler.GetStaticField(currentGenerator, ikvm.@internal.ClassLiteral<AnyURIValue>.Value, "EMPTY_URI", ikvm.@internal.ClassLiteral<AnyURIValue>.Value);
				NamespaceUriFnCompiler.GoTo(currentGenerator, labelInfo);
				currentMethod.placeLabel(labelInfo2);
			}
			// A non-node item fails this cast at run time, so the argument must be a node whenever
			// it is present.
			NamespaceUriFnCompiler.CheckClass(currentGenerator, ikvm.@internal.ClassLiteral<NodeInfo>.Value);
			NamespaceUriFnCompiler.InvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NodeInfo>.Value, "getURI", new Class[0] { });
			// The URI string is parked in a fresh local because the new AnyURIValue must be
			// created and duplicated before the constructor's argument is pushed. The stack runs
			// new object, its copy, the string, and then the constructor call, leaving one
			// initialised object.
			int num = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<java.lang.String>.Value);
			NamespaceUriFnCompiler.StoreLocal(currentGenerator, num);
			NamespaceUriFnCompiler.NewInstance(currentGenerator, NamespaceUriFnCompiler.GetAsmType(ikvm.@internal.ClassLiteral<AnyURIValue>.Value));
			NamespaceUriFnCompiler.Dup(currentGenerator);
			NamespaceUriFnCompiler.LoadLocal(currentGenerator, num);
			NamespaceUriFnCompiler.InvokeConstructor(currentGenerator, ikvm.@internal.ClassLiteral<AnyURIValue>.Value, new Class[1] { ikvm.@internal.ClassLiteral<CharSequence>.Value });
			// Both paths converge here with one AnyURIValue on the stack.
			currentMethod.placeLabel(labelInfo);
			// The slot is used only between the store and the load above, so it can be handed back
			// once the sequence is placed.
			currentMethod.releaseLocal(num);
		}

		/// <summary>
		/// Each handle field is null until its helper is first called, and then holds the bound
		/// generator method for every later call.
		/// </summary>
		internal static IKVM.Runtime.MHV<object> dupHandle;

		/// <summary>
		/// Shared caller identity, created on first need and passed to every member lookup in this
		/// class.
		/// </summary>
		private static ikvm.@internal.CallerID callerId;

		internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;

		internal static IKVM.Runtime.MHV<object> popHandle;

		internal static IKVM.Runtime.MHV<object, Class, string, Class> getStaticFieldHandle;

		internal static IKVM.Runtime.MHV<object, LabelInfo> goToHandle;

		internal static IKVM.Runtime.MHV<object, Class> checkClassHandle;

		internal static IKVM.Runtime.MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;

		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;

		internal static IKVM.Runtime.MH<Class, object> getTypeHandle;

		internal static IKVM.Runtime.MHV<object, object> newInstanceHandle;

		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;

		internal static IKVM.Runtime.MHV<object, Class, Class[]> invokeConstructorHandle;

		/// <summary>
		/// Like every helper here, it binds the named generator method with its JVM descriptor on
		/// first use, stores the handle, and then invokes it on the given generator.
		/// </summary>
		internal static void Dup(object _this)
		{
			if (NamespaceUriFnCompiler.dupHandle == null)
			{
				NamespaceUriFnCompiler.dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.dupHandle.Invoke(_this);
		}

		/// <summary>
		/// Creates the caller identity once and returns the same instance on every later call.
		/// </summary>
		internal static ikvm.@internal.CallerID GetCallerId()
		{
			if (NamespaceUriFnCompiler.callerId == null)
			{
				NamespaceUriFnCompiler.callerId = new NamespaceUriFnCompiler.GeneratorCallerID();
			}
			return NamespaceUriFnCompiler.callerId;
		}

		internal static void IfNonNull(object _this, object arg2)
		{
			if (NamespaceUriFnCompiler.ifNonNullHandle == null)
			{
				NamespaceUriFnCompiler.ifNonNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.ifNonNullHandle.Invoke(_this, arg2);
		}

		internal static void Pop(object _this)
		{
			if (NamespaceUriFnCompiler.popHandle == null)
			{
				NamespaceUriFnCompiler.popHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.popHandle.Invoke(_this);
		}

		internal static void GetStaticField(object _this, Class arg2, string arg3, Class arg4)
		{
			if (NamespaceUriFnCompiler.getStaticFieldHandle == null)
			{
				NamespaceUriFnCompiler.getStaticFieldHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class, string, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "getStaticField", "(Ljava.lang.Class;Ljava.lang.String;Ljava.lang.Class;)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.getStaticFieldHandle.Invoke(_this, arg2, arg3, arg4);
		}

		internal static void GoTo(object _this, LabelInfo arg2)
		{
			if (NamespaceUriFnCompiler.goToHandle == null)
			{
				NamespaceUriFnCompiler.goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.goToHandle.Invoke(_this, arg2);
		}

		internal static void CheckClass(object _this, Class arg2)
		{
			if (NamespaceUriFnCompiler.checkClassHandle == null)
			{
				NamespaceUriFnCompiler.checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.checkClassHandle.Invoke(_this, arg2);
		}

		internal static void InvokeInstanceMethod(object _this, Class arg2, string arg3, Class[] arg4)
		{
			if (NamespaceUriFnCompiler.invokeInstanceMethodHandle == null)
			{
				NamespaceUriFnCompiler.invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.invokeInstanceMethodHandle.Invoke(_this, arg2, arg3, arg4);
		}

		internal static void StoreLocal(object _this, int arg2)
		{
			if (NamespaceUriFnCompiler.storeLocalHandle == null)
			{
				NamespaceUriFnCompiler.storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.storeLocalHandle.Invoke(_this, arg2);
		}

		/// <summary>
		/// Unlike the other helpers, this binds a static method of the ASM Type class and returns
		/// the Type for a class, which newInstance needs instead of a Class.
		/// </summary>
		internal static object GetAsmType(Class arg1)
		{
			if (NamespaceUriFnCompiler.getTypeHandle == null)
			{
				NamespaceUriFnCompiler.getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", NamespaceUriFnCompiler.GetCallerId());
			}
			return NamespaceUriFnCompiler.getTypeHandle.Invoke(arg1);
		}

		internal static void NewInstance(object _this, object arg2)
		{
			if (NamespaceUriFnCompiler.newInstanceHandle == null)
			{
				NamespaceUriFnCompiler.newInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.newInstanceHandle.Invoke(_this, arg2);
		}

		internal static void LoadLocal(object _this, int arg2)
		{
			if (NamespaceUriFnCompiler.loadLocalHandle == null)
			{
				NamespaceUriFnCompiler.loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.loadLocalHandle.Invoke(_this, arg2);
		}

		internal static void InvokeConstructor(object _this, Class arg2, Class[] arg3)
		{
			if (NamespaceUriFnCompiler.invokeConstructorHandle == null)
			{
				NamespaceUriFnCompiler.invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", NamespaceUriFnCompiler.GetCallerId());
			}
			NamespaceUriFnCompiler.invokeConstructorHandle.Invoke(_this, arg2, arg3);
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
