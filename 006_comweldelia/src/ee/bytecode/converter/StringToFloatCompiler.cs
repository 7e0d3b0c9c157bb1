/*
 * Generates JVM bytecode that casts a string to a float at run time, either as a primitive float
 * left on the operand stack or as a boxed float item. compileToItem drives compileToPrimitive.
 * That method evaluates the operand to a CharSequence and keeps it in a temporary local. It then
 * calls the configuration's string-to-double converter inside a handler for NumberFormatException
 * and narrows the double to float; on failure it raises dynamic error FORG0001 naming the input.
 * Each emitting step goes through a small static helper that binds a generator or ASM member on
 * first use, caches the handle in a static field, and shares one caller identity.
 */
namespace com.weldelia.ee.bytecode.converter;

using static com.weldelia.ee.bytecode.ExpressionCompiler;

/// <summary>
/// Converter compiler for string-to-float casts; it overrides both the primitive form and the item
/// form.
/// </summary>
public class StringToFloatCompiler : com.weldelia.ee.bytecode.converter.ConverterCompiler
{
    /// <summary>
    /// Handles bound lazily by the helpers below, one per generator or ASM member; each stays null
    /// until its helper first runs and is then reused for every later emission.
    /// </summary>
    internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
    [System.Runtime.CompilerServices.SpecialName]
    static ikvm.@internal.CallerID callerId;
    internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
    internal static IKVM.Runtime.MHV<object> pushNullHandle;
    internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
    internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
    internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, string> visitTryCatchBlockHandle;
    internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
    internal static IKVM.Runtime.MH<object> doubleTypeHandle;
    internal static IKVM.Runtime.MH<object> floatTypeHandle;
    internal static IKVM.Runtime.MHV<object, object, object> castHandle;
    internal static IKVM.Runtime.MHV<object, object> goToAsmLabelHandle;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(17)]
    public StringToFloatCompiler() : base()
    {
    }
    
    /// <summary>
    /// Emits code leaving a primitive float on the stack. The stack order matters: the string is
    /// stored to a local and the converter is loaded, then the string is reloaded so that the
    /// converter lies beneath it as the receiver of stringToNumber. The same local later feeds the
    /// error message, so it stays allocated to the end. Example: an input of "1.5" yields the
    /// double 1.5, which is narrowed to 1.5f. An input that makes the converter throw
    /// NumberFormatException lands in the handler and raises FORG0001.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    [IKVM.Attributes.LineNumberTable(new byte[]
    {
        159, 189, 103, 103, 103, 103, 103, 103, 108, 108, 109, 107, 109, 171, 110, 109, 
        108, 118, 140, 109, 109, 109, 109, 159, 2, 104, 127, 11, 120, 104, 145, 104, 
        156, 6, 165, 104, 138
    })]
    public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
    {
        net.sf.saxon.expr.CastExpression castInfo = (net.sf.saxon.expr.CastExpression) expression;
        net.sf.saxon.expr.Expression baseExpr = castInfo.getBaseExpression();
        net.sf.saxon.type.AtomicType sourceType = castInfo.getTargetType();
        net.sf.saxon.type.Converter cnv = castInfo.getConverter();
        object gen = compiler.getCurrentGenerator();
        com.weldelia.ee.bytecode.util.GeneratedMethodInfo conversionMethod = compiler.getCurrentMethod();
        net.sf.saxon.type.TypeHierarchy t = compiler.getConfiguration().getTypeHierarchy();
        net.sf.saxon.type.AtomicType sourceActualType = (net.sf.saxon.type.AtomicType) baseExpr.getItemType();
        // True when the cast may receive an empty sequence.
        bool optional = net.sf.saxon.value.Cardinality.allowsZero(castInfo.getCardinality());
        visitAnnotation(compiler, "StringToFloatConverter-Primitive");
        // An optional operand may be empty, and only an UnwindAndJump gives the generated code
        // somewhere to go in that case, so any other policy is refused with
        // IllegalArgumentException before the operand is compiled.
        if (optional && !((object) onEmpty is com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump)) {
            throw new java.lang.IllegalArgumentException();
        }
        // Leaves the operand's string value on the stack; the onEmpty policy is passed on
        // unchanged, so emptiness is handled by the operand's own code.
        compiler.compileToPrimitive(baseExpr, ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, onEmpty);
        // Takes a fresh local slot typed as CharSequence; it is released at the end of this method
        // so later allocations can reuse it.
        int tempPrimitive = conversionMethod.allocateLocal(ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value);
        storeLocal(gen, tempPrimitive);
        net.sf.saxon.type.StringToDouble converter = compiler.getConfiguration().getConversionRules().getStringToDoubleConverter();
        // The converter comes from the configuration's conversion rules at compile time; the
        // instance call below needs it on the stack beneath the string as its receiver.
        allocateStatic(compiler, converter);
        loadLocal(gen, tempPrimitive);
        // tryStart and tryContinue bound the protected range, tryEnd marks the handler code, and
        // doneCast is where the success path resumes.
        com.weldelia.ee.bytecode.util.LabelInfo tryStart = conversionMethod.newLabel("L0_castExpr");
        com.weldelia.ee.bytecode.util.LabelInfo tryContinue = conversionMethod.newLabel("L1_castExpr");
        com.weldelia.ee.bytecode.util.LabelInfo tryEnd = conversionMethod.newLabel("L2_castExpr");
        com.weldelia.ee.bytecode.util.LabelInfo gotoLabel = conversionMethod.newLabel("doneCast");
        // Argument order is start, end, handler, type: the range covers only the conversion call
        // and the narrowing, so a NumberFormatException from either lands at tryEnd.
        visitTryCatchBlock(gen, tryStart, tryContinue, tryEnd, "java/lang/NumberFormatException");
        conversionMethod.placeLabel(tryStart);
        invokeInstanceMethod(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.type.StringToDouble>.Value, "stringToNumber", new java.lang.Class[]{ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value});
        // stringToNumber yields a double, and this narrows it to float: 0.1 becomes the nearest
        // float, and a value beyond float range becomes infinity.
        cast(gen, doubleType(), floatType());
        conversionMethod.placeLabel(tryContinue);
        // The success path skips the handler. It uses the ASM label held by gotoLabel, through the
        // goTo overload that takes an ASM Label.
        goToAsmLabel(gen, gotoLabel.label());
        conversionMethod.placeLabel(tryEnd);
        // Handler code: the template substitutes the string kept in tempPrimitive for {$1}, so a
        // bad input such as "abc" appears in the message, reported with code FORG0001 at the
        // cast's location.
        compiler.generateParameterizedDynamicError(new com.weldelia.ee.bytecode.util.MessageTemplate(gen, "Cannot cast string to float: {$1}", tempPrimitive), "FORG0001", castInfo.getLocation(), false);
        // The success path resumes here with the float on the stack; the temporary slot is then
        // freed for later allocations.
        conversionMethod.placeLabel(gotoLabel);
        conversionMethod.releaseLocal(tempPrimitive);
    }
    
    /// <summary>
    /// Emits code leaving a FloatValue item on the stack, or null when an optional operand is
    /// empty. It reuses compileToPrimitive and boxes the float with the static
    /// FloatValue.makeFloatValue(float).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    [IKVM.Attributes.LineNumberTable(new byte[]
    {
        159, 162, 103, 103, 103, 103, 103, 103, 108, 108, 109, 107, 103, 109, 109, 116, 
        127, 11, 108, 104, 102, 104, 98, 114, 159, 11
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
        visitAnnotation(compiler, "StringToFloatConverter-Item");
        // Optional operand: an empty input jumps to returnEmpty, which pushes null. A non-empty
        // input is boxed and then jumps over that null to end, so both paths leave exactly one
        // reference on the stack.
        if (optional) {
            com.weldelia.ee.bytecode.util.LabelInfo returnEmpty = conversionMethod.newLabel("returnEmpty");
            com.weldelia.ee.bytecode.util.LabelInfo end = conversionMethod.newLabel("end");
            // This must be an UnwindAndJump, or compileToPrimitive would throw, because the cast
            // is optional on this branch.
            compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, (com.weldelia.ee.bytecode.util.OnEmpty) new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(returnEmpty));
            invokeStaticMethod(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value, "makeFloatValue", new java.lang.Class[]{java.lang.Float.TYPE});
            goTo(gen, end);
            conversionMethod.placeLabel(returnEmpty);
            pushNull(gen);
            conversionMethod.placeLabel(end);
        } else {
            // The cast is not optional here, so compileToPrimitive accepts the shared OnEmpty.flr
            // policy.
            compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flr);
            invokeStaticMethod(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value, "makeFloatValue", new java.lang.Class[]{java.lang.Float.TYPE});
        }
        
    }
    
    /// <summary>
    /// Emits a static call to owner.methodName with the given parameter types, through the
    /// generator's invokeStaticMethod bound on first use.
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
            callerId = new StringToFloatCompiler.CallerIdImpl();
        return callerId;
    }
    
    /// <summary>
    /// Emits a jump to a LabelInfo, through the generator's goTo overload for LabelInfo.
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
    /// Emits a store of the stack top into the given local slot.
    /// </summary>
    internal static void storeLocal(object generator, int slot)
    {
        if (storeLocalHandle == null)
            storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
        storeLocalHandle.Invoke(generator, slot);
    }
    
    /// <summary>
    /// Emits a load of the given local slot onto the stack.
    /// </summary>
    internal static void loadLocal(object generator, int slot)
    {
        if (loadLocalHandle == null)
            loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
        loadLocalHandle.Invoke(generator, slot);
    }
    
    /// <summary>
    /// Registers a handler for exceptionType covering start up to end, with its code at handler.
    /// </summary>
    internal static void visitTryCatchBlock(object generator, com.weldelia.ee.bytecode.util.LabelInfo start, com.weldelia.ee.bytecode.util.LabelInfo end, com.weldelia.ee.bytecode.util.LabelInfo handler, string exceptionType)
    {
        if (visitTryCatchBlockHandle == null)
            visitTryCatchBlockHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "visitTryCatchBlock", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Ljava.lang.String;)V", getCallerId());
        visitTryCatchBlockHandle.Invoke(generator, start, end, handler, exceptionType);
    }
    
    /// <summary>
    /// Emits a virtual call to owner.methodName; the receiver must already be below the arguments
    /// on the stack.
    /// </summary>
    internal static void invokeInstanceMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] parameterTypes)
    {
        if (invokeInstanceMethodHandle == null)
            invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
        invokeInstanceMethodHandle.Invoke(generator, owner, methodName, parameterTypes);
    }
    
    /// <summary>
    /// Reads ASM's Type.DOUBLE_TYPE static field through a handle bound on first use.
    /// </summary>
    internal static object doubleType()
    {
        if (doubleTypeHandle == null)
            doubleTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "DOUBLE_TYPE", "Lorg.objectweb.asm.Type;", getCallerId());
        return doubleTypeHandle.Invoke();
    }
    
    /// <summary>
    /// Reads ASM's Type.FLOAT_TYPE static field through a handle bound on first use.
    /// </summary>
    internal static object floatType()
    {
        if (floatTypeHandle == null)
            floatTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "FLOAT_TYPE", "Lorg.objectweb.asm.Type;", getCallerId());
        return floatTypeHandle.Invoke();
    }
    
    /// <summary>
    /// Emits a primitive conversion of the stack top from fromType to toType.
    /// </summary>
    internal static void cast(object generator, object fromType, object toType)
    {
        if (castHandle == null)
            castHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "cast", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.Type;)V", getCallerId());
        castHandle.Invoke(generator, fromType, toType);
    }
    
    /// <summary>
    /// Emits a jump to a raw ASM Label. It needs its own handle because goTo has a separate
    /// overload for LabelInfo.
    /// </summary>
    internal static void goToAsmLabel(object generator, object label)
    {
        if (goToAsmLabelHandle == null)
            goToAsmLabelHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lorg.objectweb.asm.Label;)V", getCallerId());
        goToAsmLabelHandle.Invoke(generator, label);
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
