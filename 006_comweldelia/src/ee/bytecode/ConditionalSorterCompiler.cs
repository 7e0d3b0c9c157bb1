/*
 * Emits code that yields an iterator, wrapped for document order only when a runtime condition
 * holds. compileToIterator first compiles the base expression to an iterator, then compiles the
 * condition to a boolean. When the condition is false it jumps to the end, leaving the base
 * iterator as the result. Otherwise it wraps that iterator in a DocumentOrderIterator built with
 * the sorter's comparer. Each static helper resolves one Generator method on first use, caches the
 * handle in a static field and shares a lazily created CallerID.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace com.weldelia.ee.bytecode
{
public class ConditionalSorterCompiler : ToIteratorCompiler
{
    internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> ifFalseHandle;
    [SpecialName]
    private static ikvm.@internal.CallerID callerId;
    internal static MHV<object, java.lang.Class> newInstanceHandle;
    internal static MHV<object> dupHandle;
    internal static MHV<object> dupX2Handle;
    internal static MHV<object> popHandle;
    internal static MHV<object> swapHandle;
    internal static MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
    internal static MHV<object, java.lang.Class> checkClassHandle;
    [LineNumberTable(15)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ConditionalSorterCompiler()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
    [LineNumberTable(new byte[]
    {
        159, 162, 103, 103, 103, 103, 104, 107, 108, 142,
        108, 103, 204, 111, 166, 134, 134, 166, 108, 159, 10, 105,
        111
    })]
    public override void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
    {
        // The cast accepts only a ConditionalSorter. Any other expression throws before code is
        // emitted.
        net.sf.saxon.expr.sort.ConditionalSorter conditionalSorter = (net.sf.saxon.expr.sort.ConditionalSorter)expression;
        net.sf.saxon.expr.sort.DocumentSorter distinctSorter = conditionalSorter.getDocumentSorter();
        net.sf.saxon.expr.Expression condition = conditionalSorter.getCondition();
        object generator = compiler.getCurrentGenerator();
        com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
        ExpressionCompiler.visitAnnotation(compiler, "ConditionalSorterCompiler");
        ExpressionCompiler.visitLineNumber(compiler, generator, expression);
        // endCondSort is where both paths meet, each with exactly one iterator reference on the
        // stack.
        com.weldelia.ee.bytecode.util.LabelInfo labelInfo = currentMethod.newLabel("endCondSort");
        // The base iterator is emitted before the condition, so it already sits under the boolean
        // when ifFalse runs.
        compiler.compileToIterator(distinctSorter.getBaseExpression());
        compiler.compileToBoolean(condition);
        // ifFalse consumes the boolean. On false it jumps to the end with only the base iterator
        // on the stack.
        ifFalse(generator, labelInfo);
        // The stack juggling puts the new object under the iterator. Starting from [iter]:
        // newInstance gives [iter, obj], dup gives [iter, obj, obj], dupX2 gives [obj, iter, obj,
        // obj], pop gives [obj, iter, obj], and swap gives [obj, obj, iter].
        newInstance(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.sort.DocumentOrderIterator>.Value);
        dup(generator);
        dupX2(generator);
        pop(generator);
        swap(generator);
        // Supplies the comparer as the constructor's second argument, on top of the iterator. The
        // constructor then consumes obj, iter and comparer and leaves one initialised
        // DocumentOrderIterator.
        ExpressionCompiler.allocateStatic(compiler, distinctSorter.getComparer());
        invokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.sort.DocumentOrderIterator>.Value, new java.lang.Class[]
        {
            ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value,
            ikvm.@internal.ClassLiteral<net.sf.saxon.expr.sort.ItemOrderComparer>.Value
        });
        currentMethod.placeLabel(labelInfo);
        // Applies to whichever reference reaches the label: the unwrapped base iterator or the new
        // wrapper.
        checkClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
    }

    /// <summary>
    /// Passes the LabelInfo itself, not its label(), as the branch target.
    /// </summary>
    internal static void ifFalse(object a, com.weldelia.ee.bytecode.util.LabelInfo b)
    {
        if (ifFalseHandle is null)
        {
            ifFalseHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
        }
        ifFalseHandle.Invoke(a, b);
    }

    /// <summary>
    /// Creates the shared CallerIdentity on first request. Every handle lookup in this class uses
    /// it.
    /// </summary>
    internal static ikvm.@internal.CallerID getCallerId()
    {
        if (callerId is null)
        {
            callerId = new ConditionalSorterCompiler.CallerIdentity();
        }
        return callerId;
    }

    /// <summary>
    /// This newInstance takes a Class directly, matching the (Ljava.lang.Class;)V descriptor it
    /// looks up.
    /// </summary>
    internal static void newInstance(object a, java.lang.Class b)
    {
        if (newInstanceHandle is null)
        {
            newInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerId());
        }
        newInstanceHandle.Invoke(a, b);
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
    /// Resolves and invokes Generator.dupX2, which the juggling in compileToIterator relies on to
    /// slip a copy of the new object under the iterator.
    /// </summary>
    internal static void dupX2(object a)
    {
        if (dupX2Handle is null)
        {
            dupX2Handle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dupX2", "()V", getCallerId());
        }
        dupX2Handle.Invoke(a);
    }

    internal static void pop(object a)
    {
        if (popHandle is null)
        {
            popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerId());
        }
        popHandle.Invoke(a);
    }

    internal static void swap(object a)
    {
        if (swapHandle is null)
        {
            swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
        }
        swapHandle.Invoke(a);
    }

    /// <summary>
    /// The Class array selects the constructor overload. Here it names SequenceIterator and
    /// ItemOrderComparer, in stack order.
    /// </summary>
    internal static void invokeConstructor(object a, java.lang.Class b, java.lang.Class[] c)
    {
        if (invokeConstructorHandle is null)
        {
            invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
        }
        invokeConstructorHandle.Invoke(a, b, c);
    }

    internal static void checkClass(object a, java.lang.Class b)
    {
        if (checkClassHandle is null)
        {
            checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
        }
        checkClassHandle.Invoke(a, b);
    }
    /// <summary>
    /// Empty subclass that gives this class its own CallerID instance.
    /// </summary>
    private sealed class CallerIdentity : ikvm.@internal.CallerID
    {
        internal CallerIdentity()
        {
        }
    }
}
}
