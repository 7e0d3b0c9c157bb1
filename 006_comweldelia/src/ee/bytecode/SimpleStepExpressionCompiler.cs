/*
 * Emits bytecode that evaluates a one-step path, an item-valued select followed by an axis step,
 * as an iterator over the step's result. The select is compiled to a single item; when its
 * cardinality allows an empty result, the generated code tests that item for null and yields the
 * shared empty iterator instead. Otherwise the item is cast to NodeInfo and AxisExpressionCompiler
 * emits the axis iteration with the step's node test. Generator operations go through static
 * handles bound lazily on first use, each with the same caller identity.
 */
using System;

using IKVM.Attributes;

using IKVM.Runtime;

using com.weldelia.ee.bytecode.util;

using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// Bytecode compiler for SimpleStepExpression.
    /// </summary>
    /// <title>Expression Compiler</title>
    /// <description>
    /// <p>This class is part of the Saxon Enterprise Edition.</p>
    /// </description>
    /// <version>9.3</version>
    public class SimpleStepExpressionCompiler
        : ToIteratorCompiler
    {
        /// <exception cref="CannotCompileException"></exception>
        public override void compileToIterator(CompilerService compiler, net.sf.saxon.expr.Expression expression)
        {
            // The casts require a SlashExpression whose action is an AxisExpression; any other
            // shape throws InvalidCastException while compiling.
            net.sf.saxon.expr.Expression select = ((SlashExpression)expression).getSelectExpression();
            net.sf.saxon.expr.Expression act = ((SlashExpression)expression).getActionExpression();
            int axis = ((AxisExpression)act).getAxis();
            NodeTest test = ((AxisExpression)act).getNodeTest();
            object gen = compiler.getCurrentGenerator();
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
            visitAnnotation(compiler, "SimpleStepExpression-Itr");
            visitLineNumber(compiler, gen, expression);
            // Leaves the select's item on the stack; the null test below treats null as the empty
            // case.
            compiler.compileToItem(select);
            // The null test is emitted only when the select may be empty; a select with
            // cardinality exactly one takes the else branch with no branch code.
            if (Cardinality.allowsZero(select.getCardinality())) {
                LabelInfo end = methodInfo.newLabel("endStep");
                LabelInfo notNull = methodInfo.newLabel("notnull");
                // The dup keeps the item for the non-null path while ifNonNull consumes the copy.
                SimpleStepExpressionCompiler.emitDup(gen);
                SimpleStepExpressionCompiler.emitIfNonNull(gen, notNull.label());
                // Null path: drop the null, push the EmptyIterator instance, and jump over the
                // axis code, so both paths reach endStep with one iterator on the stack.
                SimpleStepExpressionCompiler.emitPop(gen);
                SimpleStepExpressionCompiler.emitInvokeStaticMethod(gen, ikvm.runtime.Util.getClassFromTypeHandle(typeof(net.sf.saxon.tree.iter.EmptyIterator).TypeHandle)
               , "getInstance", new java.lang.Class[0]);
                SimpleStepExpressionCompiler.emitGoTo(gen, end);
                methodInfo.placeLabel(notNull);
                // The axis iteration works from a node, so the item is cast to NodeInfo first.
                SimpleStepExpressionCompiler.emitCheckClass(gen, ikvm.runtime.Util.getClassFromTypeHandle(typeof(NodeInfo).TypeHandle));
                AxisExpressionCompiler.iterate(compiler, axis, test);
                methodInfo.placeLabel(end);
            }
            else
            {
                // Same cast and iteration as the non-null path, emitted without any test.
                SimpleStepExpressionCompiler.emitCheckClass(gen, ikvm.runtime.Util.getClassFromTypeHandle(typeof(NodeInfo).TypeHandle));
                AxisExpressionCompiler.iterate(compiler, axis, test);
            }
        }

        /// <summary>
        /// One lazily bound handle per Generator operation this class emits, each set by its helper
        /// below.
        /// </summary>
        internal static MHV<object> dupHandle;
        [global::System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;
        internal static MHV<object, object> ifNonNullHandle;
        internal static MHV<object> popHandle;
        internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
        internal static MHV<object, LabelInfo> goToHandle;
        internal static MHV<object, java.lang.Class> checkClassHandle;
        internal static void emitDup(object a)
        {
            if (dupHandle == null) 
            {
                dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
            }
            dupHandle(a);
        }

        /// <summary>
        /// Creates the CallerIdImpl once and returns it for every later lookup.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId()
        {
            if (callerId == null) 
            {
                callerId = new CallerIdImpl();
            }
            return callerId;
        }

        internal static void emitIfNonNull(object a, object b)
        {
            if (ifNonNullHandle == null) 
            {
                ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
            }
            ifNonNullHandle(a, b);
        }

        internal static void emitPop(object a)
        {
            if (popHandle == null) 
            {
                popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerId());
            }
            popHandle(a);
        }

        internal static void emitInvokeStaticMethod(object a, java.lang.Class b, string c, java.lang.Class[] d)
        {
            if (invokeStaticMethodHandle == null) 
            {
                invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeStaticMethodHandle(a, b, c, d);
        }

        internal static void emitGoTo(object a, LabelInfo b)
        {
            if (goToHandle == null) 
            {
                goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
            }
            goToHandle(a, b);
        }

        /// <summary>
        /// Binds Generator.checkClass, which compileToIterator uses to cast the item to NodeInfo.
        /// </summary>
        internal static void emitCheckClass(object a, java.lang.Class b)
        {
            if (checkClassHandle == null) 
            {
                checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
            }
            checkClassHandle(a, b);
        }

        [LineNumberTable(17)]
        public SimpleStepExpressionCompiler()
            : base()
        {
        }

        /// <summary>
        /// Empty subclass whose instance is this class's caller identity for the member lookups.
        /// </summary>
        private sealed class CallerIdImpl : ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
                : base()
            {
            }
        }
    }
}
