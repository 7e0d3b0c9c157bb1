/*
 * Emits JVM bytecode, through a Generator reached by late-bound calls, for node constructors whose
 * string content comes from one select expression. compileToPush leaves a receiver, any name from
 * compileNodeName and the content string on the stack, then hands off to the subclass's pushNode.
 * compileToItem instead emits code that builds a parentless Orphan node and sets its kind,
 * optional name and string value, leaving the Orphan as the item. Subclasses shape both paths
 * through the hooks compileNodeName, checkContent, isNoNodeIfEmpty and isNamedNodeKind. Each emit
 * helper binds its Generator method on first use and caches the handle in a static field.
 */
using System;

using IKVM.Attributes;

using IKVM.Runtime;

using com.weldelia.ee.bytecode.util;

using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.tree.util;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode
{
    /// <title>Expression Compiler</title>
    /// <description>
    /// <p>This class is part of the Saxon Enterprise Edition.</p>
    /// <p>Base compiler for simple node constructors, whose content is computed from a select expression.</p>
    /// </description>
    /// <version>9.3</version>
    public abstract class SimpleNodeConstructorCompiler
        : ToPushCompiler
    {
        /// <summary>
        /// Called by compileToPush once the content string is on top, with the receiver and
        /// anything compileNodeName pushed still below it; when isNoNodeIfEmpty is true, the code
        /// it emits is jumped over at run time for an empty select.
        /// </summary>
        protected internal abstract void pushNode(CompilerService cs, net.sf.saxon.expr.Expression e);

        /// <exception cref="CannotCompileException"></exception>
        protected internal virtual void compileNodeName(CompilerService compiler, net.sf.saxon.expr.Expression expression)
        {
        }

        /// <summary>
        /// Default false: an empty select still yields a node whose content is the zero-length
        /// string. Returning true makes compileToPush emit a branch that skips checkContent and
        /// pushNode, so no node is written.
        /// </summary>
        protected internal virtual bool isNoNodeIfEmpty(net.sf.saxon.expr.Expression expr)
        {
            return false;
        }

        /// <summary>
        /// Hook emitted after the content string is on the stack in both compile paths and before
        /// it is used; the default emits nothing, so the content passes on unchanged.
        /// </summary>
        protected internal virtual void checkContent(CompilerService compiler, net.sf.saxon.expr.Expression expression)
        {
        }

        /// <summary>
        /// compileToItem builds a name and calls setNodeName on the Orphan only when this returns
        /// true; with the default the Orphan gets a kind and value but no name.
        /// </summary>
        protected internal virtual bool isNamedNodeKind()
        {
            return false;
        }

        /// <exception cref="CannotCompileException">CannotCompileException</exception>
        public override void compileToPush(CompilerService compiler, net.sf.saxon.expr.Expression expression)
        {
            object generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
            visitAnnotation(compiler, "SimpleNodeConstructorCompiler-Push");
            SimpleNodeConstructor snc = (SimpleNodeConstructor)expression;
            // Stack order is receiver, then any name from compileNodeName, then the content, which
            // is the layout pushNode works on.
            compiler.generateGetReceiver();
            compileNodeName(compiler, expression);

            net.sf.saxon.expr.Expression select = snc.getSelect();
            // RETURN_NULL makes an empty select produce null instead of a string, which the branch
            // below tests for.
            compiler.compileToPrimitive(select, ikvm.runtime.Util.getClassFromTypeHandle(typeof(java.lang.CharSequence).TypeHandle), OnEmpty.RETURN_NULL);

            LabelInfo nullLabel = null;
            // The null test is emitted only when the static cardinality allows an empty result; a
            // select known to return exactly one value goes straight to checkContent with no
            // branch code.
            if (Cardinality.allowsZero(select.getCardinality()))
            {
                LabelInfo notNullLabel = methodInfo.newLabel("simpleNodeNotNull");
                // The dup lets ifNonNull consume a copy while the content itself stays on the
                // stack for the non-null path.
                SimpleNodeConstructorCompiler.emitDup(generator);
                SimpleNodeConstructorCompiler.emitIfNonNull(generator, notNullLabel.label());
                // Reached only when the content is null: drops the remaining null.
                SimpleNodeConstructorCompiler.emitPop(generator);
                if (isNoNodeIfEmpty(expression))
                {
                    nullLabel = methodInfo.newLabel("doneSimpleNode");
                    // Drops the value pushed just before the content, then jumps to
                    // doneSimpleNode, past checkContent and pushNode.
                    SimpleNodeConstructorCompiler.emitPop(generator);
                    SimpleNodeConstructorCompiler.emitGoTo(generator, nullLabel);
                }
                else
                {
                    // Puts the zero-length string where the null was, so both paths reach
                    // notNullLabel with one string on top.
                    SimpleNodeConstructorCompiler.emitPush(generator, "");
                }
                methodInfo.placeLabel(notNullLabel);
            }
            checkContent(compiler, expression);
            pushNode(compiler, expression);
            // nullLabel is set only when the skip branch was emitted, so the label is placed once
            // and only when a jump targets it.
            if (nullLabel != null)
            {
                methodInfo.placeLabel(nullLabel);
            }
        }

        /// <exception cref="CannotCompileException">CannotCompileException</exception>
        public override void compileToItem(CompilerService compiler, net.sf.saxon.expr.Expression expression)
        {
            object generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
            visitAnnotation(compiler, "SimpleNodeConstructorCompiler-Push");
            SimpleNodeConstructor constructor = (SimpleNodeConstructor)expression;
            Configuration config = compiler.getConfiguration();
            config.getTypeHierarchy();
            // Emitted stack trace: new Orphan, dup, the Configuration loaded by allocateStatic;
            // the constructor consumes the copy and the Configuration, leaving one Orphan
            // reference.
            SimpleNodeConstructorCompiler.emitNewInstance(generator, ikvm.runtime.Util.getClassFromTypeHandle(typeof(Orphan).TypeHandle));
            SimpleNodeConstructorCompiler.emitDup(generator);
            ExpressionCompiler.allocateStatic(compiler, config);
            SimpleNodeConstructorCompiler.emitInvokeConstructor(generator, ikvm.runtime.Util.getClassFromTypeHandle(typeof(Orphan).TypeHandle), new java.lang.Class[]{ikvm.runtime.Util.getClassFromTypeHandle(typeof(Configuration).
TypeHandle)});
            // Each setter call consumes an Orphan reference, so a dup comes before every one to
            // keep the original Orphan for the end.
            SimpleNodeConstructorCompiler.emitDup(generator);
            // The item type's primitive type code is used as the node kind; the short widens to
            // int, so this resolves to the int overload of emitPush.
            SimpleNodeConstructorCompiler.emitPush(generator, (short)constructor.getItemType().getPrimitiveType());
            SimpleNodeConstructorCompiler.emitInvokeInstanceMethod(generator, ikvm.runtime.Util.getClassFromTypeHandle(typeof(Orphan).TypeHandle), "setNodeKind", new java.lang.Class[]{java.lang.Short.TYPE});
            if (isNamedNodeKind())
            {
                SimpleNodeConstructorCompiler.emitDup(generator);
                SimpleNodeConstructorCompiler.emitNewInstance(generator, ikvm.runtime.Util.getClassFromTypeHandle(typeof(FingerprintedQName).TypeHandle));
                SimpleNodeConstructorCompiler.emitDup(generator);
                // After compileNodeName the stack is Orphan, Orphan, Q, Q, name; push "" and swap
                // give Q, Q, "", name; the second push and swap give Q, Q, "", "", name, so the
                // three-string constructor gets two empty strings and then the name.
                compileNodeName(compiler, expression);
                SimpleNodeConstructorCompiler.emitPush(generator, "");
                SimpleNodeConstructorCompiler.emitSwap(generator);
                SimpleNodeConstructorCompiler.emitPush(generator, "");
                SimpleNodeConstructorCompiler.emitSwap(generator);
                SimpleNodeConstructorCompiler.emitInvokeConstructor(generator, ikvm.runtime.Util.getClassFromTypeHandle(typeof(FingerprintedQName).TypeHandle), new java.lang.Class[]{ikvm.runtime.Util.getClassFromTypeHandle(typeof(string).
TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(string).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(string).TypeHandle)});
                // Consumes the duplicated Orphan and the new name, leaving the original Orphan.
                SimpleNodeConstructorCompiler.emitInvokeInstanceMethod(generator, ikvm.runtime.Util.getClassFromTypeHandle(typeof(Orphan).TypeHandle), "setNodeName", new java.lang.Class[]{ikvm.runtime.Util.getClassFromTypeHandle(typeof(NodeName).
TypeHandle)});
            }
            SimpleNodeConstructorCompiler.emitDup(generator);
            net.sf.saxon.expr.Expression select = constructor.getSelect();
            // RETURN_EMPTY_STRING turns an empty select into the zero-length string, so unlike
            // compileToPush no null branch is emitted and the Orphan is created with empty
            // content.
            compiler.compileToPrimitive(select, ikvm.runtime.Util.getClassFromTypeHandle(typeof(java.lang.CharSequence).TypeHandle), OnEmpty.RETURN_EMPTY_STRING);
            checkContent(compiler, expression);
            // Consumes the last duplicate and the content, leaving the Orphan on the stack as the
            // result of this compiled expression.
            SimpleNodeConstructorCompiler.emitInvokeInstanceMethod(generator, ikvm.runtime.Util.getClassFromTypeHandle(typeof(Orphan).TypeHandle), "setStringValue", new java.lang.Class[]{ikvm.runtime.Util.getClassFromTypeHandle(typeof(java.lang.CharSequence
).TypeHandle)});
        }

        /// <summary>
        /// Each handle starts null and is bound by its emit helper on first call, by looking up the
        /// Generator method with the given name and descriptor.
        /// </summary>
        internal static MHV<object> dupHandle;
        /// <summary>
        /// Caller identity handed to every member lookup; created on demand by getCallerId.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;
        internal static MHV<object, object> ifNonNullHandle;
        internal static MHV<object> popHandle;
        internal static MHV<object, LabelInfo> goToHandle;
        internal static MHV<object, string> pushStringHandle;
        internal static MHV<object, java.lang.Class> newInstanceHandle;
        internal static MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
        internal static MHV<object, int> pushIntHandle;
        internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
        internal static MHV<object> swapHandle;
        /// <summary>
        /// Every emit helper has this shape: bind once, then call the cached handle with the
        /// generator as first argument.
        /// </summary>
        internal static void emitDup(object a)
        {
            if (dupHandle == null) 
            {
                dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
            }
            dupHandle(a);
        }

        /// <summary>
        /// Creates the CallerIdImpl on the first request and returns that same instance afterwards.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId()
        {
            if (callerId == null) 
            {
                callerId = new CallerIdImpl();
            }
            return callerId;
        }

        /// <summary>
        /// The label parameter is typed object; callers pass LabelInfo.label(), matching the Label
        /// type in the descriptor.
        /// </summary>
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

        internal static void emitGoTo(object a, LabelInfo b)
        {
            if (goToHandle == null) 
            {
                goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
            }
            goToHandle(a, b);
        }

        /// <summary>
        /// String overload, used for the zero-length content and the empty name parts.
        /// </summary>
        internal static void emitPush(object a, string b)
        {
            if (pushStringHandle == null) 
            {
                pushStringHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", getCallerId());
            }
            pushStringHandle(a, b);
        }

        internal static void emitNewInstance(object a, java.lang.Class b)
        {
            if (newInstanceHandle == null) 
            {
                newInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerId());
            }
            newInstanceHandle(a, b);
        }

        internal static void emitInvokeConstructor(object a, java.lang.Class b, java.lang.Class[] c)
        {
            if (invokeConstructorHandle == null) 
            {
                invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeConstructorHandle(a, b, c);
        }

        /// <summary>
        /// Int overload; the short node kind pushed in compileToItem resolves here.
        /// </summary>
        internal static void emitPush(object a, int b)
        {
            if (pushIntHandle == null) 
            {
                pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
            }
            pushIntHandle(a, b);
        }

        internal static void emitInvokeInstanceMethod(object a, java.lang.Class b, string c, java.lang.Class[] d)
        {
            if (invokeInstanceMethodHandle == null) 
            {
                invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeInstanceMethodHandle(a, b, c, d);
        }

        internal static void emitSwap(object a)
        {
            if (swapHandle == null) 
            {
                swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
            }
            swapHandle(a);
        }

        /// <simpleConstructor>
        /// Create the <code>SimpleNodeConstructorCompiler</code>
        /// </simpleConstructor>
        [LineNumberTable(13)]
        public SimpleNodeConstructorCompiler()
            : base()
        {
        }

        /// <summary>
        /// Empty subclass whose instance serves as this class's caller identity for the member
        /// lookups.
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
