/*
 * Emits bytecode that evaluates generate-id() on one argument and leaves the node's id on the
 * operand stack. The argument is compiled to an item; a null item branches to a shared end label,
 * otherwise the item is cast to NodeInfo. The node's generateId writes into a new
 * FastStringBuffer, which is kept in a temporary local, reloaded and condensed. All generator
 * calls go through static helpers. Each helper binds a Generator method by name and descriptor on
 * first use, caches the handle in a static field, and reuses it after that.
 */
namespace com.weldelia.ee.bytecode {

	/// <summary>
	/// Compiler for expressions of the form "generate-id(arg)".
	/// </summary>
	public class GenerateIdCompiler : com.weldelia.ee.bytecode.ToStringCompiler {




        /// <summary>
        /// Each handle field starts null and is set by its helper on first call, then reused. There
        /// is no locking, so concurrent first calls may each do the lookup and the last write wins.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
        /// <summary>
        /// Caller identity passed to every member lookup in this class; created lazily by
        /// getCallerId and shared by all handle fields.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        private static ikvm.@internal.CallerID callerId;
        internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
        internal static IKVM.Runtime.MHV<object, object> newInstanceHandle;
        internal static IKVM.Runtime.MHV<object> dupHandle;
        internal static IKVM.Runtime.MHV<object, int> pushHandle;
        internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
        internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
        internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
        internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(13)]
        public GenerateIdCompiler()
            : base() {
        }

        /// <summary>
		/// Compile an expression to a string object, or the equivalent Java primitive type.
		/// </summary>
		/// <param name="compiler">the compiler service</param>
		/// <param name="expression">The expression to be compiled</param>
		/// <param name="requiredClass">The required class of the result</param>
		/// <param name="onEmpty">Indicates what to do if the value of the expression is an empty sequence. The
		/// typical action is to generate an XPathException, but there are other choices, for example to generate
		/// code to return an empty string.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 159, 103, 103, 103, 107, 108, 109, 125, 111, 
            116, 102, 108, 127, 2, 109, 102, 108, 127, 11, 
            108, 127, 3, 103, 104, 104, 159, 3
        })]
        public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty) {
            // The generator receives emitted instructions, while the method info owns labels and
            // local slots. Both belong to whichever method the compiler service is currently
            // building.
            object gen = compiler.getCurrentGenerator();
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
            // The cast assumes this compiler is only registered for generate-id calls; any other
            // expression type throws InvalidCastException here.
            net.sf.saxon.expr.SystemFunctionCall gid = (net.sf.saxon.expr.SystemFunctionCall)expression;
            visitAnnotation(compiler, "GenerateId-String");
            // Join point for the null path and the normal path, so both leave their result at the
            // same place.
            com.weldelia.ee.bytecode.util.LabelInfo alldone = method.newLabel("generateIdReturn");
            compiler.compileToItem(gid.getArg(0));
            // Receives the alldone label so the null-argument case can jump straight to the join
            // point, skipping the buffer work below.
            returnZeroLengthStringIfNull(gid.getArg(0), gen, method, alldone, 0);
            // Casts the item on the stack to NodeInfo, since generateId is a NodeInfo method.
            genCheckClass(gen, global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value);
            // Uses the Type-based newInstance overload, so the class is first converted through
            // ASM's Type.getType. The HomogeneityChecker compiler binds a Class-based overload
            // instead.
            genNewInstance(gen, asmGetType(global::ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value));
            // Stack after the constructor call: node, buffer. The dup keeps one buffer reference
            // alive after the constructor consumes the other.
            genDup(gen);
            // The single int argument, 16, for the FastStringBuffer(int) constructor selected on
            // the next line by Integer.TYPE.
            genPush(gen, 16);
            genInvokeConstructor(gen, global::ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value, new java.lang.Class[1]
            {
                java.lang.Integer.TYPE
            });
            // A local slot is needed because generateId returns nothing. Without it, the buffer
            // would be lost once passed as an argument.
            int tempRef = method.allocateLocal(global::ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value);
            // Duplicated so the store consumes one copy and the other stays on the stack as
            // generateId's argument.
            genDup(gen);
            genStoreLocal(gen, tempRef);
            // Consumes node and buffer, leaving the stack as it was before the argument was
            // compiled; the id now sits only in the buffer.
            genInvokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value, "generateId", new java.lang.Class[1]
            {
                global::ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value
            });
            // Reloads the buffer saved above so condense can be called on it.
            genLoadLocal(gen, tempRef);
            // The condensed buffer becomes the value left on the stack.
            genInvokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value, "condense", new java.lang.Class[0]);
            // Placed after condense, so both paths reach the optional toString below with one
            // value on the stack.
            method.placeLabel(alldone);
            // The slot is freed only after the label, because the code that uses it is complete by
            // this point.
            method.releaseLocal(tempRef);
            // Only a String request adds a toString conversion; for any other requested class the
            // condensed value is left as is.
            if (requiredClass == global::ikvm.@internal.ClassLiteral<string>.Value) {
                genInvokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<object>.Value, "toString", new java.lang.Class[0]);
            }
        }

        /// <summary>
        /// Emits a cast check of the stack top against the given class.
        /// </summary>
        internal static void genCheckClass(object a, java.lang.Class b) {
            if ((object)checkClassHandle == null) {
                checkClassHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
            }
            checkClassHandle.Invoke(a, b);
        }

        /// <summary>
        /// Lazily creates the single CallerIdImpl used for every lookup in this class.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId() {
            if ((object)callerId == null) {
                callerId = (new global::com.weldelia.ee.bytecode.GenerateIdCompiler.CallerIdImpl());
            }
            return callerId;
        }

        /// <summary>
        /// Converts a Java class to an ASM Type through a dynamically bound call to Type.getType.
        /// </summary>
        internal static object asmGetType(java.lang.Class a) {
            if ((object)getTypeHandle == null) {
                getTypeHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
            }
            return getTypeHandle.Invoke(a);
        }

        /// <summary>
        /// Emits allocation of an instance of the given ASM Type; a constructor call must follow
        /// before the object is used.
        /// </summary>
        internal static void genNewInstance(object a, object b) {
            if ((object)newInstanceHandle == null) {
                newInstanceHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerId());
            }
            newInstanceHandle.Invoke(a, b);
        }

        internal static void genDup(object a) {
            if ((object)dupHandle == null) {
                dupHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
            }
            dupHandle.Invoke(a);
        }

        internal static void genPush(object a, int b) {
            if ((object)pushHandle == null) {
                pushHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
            }
            pushHandle.Invoke(a, b);
        }

        internal static void genInvokeConstructor(object a, java.lang.Class b, java.lang.Class[] c) {
            if ((object)invokeConstructorHandle == null) {
                invokeConstructorHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeConstructorHandle.Invoke(a, b, c);
        }

        internal static void genStoreLocal(object a, int b) {
            if ((object)storeLocalHandle == null) {
                storeLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
            }
            storeLocalHandle.Invoke(a, b);
        }

        internal static void genInvokeInstanceMethod(object a, java.lang.Class b, string c, java.lang.Class[] d) {
            if ((object)invokeInstanceMethodHandle == null) {
                invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeInstanceMethodHandle.Invoke(a, b, c, d);
        }

        /// <summary>
        /// Emits a load of the given local slot; pairs with genStoreLocal using the index from
        /// allocateLocal.
        /// </summary>
        internal static void genLoadLocal(object a, int b) {
            if ((object)loadLocalHandle == null) {
                loadLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
            }
            loadLocalHandle.Invoke(a, b);
        }

        
        /// <summary>
        /// Marker subclass whose only role is to identify this class to the dynamic member lookups.
        /// </summary>
        private sealed class CallerIdImpl : global::ikvm.@internal.CallerID {
            internal CallerIdImpl() {
                }
            }
        }
}
