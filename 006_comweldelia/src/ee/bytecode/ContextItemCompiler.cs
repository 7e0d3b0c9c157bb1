/*
 * Emits code that fetches the context item from the dynamic context. When the expression reports
 * that the context may be undefined, it adds a runtime null check that raises a dynamic error.
 * Each helper resolves a Generator method on first use, caches the handle in a static field, and
 * shares one lazily created CallerID.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace com.weldelia.ee.bytecode
{
public class ContextItemCompiler : ToItemCompiler
{
    internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
    [SpecialName]
    private static ikvm.@internal.CallerID callerId;
    internal static MHV<object> dupHandle;
    internal static MHV<object, object> ifNonNullHandle;
    [LineNumberTable(16)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ContextItemCompiler()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]
    {
        159, 162, 103, 103, 106, 102, 127, 1, 112, 109, 102, 113,
        104, 153, 151, 138
    })]
    public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
    {
        object generator = compiler.getCurrentGenerator();
        com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
        ExpressionCompiler.visitLineNumber(compiler, generator, expression);
        // Puts the XPathContext on the stack as the receiver for the getContextItem call below.
        compiler.generateGetContext();
        invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "getContextItem", new java.lang.Class[0]);
        // When the context is known to be defined, no check is emitted and the fetched item is the
        // result.
        if (((net.sf.saxon.expr.ContextItemExpression)expression).isContextPossiblyUndefined())
        {
            com.weldelia.ee.bytecode.util.LabelInfo labelInfo = currentMethod.newLabel("lab");
            // dup keeps a copy because ifNonNull consumes one reference. On the non-null path the
            // other copy remains as the result.
            dup(generator);
            ifNonNull(generator, labelInfo.label());
            // current() gets its own message and error code XTDE1360. Any other context item
            // expression reports XPDY0002.
            if (expression is net.sf.saxon.expr.CurrentItemExpression)
            {
                compiler.generateDynamicError("There is no context item for current()", "XTDE1360", expression.getLocation(), false);
            }
            else
            {
                compiler.generateDynamicError("There is no context item", "XPDY0002", expression.getLocation(), false);
            }
            // The error code is emitted before this label, so it is reached only when the item was
            // null.
            currentMethod.placeLabel(labelInfo);
        }
    }

    internal static void invokeInstanceMethod(object a, java.lang.Class b, string c, java.lang.Class[] d)
    {
        if (invokeInstanceMethodHandle is null)
        {
            invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
        }
        invokeInstanceMethodHandle.Invoke(a, b, c, d);
    }

    /// <summary>
    /// Creates the CallerIdentity on first request. It is shared by every lookup in this class.
    /// </summary>
    internal static ikvm.@internal.CallerID getCallerId()
    {
        if (callerId is null)
        {
            callerId = new ContextItemCompiler.CallerIdentity();
        }
        return callerId;
    }

    internal static void dup(object a)
    {
        if (dupHandle is null)
        {
            dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
        }
        dupHandle.Invoke(a);
    }

    /// <summary>
    /// Takes the label object from LabelInfo.label() as the branch target.
    /// </summary>
    internal static void ifNonNull(object a, object b)
    {
        if (ifNonNullHandle is null)
        {
            ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
        }
        ifNonNullHandle.Invoke(a, b);
    }
    private sealed class CallerIdentity : ikvm.@internal.CallerID
    {
        internal CallerIdentity()
        {
        }
    }
}
}
