/*
 * Generates code that casts a string to an integer item. The operand is compiled to a
 * CharSequence, and IntegerValue.stringToInteger parses it into a ConversionResult. asAtomic turns
 * that result into an atomic value, and a class check narrows it to IntegerValue. Only the item
 * form is overridden here, and the other behaviour comes from the generic converter base. Static
 * helpers bind generator methods on first use and cache the handles in static fields, all looked
 * up with one caller identity.
 */
namespace com.weldelia.ee.bytecode.converter;

using static com.weldelia.ee.bytecode.ExpressionCompiler;

public class StringToIntegerCompiler : com.weldelia.ee.bytecode.converter.ConverterCompiler.GenericConverterCompiler
{
    /// <summary>
    /// Handles bound lazily by the helpers below; each is null until its helper first runs.
    /// </summary>
    internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
    [System.Runtime.CompilerServices.SpecialName]
    static ikvm.@internal.CallerID callerId;
    internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
    internal static IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
    internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
    internal static IKVM.Runtime.MHV<object> pushNullHandle;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(14)]
    public StringToIntegerCompiler() : base()
    {
    }

    /// <summary>
    /// Emits code leaving an IntegerValue, or null for an empty optional operand. Unlike the float
    /// cast, the operand is compiled straight through the compiler service, with no temporary local
    /// and no exception handler. A string that does not parse is left to asAtomic at run time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    [IKVM.Attributes.LineNumberTable(new byte[]
    {
        159, 159, 103, 103, 103, 103, 109, 107, 103, 109, 109, 115, 127, 11, 127, 3, 
        111, 108, 104, 102, 104, 101, 113, 127, 11, 127, 3, 143
    })]
    public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
    {
        net.sf.saxon.expr.CastExpression castInfo = (net.sf.saxon.expr.CastExpression) expression;
        net.sf.saxon.expr.Expression baseExpr = castInfo.getBaseExpression();
        object gen = compiler.getCurrentGenerator();
        com.weldelia.ee.bytecode.util.GeneratedMethodInfo conversionMethod = compiler.getCurrentMethod();
        bool optional = net.sf.saxon.value.Cardinality.allowsZero(castInfo.getCardinality());
        visitAnnotation(compiler, "StringToIntegerConverter-Item");
        // Optional case: nothing sits on the stack above the operand, so the UnwindAndJump needs
        // only its target. The empty path pushes null, and the success path jumps over it to end.
        if (optional) {
            com.weldelia.ee.bytecode.util.LabelInfo returnEmpty = conversionMethod.newLabel("returnEmpty");
            com.weldelia.ee.bytecode.util.LabelInfo end = conversionMethod.newLabel("end");
            compiler.compileToPrimitive(baseExpr, ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, (com.weldelia.ee.bytecode.util.OnEmpty) new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(returnEmpty));
            invokeStaticMethod(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "stringToInteger", new java.lang.Class[]{ ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value });
            invokeInstanceMethod(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new java.lang.Class[0]);
            // asAtomic returns a general atomic value; this checked cast gives the stack top the
            // type IntegerValue for later code.
            checkClass(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
            goTo(gen, end);
            conversionMethod.placeLabel(returnEmpty);
            pushNull(gen);
            conversionMethod.placeLabel(end);
        } else {
            // Required operand: the same call sequence without labels, using the shared
            // OnEmpty.flr policy.
            compiler.compileToPrimitive(baseExpr, ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flr);
            invokeStaticMethod(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "stringToInteger", new java.lang.Class[]{ ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value });
            invokeInstanceMethod(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new java.lang.Class[0]);
            checkClass(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
        }
    }
    
    /// <summary>
    /// Emits a static call to owner.methodName, through the generator's invokeStaticMethod bound on
    /// first use.
    /// </summary>
    internal static void invokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] parameterTypes)
    {
        if (invokeStaticMethodHandle == null)
            invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
        invokeStaticMethodHandle.Invoke(generator, owner, methodName, parameterTypes);
    }
    
    /// <summary>
    /// Creates the caller identity once and returns the same instance afterwards.
    /// </summary>
    internal static ikvm.@internal.CallerID getCallerId()
    {
        if (callerId == null)
            callerId = new StringToIntegerCompiler.CallerIdImpl();
        return callerId;
    }
    
    /// <summary>
    /// Emits a virtual call to owner.methodName on the reference beneath the arguments.
    /// </summary>
    internal static void invokeInstanceMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] parameterTypes)
    {
        if (invokeInstanceMethodHandle == null)
            invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
        invokeInstanceMethodHandle.Invoke(generator, owner, methodName, parameterTypes);
    }
    
    /// <summary>
    /// Emits a checked cast of the stack top to requiredClass.
    /// </summary>
    internal static void checkClass(object generator, java.lang.Class requiredClass)
    {
        if (checkClassHandle == null)
            checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
        checkClassHandle.Invoke(generator, requiredClass);
    }
    
    /// <summary>
    /// Emits a jump to a LabelInfo through the generator's goTo.
    /// </summary>
    internal static void goTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
    {
        if (goToHandle == null)
            goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
        goToHandle.Invoke(generator, label);
    }
    
    /// <summary>
    /// Emits a push of null, which stands for the empty result.
    /// </summary>
    internal static void pushNull(object generator)
    {
        if (pushNullHandle == null)
            pushNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerId());
        pushNullHandle.Invoke(generator);
    }
    
    /// <summary>
    /// Subclass whose only role is to give this class its own caller identity for the member
    /// lookups.
    /// </summary>
    private sealed class CallerIdImpl : ikvm.@internal.CallerID
    {
        
        internal CallerIdImpl() : base()
        {
        }
    }
}
