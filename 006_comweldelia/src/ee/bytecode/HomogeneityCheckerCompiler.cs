/*
 * Emits bytecode that wraps the base expression's iterator in a HomogeneityCheckerIterator. The
 * base expression is found through the HomogeneityChecker. The new iterator's constructor takes
 * that iterator plus a source location. The compile method pushes a new-instance reference and its
 * duplicate, then the compiled base iterator, then the location. It then calls the constructor, so
 * arguments must be pushed in exactly the constructor's parameter order. Generator calls use the
 * same lazily bound, statically cached handle helpers as the other compilers.
 */
namespace com.weldelia.ee.bytecode {

	/// <summary>
	/// Compiler for the HomogeneityChecker expression, which checks that the items of the supplied
	/// sequence are either all nodes or all atomic values.
	/// </summary>
	public class HomogeneityCheckerCompiler : ToIteratorCompiler {




        /// <summary>
        /// Handles are null until first use and are then reused. This newInstance binding uses the
        /// descriptor taking a Class rather than an ASM Type.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, java.lang.Class> newInstanceHandle;
        /// <summary>
        /// Single caller identity shared by all lookups in this class, created on demand by
        /// getCallerId.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        private static ikvm.@internal.CallerID callerId;
        internal static IKVM.Runtime.MHV<object> dupHandle;
        internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(12)]
        public HomogeneityCheckerCompiler()
            : base() {
        }

        /// <summary>
		/// Compile an expression to return an iterator over its value
		/// </summary>
		/// <param name="compiler">the compiler service</param>
		/// <param name="expression">the expression to be compiled</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 159, 108, 103, 107, 109, 102, 103, 108, 127, 6 })]
        public override void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression) {
            // Assumes this compiler only receives HomogeneityChecker expressions; any other type
            // fails the cast.
            net.sf.saxon.expr.HomogeneityChecker h = (net.sf.saxon.expr.HomogeneityChecker)expression;
            net.sf.saxon.expr.Expression base_0 = h.getBaseExpression();
            object gen = compiler.getCurrentGenerator();
            visitAnnotation(compiler, "HomogeneityCheckerCompiler-itr");
            // Allocates the iterator object. Its duplicate stays beneath the constructor
            // arguments, so one initialized reference remains as the iterator result.
            genNewInstance(gen, global::ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.HomogeneityCheckerIterator>.Value);
            genDup(gen);
            // Pushes the base expression's SequenceIterator, the constructor's first argument.
            compiler.compileToIterator(base_0);
            // Expected to leave the base expression's location on the stack as the second
            // constructor argument. It is pushed after the iterator to match the parameter order.
            allocateStatic(compiler, base_0.getLocation());
            // Consumes the duplicate reference, the iterator and the location; the remaining
            // reference is the initialized HomogeneityCheckerIterator.
            genInvokeConstructor(gen, global::ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.HomogeneityCheckerIterator>.Value, new java.lang.Class[2]
            {
                global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value,
                global::ikvm.@internal.ClassLiteral<net.sf.saxon.expr.parser.Location>.Value
            });
        }

        /// <summary>
        /// Resolved with the Class-based descriptor, so the HomogeneityCheckerIterator class
        /// literal is passed directly without conversion.
        /// </summary>
        internal static void genNewInstance(object a, java.lang.Class b) {
            if ((object)newInstanceHandle == null) {
                newInstanceHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerId());
            }
            newInstanceHandle.Invoke(a, b);
        }

        internal static ikvm.@internal.CallerID getCallerId() {
            if ((object)callerId == null) {
                callerId = (new global::com.weldelia.ee.bytecode.HomogeneityCheckerCompiler.CallerIdImpl());
            }
            return callerId;
        }

        internal static void genDup(object a) {
            if ((object)dupHandle == null) {
                dupHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
            }
            dupHandle.Invoke(a);
        }

        /// <summary>
        /// Emits a constructor call chosen by the parameter class array; here the array has two
        /// entries, SequenceIterator and Location.
        /// </summary>
        internal static void genInvokeConstructor(object a, java.lang.Class b, java.lang.Class[] c) {
            if ((object)invokeConstructorHandle == null) {
                invokeConstructorHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeConstructorHandle.Invoke(a, b, c);
        }


        /// <summary>
        /// Empty marker subclass used only to identify this class to its member lookups.
        /// </summary>
        private sealed class CallerIdImpl : global::ikvm.@internal.CallerID {
            internal CallerIdImpl() {
                }
            }
        }
}
