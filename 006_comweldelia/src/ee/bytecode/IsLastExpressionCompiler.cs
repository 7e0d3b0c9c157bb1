/*
 * Emits code that evaluates an IsLastExpression as a boolean. It loads the dynamic context, calls
 * isAtLast on it, and negates that result when the expression's condition is false. Calls on the
 * generator go through two method handles that are looked up by name and signature on first use,
 * cached in static fields, and bound with one shared caller identity.
 */
using System;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.expr;

namespace com.weldelia.ee.bytecode
{
    public class IsLastExpressionCompiler : ToBooleanCompiler 
    {
        internal static IKVM.Runtime.MHV<object,java.lang.Class,string,java.lang.Class[]> invokeInstanceMethodHandle;
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;
        internal static IKVM.Runtime.MHV<object> notHandle;

        [LineNumberTable(13)]
        public IsLastExpressionCompiler() : base()
        {
        }
        
        [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        [LineNumberTable(new byte[] 
        {159, 159, 103, 102, 124, 109, 
        134})]
        public override void compileToBoolean(CompilerService compiler, Expression expression)
        {
            object obj = compiler.getCurrentGenerator();
            // The context must be loaded before the isAtLast call is emitted, because that call
            // acts on the context loaded here.
            compiler.generateGetContext();
            InvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<XPathContext>.Value, "isAtLast", new java.lang.Class[0]);
            // Example: with a condition of false, an isAtLast result of true becomes false, so the
            // emitted code tests for not being at the last item.
            if (!((IsLastExpression)expression).getCondition())
            {
                InvokeNot(obj);
            }
        }

        /// <summary>
        /// The empty class array passed from compileToBoolean means the invoked method takes no
        /// parameters.
        /// </summary>
        internal static void InvokeInstanceMethod(object a, java.lang.Class b, string c, java.lang.Class[] d) {
            if ((object)invokeInstanceMethodHandle == null)
            {
                invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", GetCallerID());
            }
            invokeInstanceMethodHandle.Invoke(a, b, c, d);
        }

        /// <summary>
        /// Creates the caller identity on first request and reuses it for both handle lookups.
        /// </summary>
        internal static ikvm.@internal.CallerID GetCallerID() {
            if ((object)callerId == null)
            {
                callerId = new IsLastExpressionCompiler.CallerIDImpl();
            }
            return callerId;
        }

        internal static void InvokeNot(object a) {
            if ((object)notHandle == null)
            {
                notHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "not", "()V", GetCallerID());
            }
            notHandle.Invoke(a);
        }


        private sealed class CallerIDImpl : ikvm.@internal.CallerID
        {
            internal CallerIDImpl() : base()
            {
            }
        
        }
    }
} // namespace com.weldelia.ee.bytecode
