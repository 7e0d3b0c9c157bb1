/*
 * Emits bytecode that casts a string-valued expression to a boolean, either as a raw value on the
 * operand stack or wrapped as a BooleanValue item. compileToItem delegates to compileToPrimitive
 * and then boxes the result with BooleanValue.get. When the cast's cardinality allows zero, an
 * empty operand becomes a null item. compileToPrimitive compiles the operand as a CharSequence and
 * keeps it in a temporary local, then calls Callback.booleanFromString. It branches past a
 * FORG0001 dynamic error according to the result. The instructions this class emits directly go
 * through the static helpers at the end, each reaching a Generator method by a lookup cached in a
 * static field.
 */
namespace com.weldelia.ee.bytecode.converter{
using System;
using com.weldelia.ee.bytecode.util;
using BooleanValue = net.sf.saxon.value.BooleanValue;
using Expression = net.sf.saxon.expr.Expression;

public class StringToBooleanCompiler : ConverterCompiler
{
    /// <summary>
    /// Cached handle for Generator.invokeStaticMethod. It stays null until invokeStaticMethod first
    /// runs and is then reused for every later call; the other handle fields follow the same
    /// pattern for their own helper.
    /// </summary>
    internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeStaticMethodHandle;
    [global::System.Runtime.CompilerServices.SpecialName]
    private static global::ikvm.@internal.CallerID callerIdInstance;
    internal static global::IKVM.Runtime.MHV<object, LabelInfo> goToHandle;
    internal static global::IKVM.Runtime.MHV<object> pushNullHandle;
    internal static global::IKVM.Runtime.MH<object, global::java.lang.Class, int> newLocalHandle;
    internal static global::IKVM.Runtime.MHV<object, int> storeLocalHandle;
    internal static global::IKVM.Runtime.MHV<object, int> loadLocalHandle;
    internal static global::IKVM.Runtime.MHV<object> dupHandle;
    /// <summary>
    /// The bound signature takes an int mode and an ASM Label, so callers must pass
    /// LabelInfo.label() rather than the LabelInfo itself.
    /// </summary>
    internal static global::IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;
    internal static global::IKVM.Runtime.MHV<object> popHandle;

    [global::IKVM.Attributes.LineNumberTable(17)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public StringToBooleanCompiler() : base()
    {
        
    }
    
    /// <summary>
    /// Leaves the boolean result of the cast on the operand stack. The caller's onEmpty strategy is
    /// passed straight to the operand's compilation, so an empty operand leaves this code the way
    /// onEmpty dictates.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTable(new byte[] { 
    159, 189, 103, 103, 103, 103, 103, 103, 108, 108, 
    109, 107, 109, 171, 108, 141, 110, 113, 108, 108, 
    127, 11, 102, 122, 102, 156, 6, 165, 104, 106
    })]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
    public override void compileToPrimitive(CompilerService compiler, Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
    {
        global::net.sf.saxon.expr.CastExpression castExpression = (global::net.sf.saxon.expr.CastExpression) expression;
        Expression baseExpression = castExpression.getBaseExpression();
        castExpression.getTargetType();
        castExpression.getConverter();
        object generator = compiler.getCurrentGenerator();
        GeneratedMethodInfo method = compiler.getCurrentMethod();
        compiler.getConfiguration().getTypeHierarchy();
        global::net.sf.saxon.type.AtomicType baseType = (global::net.sf.saxon.type.AtomicType) baseExpression.getItemType();
        bool allowsEmpty = global::net.sf.saxon.value.Cardinality.allowsZero(castExpression.getCardinality());
        ExpressionCompiler.visitAnnotation(compiler, "StringToBooleanConverter-Primitive");
        // A cast that may see an empty operand needs a jump target for that case. Any strategy
        // other than UnwindAndJump is therefore rejected with IllegalArgumentException before the
        // operand is compiled.
        if (allowsEmpty && !(onEmpty is OnEmpty.UnwindAndJump))
        {
            throw new global::java.lang.IllegalArgumentException();
        }
        method.newLabel("notEmpty_cast");
        // castEnd marks the exit reached when the conversion succeeds.
        LabelInfo castEnd = method.newLabel("castEnd");
        // Puts the operand's string value on the stack as a CharSequence; empty handling follows
        // onEmpty.
        compiler.compileToPrimitive(baseExpression, global::ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value, onEmpty);
        // The string is stored and reloaded so the same value stays available both for the
        // conversion call and for the {$1} placeholder of the error message.
        int stringLocal = newLocal(generator, global::ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value);
        storeLocal(generator, stringLocal);
        loadLocal(generator, stringLocal);
        invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<Callback>.Value, "booleanFromString",
            new global::java.lang.Class[] { global::ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value });
        // The result is duplicated so the branch consumes one copy while the other remains as the
        // cast's value on the success path.
        dup(generator);
        // Jumps to castEnd when the zero comparison selected by mode 156 holds for the copy.
        // Otherwise control falls through into the error path.
        ifZCmp(generator, 156, castEnd.label());
        // On the failure path the remaining copy is discarded before the error code is generated.
        pop(generator);
        // Raises dynamic error FORG0001 with the string from stringLocal inserted at {$1}, tagged
        // with the cast expression's location.
        compiler.generateParameterizedDynamicError(new MessageTemplate(generator, "Cannot cast string to boolean: {$1}", stringLocal), "FORG0001", castExpression.getLocation(), false);
        method.placeLabel(castEnd);
        // Released only after castEnd is placed, because both the conversion and the error path
        // read this local.
        method.releaseLocal(stringLocal);
    }
    
    /// <summary>
    /// Leaves a BooleanValue item on the stack, or null for an empty operand, by compiling the
    /// primitive cast and boxing it with BooleanValue.get(boolean).
    /// </summary>
    [global::IKVM.Attributes.LineNumberTable(new byte[] { 
    159, 162, 103, 103, 103, 103, 103, 103, 108, 108, 
    109, 107, 103, 109, 109, 116, 127, 11, 108, 104, 
    102, 104, 98, 114, 159, 11
    })]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
    public override void compileToItem(CompilerService compiler, Expression expression)
    {
        global::net.sf.saxon.expr.CastExpression castExpression = (global::net.sf.saxon.expr.CastExpression) expression;
        Expression baseExpression = castExpression.getBaseExpression();
        castExpression.getTargetType();
        castExpression.getConverter();
        object generator = compiler.getCurrentGenerator();
        GeneratedMethodInfo method = compiler.getCurrentMethod();
        compiler.getConfiguration().getTypeHierarchy();
        global::net.sf.saxon.type.AtomicType baseType = (global::net.sf.saxon.type.AtomicType) baseExpression.getItemType();
        bool allowsEmpty = global::net.sf.saxon.value.Cardinality.allowsZero(castExpression.getCardinality());
        ExpressionCompiler.visitAnnotation(compiler, "StringToBooleanConverter-Item");
        // When the operand may be empty, compileToPrimitive is told to unwind and jump to
        // returnEmpty. An empty operand then yields null instead of a BooleanValue, and both paths
        // meet at end.
        if (allowsEmpty)
        {
            LabelInfo returnEmpty = method.newLabel("returnEmpty");
            LabelInfo end = method.newLabel("end");
            compileToPrimitive(compiler, expression, global::java.lang.Boolean.TYPE, new OnEmpty.UnwindAndJump(returnEmpty));
            invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<BooleanValue>.Value, "get",
                new global::java.lang.Class[] { global::java.lang.Boolean.TYPE });
            // Skips the null push so the success path keeps only the boxed value.
            goTo(generator, end);
            method.placeLabel(returnEmpty);
            // Reached only by the jump from the empty case; null stands for the empty result.
            pushNull(generator);
            method.placeLabel(end);
        }
        else
        {
            // The operand cannot be empty here, so the fixed OnEmpty.flr strategy is passed and no
            // labels are needed.
            compileToPrimitive(compiler, expression, global::java.lang.Integer.TYPE, OnEmpty.flr);
            invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<BooleanValue>.Value, "get",
                new global::java.lang.Class[] { global::java.lang.Boolean.TYPE });
        }
    }
    
    /// <summary>
    /// Forwards to Generator.invokeStaticMethod to emit a static call of owner.name with the given
    /// parameter types. The handle is looked up by name and descriptor on first use.
    /// </summary>
    internal static void invokeStaticMethod(object generator, global::java.lang.Class owner, string name, global::java.lang.Class[] argumentTypes)
    {
        if (invokeStaticMethodHandle == null)
        {
            invokeStaticMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", callerId());
        }
        invokeStaticMethodHandle.Invoke(generator, owner, name, argumentTypes);
    }
    
    /// <summary>
    /// Returns this class's single CallerID, creating it on the first request.
    /// </summary>
    internal static global::ikvm.@internal.CallerID callerId()
    {
        if (callerIdInstance == null)
        {
            callerIdInstance = new CallerIdImpl();
        }
        return callerIdInstance;
    }
    
    /// <summary>
    /// Emits an unconditional jump through the Generator.goTo overload that takes a LabelInfo.
    /// </summary>
    internal static void goTo(object generator, LabelInfo label)
    {
        if (goToHandle == null)
        {
            goToHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", callerId());
        }
        goToHandle.Invoke(generator, label);
    }
    
    /// <summary>
    /// Emits a null push through Generator.pushNull.
    /// </summary>
    internal static void pushNull(object generator)
    {
        if (pushNullHandle == null)
        {
            pushNullHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", callerId());
        }
        pushNullHandle.Invoke(generator);
    }
    
    /// <summary>
    /// Allocates a local of the given type through Generator.newLocal and returns its index. Later
    /// storeLocal, loadLocal and releaseLocal calls refer to it by that index.
    /// </summary>
    internal static int newLocal(object generator, global::java.lang.Class type)
    {
        if (newLocalHandle == null)
        {
            newLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, global::java.lang.Class, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "newLocal", "(Ljava.lang.Class;)I", callerId());
        }
        return newLocalHandle.Invoke(generator, type);
    }
    
    /// <summary>
    /// Forwards to Generator.storeLocal(int) for the given local index.
    /// </summary>
    internal static void storeLocal(object generator, int local)
    {
        if (storeLocalHandle == null)
        {
            storeLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", callerId());
        }
        storeLocalHandle.Invoke(generator, local);
    }
    
    /// <summary>
    /// Forwards to Generator.loadLocal(int) for the given local index.
    /// </summary>
    internal static void loadLocal(object generator, int local)
    {
        if (loadLocalHandle == null)
        {
            loadLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", callerId());
        }
        loadLocalHandle.Invoke(generator, local);
    }
    
    /// <summary>
    /// Emits a duplicate of the stack top through Generator.dup.
    /// </summary>
    internal static void dup(object generator)
    {
        if (dupHandle == null)
        {
            dupHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", callerId());
        }
        dupHandle.Invoke(generator);
    }
    
    /// <summary>
    /// Forwards mode and label to Generator.ifZCmp; label is typed object here but must be an ASM
    /// Label.
    /// </summary>
    internal static void ifZCmp(object generator, int mode, object label)
    {
        if (ifZCmpHandle == null)
        {
            ifZCmpHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", callerId());
        }
        ifZCmpHandle.Invoke(generator, mode, label);
    }
    
    /// <summary>
    /// Emits a pop of the stack top through Generator.pop.
    /// </summary>
    internal static void pop(object generator)
    {
        if (popHandle == null)
        {
            popHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", callerId());
        }
        popHandle.Invoke(generator);
    }
    
    /// <summary>
    /// Empty CallerID subclass; its single instance is what callerId supplies to each lookup.
    /// </summary>
    private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
    {
        internal CallerIdImpl()
        {
        }
    }
    
}
}
