/*
 * Emits code for a contains call that leaves a boolean on the stack. With a CodepointCollator it
 * compiles both arguments to strings and emits an inline String.indexOf test with two branches.
 * With any other collator it stores the collator's SubstringMatcher as a static and calls its
 * contains method. Helpers resolve Generator methods lazily, cache each handle in a static field
 * and share one CallerID. The two push overloads keep separate handles because they look up
 * different descriptors.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace com.weldelia.ee.bytecode
{
public class ContainsCompiler : ToBooleanCompiler
{
    internal static MHV<object, int> pushIntHandle;
    [SpecialName]
    private static ikvm.@internal.CallerID callerId;
    internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
    internal static MHV<object, int, object> ifZCmpHandle;
    internal static MHV<object, bool> pushBooleanHandle;
    internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
    [LineNumberTable(15)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ContainsCompiler()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]
    {
        159, 163, 103, 108, 104, 104, 109, 136, 104, 107, 141, 172,
        110, 110, 113, 113, 108, 127, 20, 123, 108, 109, 105, 108,
        137, 130, 104, 113, 113, 191, 20
    })]
    [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
    public override void compileToBoolean(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
    {
        // The casts accept only a SystemFunctionCall whose target is Contains. Anything else
        // throws before code is emitted.
        net.sf.saxon.expr.SystemFunctionCall systemFunctionCall = (net.sf.saxon.expr.SystemFunctionCall)expression;
        net.sf.saxon.functions.Contains contains = (net.sf.saxon.functions.Contains)systemFunctionCall.getTargetFunction();
        net.sf.saxon.expr.Expression arg = systemFunctionCall.getArg(0);
        net.sf.saxon.expr.Expression arg2 = systemFunctionCall.getArg(1);
        // The collator must also be a SubstringMatcher, or this cast throws.
        net.sf.saxon.lib.SubstringMatcher substringMatcher = (net.sf.saxon.lib.SubstringMatcher)contains.getStringCollator();
        object generator = compiler.getCurrentGenerator();
        com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
        ExpressionCompiler.visitAnnotation(compiler, "ContainsCompiler");
        ExpressionCompiler.visitLineNumber(compiler, generator, expression);
        if (substringMatcher is net.sf.saxon.expr.sort.CodepointCollator)
        {
            // endContains joins the two branches. returnTrue is the target when a match is found.
            com.weldelia.ee.bytecode.util.LabelInfo labelInfo = currentMethod.newLabel("endContains");
            com.weldelia.ee.bytecode.util.LabelInfo labelInfo2 = currentMethod.newLabel("returnTrue");
            // The first argument is compiled first, so it becomes the receiver of indexOf. The
            // second becomes the searched-for string.
            compiler.compileToPrimitive(arg, ikvm.@internal.ClassLiteral<java.lang.String>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
            compiler.compileToPrimitive(arg2, ikvm.@internal.ClassLiteral<java.lang.String>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
            // Pushing 0 supplies the fromIndex of indexOf(String, int), so the search starts at
            // the first character. indexOf returns -1 when there is no match, e.g.
            // "abc".indexOf("x", 0) is -1 and "abc".indexOf("b", 0) is 1.
            push(generator, 0);
            invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<java.lang.String>.Value, "indexOf", new java.lang.Class[]
            {
                ikvm.@internal.ClassLiteral<java.lang.String>.Value,
                java.lang.Integer.TYPE
            });
            // Tests the returned index against zero using the given comparison code and jumps to
            // returnTrue when the test holds. Otherwise execution falls through to push false and
            // skip the true branch.
            ifZCmp(generator, 156, labelInfo2.label());
            push(generator, false);
            goTo(generator, labelInfo);
            // Both branches end at endContains with exactly one boolean on the stack.
            currentMethod.placeLabel(labelInfo2);
            push(generator, true);
            currentMethod.placeLabel(labelInfo);
            return;
        }
        // The matcher is stored before the strings, so it sits beneath them as the receiver of
        // contains.
        ExpressionCompiler.allocateStatic(compiler, substringMatcher);
        compiler.compileToPrimitive(arg, ikvm.@internal.ClassLiteral<java.lang.String>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
        compiler.compileToPrimitive(arg2, ikvm.@internal.ClassLiteral<java.lang.String>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
        invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.lib.SubstringMatcher>.Value, "contains", new java.lang.Class[]
        {
            ikvm.@internal.ClassLiteral<java.lang.String>.Value,
            ikvm.@internal.ClassLiteral<java.lang.String>.Value
        });
    }

    /// <summary>
    /// The int push overload, resolved against descriptor (I)V. It is kept apart from the boolean
    /// overload because each needs its own handle.
    /// </summary>
    internal static void push(object a, int b)
    {
        if (pushIntHandle is null)
        {
            pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
        }
        pushIntHandle.Invoke(a, b);
    }

    internal static ikvm.@internal.CallerID getCallerId()
    {
        if (callerId is null)
        {
            callerId = new ContainsCompiler.CallerIdentity();
        }
        return callerId;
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
    /// Takes an int comparison code and the label object from LabelInfo.label().
    /// </summary>
    internal static void ifZCmp(object a, int b, object c)
    {
        if (ifZCmpHandle is null)
        {
            ifZCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", getCallerId());
        }
        ifZCmpHandle.Invoke(a, b, c);
    }

    /// <summary>
    /// The boolean push overload, resolved against descriptor (Z)V. It pushes the false and true
    /// results.
    /// </summary>
    internal static void push(object a, bool b)
    {
        if (pushBooleanHandle is null)
        {
            pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerId());
        }
        pushBooleanHandle.Invoke(a, b);
    }

    /// <summary>
    /// Takes the LabelInfo itself as the jump target. Here it is used to skip the true branch.
    /// </summary>
    internal static void goTo(object a, com.weldelia.ee.bytecode.util.LabelInfo b)
    {
        if (goToHandle is null)
        {
            goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
        }
        goToHandle.Invoke(a, b);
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
