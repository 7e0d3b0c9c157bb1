/*
 * Generates code that turns a string into an untypedAtomic item. The primitive form only compiles
 * the operand as a String, since the value needs no conversion. The item form wraps that string by
 * constructing a new UntypedAtomicValue around it. When the operand may be empty, the
 * uninitialized object and its duplicate already sit on the stack while the operand is evaluated.
 * The empty path is therefore handed a record of those two references before it pushes null.
 * Helpers bind generator and ASM members on first use and cache the handles.
 */
namespace com.weldelia.ee.bytecode.converter;

using static com.weldelia.ee.bytecode.ExpressionCompiler;

public class StringToUntypedAtomicCompiler : com.weldelia.ee.bytecode.converter.ConverterCompiler
{
    /// <summary>
    /// Handles bound lazily by the helpers below; each stays null until first use.
    /// </summary>
    internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
    [System.Runtime.CompilerServices.SpecialName]
    static ikvm.@internal.CallerID callerId;
    internal static IKVM.Runtime.MHV<object, object> newInstanceHandle;
    internal static IKVM.Runtime.MHV<object> dupHandle;
    internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
    internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
    internal static IKVM.Runtime.MHV<object> pushNullHandle;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(19)]
    public StringToUntypedAtomicCompiler() : base()
    {
    }
    
    /// <summary>
    /// The string value passes through unchanged, and onEmpty is forwarded as is, so emptiness is
    /// handled entirely by the operand's code.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    [IKVM.Attributes.LineNumberTable(new byte[]
    {
        9, 103, 103, 107, 112
    })]
    public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
    {
        net.sf.saxon.expr.CastExpression castInfo = (net.sf.saxon.expr.CastExpression) expression;
        net.sf.saxon.expr.Expression baseExpr = castInfo.getBaseExpression();
        visitAnnotation(compiler, "StringToUntypedAtomicConverter-Primitive");
        compiler.compileToPrimitive(baseExpr, ikvm.@internal.ClassLiteral<java.lang.String>.Value, onEmpty);
    }
    
    /// <summary>
    /// Emits code leaving a new UntypedAtomicValue, or null for an empty optional operand. The
    /// order is new, dup, operand, constructor. The constructor consumes the duplicate and the
    /// string, which leaves the other reference as the result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    [IKVM.Attributes.LineNumberTable(new byte[]
    {
        159, 164, 103, 103, 103, 103, 103, 103, 108, 108, 109, 107, 103, 109, 103, 109, 
        109, 107, 109, 116, 102, 111, 127, 2, 109, 109, 108, 104, 102, 104, 98, 116, 
        102, 114, 159, 2
    })]
    public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
    {
        net.sf.saxon.expr.CastExpression castInfo = (net.sf.saxon.expr.CastExpression) expression;
        net.sf.saxon.expr.Expression baseExpr = castInfo.getBaseExpression();
        net.sf.saxon.type.AtomicType sourceType = castInfo.getTargetType();
        net.sf.saxon.type.Converter cnv = castInfo.getConverter();
        object gen = compiler.getCurrentGenerator();
        com.weldelia.ee.bytecode.util.GeneratedMethodInfo conversionMethod = compiler.getCurrentMethod();
        net.sf.saxon.type.TypeHierarchy t = compiler.getConfiguration().getTypeHierarchy();
        net.sf.saxon.type.AtomicType sourceActualType = (net.sf.saxon.type.AtomicType) baseExpr.getItemType();
        bool optional = net.sf.saxon.value.Cardinality.allowsZero(castInfo.getCardinality());
        visitAnnotation(compiler, "StringToUntypedAtomicConverter-Item");
        if (optional) {
            com.weldelia.ee.bytecode.util.LabelInfo returnEmpty = conversionMethod.newLabel("returnEmpty");
            // Records, in push order, the two UntypedAtomicValue references (the new object and
            // its dup) that are on the stack while the operand runs. UnwindAndJump is handed this
            // record so the empty path can account for both before reaching returnEmpty.
            java.util.Stack stack = new java.util.Stack();
            stack.push((object) ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value);
            stack.push((object) ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value);
            com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump onEmptyRecover = new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(stack, returnEmpty);
            com.weldelia.ee.bytecode.util.LabelInfo end = conversionMethod.newLabel("end");
            // getAsmType converts the Class to the ASM Type that newInstance expects.
            newInstance(gen, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value));
            dup(gen);
            // Calls this class's own compileToPrimitive, which compiles the base expression as a
            // String; a String is a CharSequence, which matches the constructor signature below.
            compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<java.lang.String>.Value, (com.weldelia.ee.bytecode.util.OnEmpty) onEmptyRecover);
            invokeConstructor(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value, new java.lang.Class[]{ ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value });
            // After the constructor the operand has been evaluated, so the record of the two
            // pending references is cleared with two pops, matching the two pushes.
            onEmptyRecover.getUnwindStack().pop();
            onEmptyRecover.getUnwindStack().pop();
            goTo(gen, end);
            conversionMethod.placeLabel(returnEmpty);
            // null stands for the empty result, so both paths leave one reference at end.
            pushNull(gen);
            conversionMethod.placeLabel(end);
        } else {
            // Required operand: the same new, dup, operand, constructor sequence, with no labels
            // and the shared OnEmpty.flr policy.
            newInstance(gen, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value));
            dup(gen);
            compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<java.lang.String>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flr);
            invokeConstructor(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value, new java.lang.Class[]{ ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value });
        }
    }
    
    /// <summary>
    /// Calls ASM's static Type.getType(Class) through a handle bound on first use.
    /// </summary>
    internal static object getAsmType(java.lang.Class type)
    {
        if (getTypeHandle == null)
            getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
        return getTypeHandle.Invoke(type);
    }
    
    /// <summary>
    /// Creates the caller identity once and returns the same instance afterwards.
    /// </summary>
    internal static ikvm.@internal.CallerID getCallerId()
    {
        if (callerId == null)
            callerId = new StringToUntypedAtomicCompiler.CallerIdImpl();
        return callerId;
    }
    
    /// <summary>
    /// Emits allocation of an uninitialized instance of the given ASM type; a constructor must be
    /// invoked on it before use.
    /// </summary>
    internal static void newInstance(object generator, object asmType)
    {
        if (newInstanceHandle == null)
            newInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerId());
        newInstanceHandle.Invoke(generator, asmType);
    }
    
    /// <summary>
    /// Emits a duplicate of the stack top, so one copy survives the constructor call.
    /// </summary>
    internal static void dup(object generator)
    {
        if (dupHandle == null)
            dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
        dupHandle.Invoke(generator);
    }
    
    /// <summary>
    /// Emits a constructor call on owner with the given parameter types; it consumes the target
    /// reference and the arguments.
    /// </summary>
    internal static void invokeConstructor(object generator, java.lang.Class owner, java.lang.Class[] parameterTypes)
    {
        if (invokeConstructorHandle == null)
            invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
        invokeConstructorHandle.Invoke(generator, owner, parameterTypes);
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
