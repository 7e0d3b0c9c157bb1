/*
 * Compiles a result-document instruction into push-mode bytecode that hands the work to the
 * instruction object at run time. compileToPush first compiles the content expression into its own
 * bytecode. It then emits code that loads the instruction, the compiled content and the dynamic
 * context, and calls ResultDocument.process with them. invokeInstanceMethod binds the Generator's
 * emitter on first use and caches the handle, and getCallerID supplies the CallerID for that
 * lookup.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using org.objectweb.asm;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.value;


namespace com.weldelia.ee.bytecode
{
    
    public class ResultDocumentCompiler : ToPushCompiler
    {
        private const int RefInvokeVirtual = 5;

        internal static MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;
        
        [System.Runtime.CompilerServices.SpecialName]
        private static CallerID callerID;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(14)]
        public ResultDocumentCompiler() :
            base()
        {
        }

        /// <summary>
        /// Throws CannotCompileException when compiling the content yields null, before any of this
        /// method's own emit calls run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"})]
        [LineNumberTable(new byte[] {
                159, 166, 103, 103, 103, 110, 99, 140, 103, 103, 102, 127, 19})]
        public override void compileToPush(CompilerService compiler, Expression expression)
        {
            object capsule = compiler.getCurrentGenerator();
            ResultDocument resultDocument = (ResultDocument) expression;
            var contentExpression = resultDocument.getContentExpression();
            var compiledExpression = compiler.compileToByteCode(contentExpression, "resultDocument", 4);
            if (compiledExpression == null)
            {
                throw new CannotCompileException(contentExpression);
            }

            // The pushes follow the shape of the call: resultDocument is the receiver, then the
            // compiled content as the Expression argument, then the context as the XPathContext
            // argument.
            ExpressionCompiler.allocateStatic(compiler, resultDocument);
            ExpressionCompiler.allocateStatic(compiler, compiledExpression);
            compiler.generateGetContext();

            invokeInstanceMethod(capsule, ClassLiteral<ResultDocument>.Value, "process", new Class[]
            {
                ClassLiteral<Expression>.Value,
                ClassLiteral<XPathContext>.Value
            });
        }

        /// <summary>
        /// Binds the Generator's invokeInstanceMethod on first call, caches the handle in the
        /// static field, then emits the call.
        /// </summary>
        internal static void invokeInstanceMethod(object generator, Class owner, string methodName, Class[] argumentTypes)
        {
            if (invokeInstanceMethodHandle == null)
            {
                invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }

            invokeInstanceMethodHandle(generator, owner, methodName, argumentTypes);
        }

        /// <summary>
        /// Creates the CallerID on first request; later calls return the same instance.
        /// </summary>
        internal static CallerID getCallerID()
        {
            if (callerID == null)
            {
                callerID = new ResultDocumentCallerID();
            }
            
            return callerID;
        }

        private sealed class ResultDocumentCallerID : CallerID
        {
            internal ResultDocumentCallerID()
            {
            }
        }
    }
}
