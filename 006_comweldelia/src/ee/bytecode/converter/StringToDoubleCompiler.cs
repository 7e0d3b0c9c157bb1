/*
 * Emits bytecode that casts a string-valued expression to a double, either as a primitive on the
 * operand stack or as a DoubleValue item. compileToItem delegates to compileToPrimitive and wraps
 * the result with DoubleValue.makeDoubleValue, substituting null for an empty operand when the
 * cast's cardinality allows zero. compileToPrimitive stores the operand string in a local and
 * calls the configuration's StringToDouble converter inside an emitted try block. A
 * NumberFormatException from that call becomes a FORG0001 dynamic error that quotes the string.
 * The instructions this class emits itself go through static helpers that reach Generator methods
 * by cached lookups.
 */
namespace com.weldelia.ee.bytecode.converter{
using System;
using com.weldelia.ee.bytecode.util;
using StringToDouble = net.sf.saxon.type.StringToDouble;
using DoubleValue = net.sf.saxon.value.DoubleValue;
using Expression = net.sf.saxon.expr.Expression;

public class StringToDoubleCompiler : ConverterCompiler
{
    /// <summary>
    /// Cached handle for Generator.invokeStaticMethod. It stays null until first use and is then
    /// reused; each handle field below works the same way for its own helper.
    /// </summary>
    internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeStaticMethodHandle;
    [global::System.Runtime.CompilerServices.SpecialName]
    private static global::ikvm.@internal.CallerID callerIdInstance;
    internal static global::IKVM.Runtime.MHV<object, LabelInfo> goToHandle;
    internal static global::IKVM.Runtime.MHV<object> pushNullHandle;
    internal static global::IKVM.Runtime.MH<object, global::java.lang.Class, int> newLocalHandle;
    internal static global::IKVM.Runtime.MHV<object, int> storeLocalHandle;
    /// <summary>
    /// Handle for Generator.visitTryCatchBlock, which registers a protected range and its handler
    /// for one exception type.
    /// </summary>
    internal static global::IKVM.Runtime.MHV<object, LabelInfo, LabelInfo, LabelInfo, string> visitTryCatchBlockHandle;
    internal static global::IKVM.Runtime.MHV<object, int> loadLocalHandle;
    internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;
    /// <summary>
    /// Bound to the goTo overload taking an ASM Label, which differs from goToHandle's LabelInfo
    /// overload. Callers of goToLabel therefore pass LabelInfo.label().
    /// </summary>
    internal static global::IKVM.Runtime.MHV<object, object> goToLabelHandle;

    [global::IKVM.Attributes.LineNumberTable(14)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public StringToDoubleCompiler() : base()
    {
        
    }
    
    /// <summary>
    /// Leaves the double result of the cast on the operand stack. It raises FORG0001 at run time
    /// when the string does not parse, and passes onEmpty straight to the operand's compilation.
    /// </summary>
    [global::IKVM.Attributes.LineNumberTable(new byte[] { 
    159, 186, 103, 103, 103, 103, 103, 103, 108, 108, 
    109, 107, 109, 139, 242, 69, 110, 113, 108, 109, 
    109, 109, 109, 159, 2, 104, 104, 108, 127, 11, 
    104, 145, 104, 156, 6, 165, 104, 106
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
        ExpressionCompiler.visitAnnotation(compiler, "StringToDoubleConverter-Primitive");
        // An operand that may be empty needs a jump target, so only UnwindAndJump is accepted in
        // that case; anything else throws before code for the operand is emitted.
        if (allowsEmpty && !(onEmpty is OnEmpty.UnwindAndJump))
        {
            throw new global::java.lang.IllegalArgumentException();
        }
        // The converter is taken from the configuration's conversion rules while compiling, and
        // the generated code then calls this same object.
        StringToDouble converter = compiler.getConfiguration().getConversionRules().getStringToDoubleConverter();
        compiler.compileToPrimitive(baseExpression, global::ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value, onEmpty);
        // The operand is kept in a local because a JVM handler starts with an empty operand stack.
        // The string must survive there to be quoted in the error message.
        int stringLocal = newLocal(generator, global::ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value);
        storeLocal(generator, stringLocal);
        // tryStart and tryEnd bound the protected range and handler is its catch entry. doneCast
        // is where the success path resumes.
        LabelInfo tryStart = method.newLabel("L0_castExpr");
        LabelInfo tryEnd = method.newLabel("L1_castExpr");
        LabelInfo handler = method.newLabel("L2_castExpr");
        LabelInfo doneCast = method.newLabel("doneCast");
        // Registers the try block before its labels are placed. A NumberFormatException thrown
        // between tryStart and tryEnd moves control to handler; the type name is given in
        // slash-separated internal form.
        visitTryCatchBlock(generator, tryStart, tryEnd, handler, "java/lang/NumberFormatException");
        method.placeLabel(tryStart);
        // Makes the converter object available as the receiver that stringToNumber is invoked on,
        // ahead of the string argument.
        ExpressionCompiler.allocateStatic(compiler, converter);
        loadLocal(generator, stringLocal);
        // Calls stringToNumber(CharSequence) on the converter; its double result stays on the
        // stack as the cast's value.
        invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<StringToDouble>.Value, "stringToNumber",
            new global::java.lang.Class[] { global::ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value });
        method.placeLabel(tryEnd);
        // The success path jumps over the handler to doneCast.
        goToLabel(generator, doneCast.label());
        // Handler entry, reached only through the exception table.
        method.placeLabel(handler);
        // Raises dynamic error FORG0001, inserting the string from stringLocal at {$1} and tagging
        // it with the cast's location.
        compiler.generateParameterizedDynamicError(new MessageTemplate(generator, "Cannot cast string to double: {$1}", stringLocal), "FORG0001", castExpression.getLocation(), false);
        method.placeLabel(doneCast);
        // Released only after both paths have been emitted, since the conversion and the handler
        // both read the local.
        method.releaseLocal(stringLocal);
    }
    
    /// <summary>
    /// Leaves a DoubleValue item on the stack, or null for an empty operand, by compiling the
    /// primitive cast and wrapping it with DoubleValue.makeDoubleValue(double).
    /// </summary>
    [global::IKVM.Attributes.LineNumberTable(new byte[] { 
    159, 159, 103, 103, 103, 103, 103, 103, 108, 108, 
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
        ExpressionCompiler.visitAnnotation(compiler, "StringToDoubleConverter-Item");
        // When the operand may be empty, compileToPrimitive unwinds and jumps to returnEmpty, so
        // an empty operand yields null; both paths meet at end.
        if (allowsEmpty)
        {
            LabelInfo returnEmpty = method.newLabel("returnEmpty");
            LabelInfo end = method.newLabel("end");
            compileToPrimitive(compiler, expression, global::java.lang.Double.TYPE, new OnEmpty.UnwindAndJump(returnEmpty));
            invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<DoubleValue>.Value, "makeDoubleValue",
                new global::java.lang.Class[] { global::java.lang.Double.TYPE });
            // Skips the null push so the success path leaves only the DoubleValue.
            goTo(generator, end);
            method.placeLabel(returnEmpty);
            // Reached only from the empty case; null stands for the empty result.
            pushNull(generator);
            method.placeLabel(end);
        }
        else
        {
            // The operand cannot be empty here, so the fixed OnEmpty.flr strategy is used and no
            // labels are created.
            compileToPrimitive(compiler, expression, global::java.lang.Double.TYPE, OnEmpty.flr);
            invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<DoubleValue>.Value, "makeDoubleValue",
                new global::java.lang.Class[] { global::java.lang.Double.TYPE });
        }
    }
    
    /// <summary>
    /// Forwards to Generator.invokeStaticMethod to emit a static call of owner.name with the given
    /// parameter types. The handle is looked up on first use.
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
    /// Allocates a local of the given type through Generator.newLocal and returns the index used by
    /// the store, load and release calls.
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
    /// Forwards to Generator.visitTryCatchBlock; the three labels and the exception type name pass
    /// through unchanged.
    /// </summary>
    internal static void visitTryCatchBlock(object generator, LabelInfo start, LabelInfo end, LabelInfo handler, string exceptionType)
    {
        if (visitTryCatchBlockHandle == null)
        {
            visitTryCatchBlockHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, LabelInfo, LabelInfo, LabelInfo, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "visitTryCatchBlock", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Ljava.lang.String;)V", callerId());
        }
        visitTryCatchBlockHandle.Invoke(generator, start, end, handler, exceptionType);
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
    /// Forwards to Generator.invokeInstanceMethod to emit a call of owner.name with the given
    /// parameter types, cached in invokeInstanceMethodHandle.
    /// </summary>
    internal static void invokeInstanceMethod(object generator, global::java.lang.Class owner, string name, global::java.lang.Class[] argumentTypes)
    {
        if (invokeInstanceMethodHandle == null)
        {
            invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", callerId());
        }
        invokeInstanceMethodHandle.Invoke(generator, owner, name, argumentTypes);
    }
    
    /// <summary>
    /// Jumps through the ASM Label overload of Generator.goTo; label is typed object but must be
    /// that Label.
    /// </summary>
    internal static void goToLabel(object generator, object label)
    {
        if (goToLabelHandle == null)
        {
            goToLabelHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lorg.objectweb.asm.Label;)V", callerId());
        }
        goToLabelHandle.Invoke(generator, label);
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
