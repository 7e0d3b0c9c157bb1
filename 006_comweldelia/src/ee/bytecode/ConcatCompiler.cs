/*
 * Emits bytecode for a concatenation call. It builds a FastStringBuffer, appends the string form
 * of each argument in argument order, and leaves the condensed result on the operand stack.
 * compileToPrimitive drives the emission through the current generator object. Each static helper
 * resolves one Generator method through ByteCodeHelper.DynamicBinderMemberLookup on its first
 * call, keeps the handle in a static field and reuses it after that. All helpers share one
 * CallerID that getCallerId creates lazily. The order of helper calls matters, because each
 * emitted instruction works on the stack that the previous instructions left.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
namespace com.weldelia.ee.bytecode
{
public class ConcatCompiler : ToStringCompiler
{
    /// <summary>
    /// Handle for the static Type.getType lookup. It stays null until getAsmType first runs.
    /// </summary>
    internal static MH<java.lang.Class, object> getTypeHandle;
    [SpecialName]
    private static ikvm.@internal.CallerID callerId;
    /// <summary>
    /// Each handle from here on starts null. Its matching helper fills it on first use, and every
    /// later call reuses it.
    /// </summary>
    internal static MHV<object, object> newInstanceHandle;
    internal static MHV<object> dupHandle;
    internal static MHV<object, int> pushHandle;
    internal static MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
    internal static MHV<object, int> storeLocalHandle;
    internal static MHV<object, int> loadLocalHandle;
    internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
    internal static MHV<object, java.lang.Class> checkClassHandle;
    internal static MHV<object, object> ifNullHandle;
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(19)]
    public ConcatCompiler()
    {
    }

    /// <summary>
    /// Allocates two locals, emits code that leaves the result of condense (converted to String
    /// when required) on the stack, and releases both locals before returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]
    {
        159, 166, 103, 103, 135, 103, 104, 104, 107, 110, 110, 117, 103, 109, 127, 3,
        109, 107, 127, 1, 145, 109, 120, 159, 17, 110, 112, 109, 99, 127, 4, 127, 5,
        109, 146, 109, 109, 127, 4, 127, 12, 100, 233, 42, 235, 90, 109, 127, 4, 105,
        105, 104, 159, 4
    })]
    [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
    public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
    {
        net.sf.saxon.Configuration configuration = compiler.getConfiguration();
        net.sf.saxon.type.TypeHierarchy th = configuration.getTypeHierarchy();
        // The cast accepts only a SystemFunctionCall. Any other expression throws here before any
        // code is emitted.
        net.sf.saxon.expr.SystemFunctionCall call = (net.sf.saxon.expr.SystemFunctionCall)expression;
        int arity = call.getArity();
        object generator = compiler.getCurrentGenerator();
        com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
        ExpressionCompiler.visitAnnotation(compiler, "Concat-item");
        // itemLocal holds each non-fast-path argument between the type check and the append. That
        // lets the value be tested for null and then loaded again.
        int itemLocal = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
        int bufferLocal = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value);
        // new, dup, then the constructor call: dup keeps a second reference, so after the
        // constructor consumes one, storeLocal can save the other into bufferLocal.
        newInstance(generator, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value));
        dup(generator);
        // The constant 64 is the int argument that matches the single Integer.TYPE parameter named
        // below.
        push(generator, 64);
        invokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value, new java.lang.Class[]
        {
            java.lang.Integer.TYPE
        });
        storeLocal(generator, bufferLocal);
        // Arguments are appended in index order. With arity zero the loop emits nothing and the
        // buffer stays empty.
        for (int i = 0; i < arity; i++)
        {
            // Fast path, taken only when the argument's item type is a subtype of the kup built-in
            // type and its cardinality equals 16384. The argument is compiled straight to a
            // CharSequence and appended, with no item local.
            if (th.isSubType(call.getArg(i).getItemType(), net.sf.saxon.type.BuiltInAtomicType.kup) && call.getArg(i).getCardinality() == 16384)
            {
                // The buffer is loaded first so that append finds its receiver below the
                // CharSequence argument.
                loadLocal(generator, bufferLocal);
                compiler.compileToPrimitive(call.getArg(i), ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value, "append", new java.lang.Class[]
                {
                    ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value
                });
            }
            else
            {
                // General path: the argument is compiled to an item, checked as an AtomicValue,
                // and parked in itemLocal.
                compiler.compileToItem(call.getArg(i));
                checkClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
                storeLocal(generator, itemLocal);
                com.weldelia.ee.bytecode.util.LabelInfo labelInfo = null;
                // A null test is emitted only if the cardinality allows zero items or the argument
                // is a local variable reference. For these, a null item skips the append, so it
                // adds nothing to the result.
                if (net.sf.saxon.value.Cardinality.allowsZero(call.getArg(i).getCardinality()) || call.getArg(i) is net.sf.saxon.expr.LocalVariableReference)
                {
                    // Appending the index keeps label names distinct per argument, e.g.
                    // notNullCc0, notNullCc1.
                    labelInfo = currentMethod.newLabel("notNullCc" + i);
                    loadLocal(generator, itemLocal);
                    // ifNull consumes the loaded copy and jumps past the append when it is null.
                    // This leaves the stack as it was before the load.
                    ifNull(generator, labelInfo.label());
                }
                loadLocal(generator, bufferLocal);
                loadLocal(generator, itemLocal);
                // getStringValueCS turns the item into the CharSequence that the following append
                // expects.
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getStringValueCS", new java.lang.Class[0]);
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value, "append", new java.lang.Class[]
                {
                    ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value
                });
                // The label is placed only when a branch to it was emitted.
                if (labelInfo != null)
                {
                    currentMethod.placeLabel(labelInfo);
                }
            }
        }
        // After the loop only the buffer is needed. condense is called on it, and its return value
        // is what this method leaves on the stack.
        loadLocal(generator, bufferLocal);
        invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.tree.util.FastStringBuffer>.Value, "condense", new java.lang.Class[0]);
        currentMethod.releaseLocal(itemLocal);
        currentMethod.releaseLocal(bufferLocal);
        // Only a required String gets an extra Object.toString call. Any other required class
        // receives the condense result as it is.
        if (requiredClass == ikvm.@internal.ClassLiteral<java.lang.String>.Value)
        {
            invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<java.lang.Object>.Value, "toString", new java.lang.Class[0]);
        }
    }

    /// <summary>
    /// Turns a Java class into the type object that newInstance takes, by calling the static
    /// Type.getType through a handle looked up once.
    /// </summary>
    internal static object getAsmType(java.lang.Class a)
    {
        if (getTypeHandle is null)
        {
            getTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
        }
        return getTypeHandle.Invoke(a);
    }

    /// <summary>
    /// Creates the CallerIdentity on first request. Every handle lookup in this class passes that
    /// same instance.
    /// </summary>
    internal static ikvm.@internal.CallerID getCallerId()
    {
        if (callerId is null)
        {
            callerId = new ConcatCompiler.CallerIdentity();
        }
        return callerId;
    }

    /// <summary>
    /// Each helper from here on follows one pattern. It resolves the named Generator method if its
    /// handle is still null, then invokes it with the generator first and the other arguments after
    /// it.
    /// </summary>
    internal static void newInstance(object a, object b)
    {
        if (newInstanceHandle is null)
        {
            newInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerId());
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

    internal static void push(object a, int b)
    {
        if (pushHandle is null)
        {
            pushHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
        }
        pushHandle.Invoke(a, b);
    }

    /// <summary>
    /// The Class array is the constructor's parameter list, and it selects the overload. The concat
    /// code passes one int type.
    /// </summary>
    internal static void invokeConstructor(object a, java.lang.Class b, java.lang.Class[] c)
    {
        if (invokeConstructorHandle is null)
        {
            invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
        }
        invokeConstructorHandle.Invoke(a, b, c);
    }

    internal static void storeLocal(object a, int b)
    {
        if (storeLocalHandle is null)
        {
            storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
        }
        storeLocalHandle.Invoke(a, b);
    }

    internal static void loadLocal(object a, int b)
    {
        if (loadLocalHandle is null)
        {
            loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
        }
        loadLocalHandle.Invoke(a, b);
    }

    /// <summary>
    /// Method c on class b is selected by the parameter types in d. An empty array selects a
    /// no-argument method such as condense or getStringValueCS.
    /// </summary>
    internal static void invokeInstanceMethod(object a, java.lang.Class b, string c, java.lang.Class[] d)
    {
        if (invokeInstanceMethodHandle is null)
        {
            invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
        }
        invokeInstanceMethodHandle.Invoke(a, b, c, d);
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
    /// Takes the label object from LabelInfo.label() as the branch target.
    /// </summary>
    internal static void ifNull(object a, object b)
    {
        if (ifNullHandle is null)
        {
            ifNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
        }
        ifNullHandle.Invoke(a, b);
    }
    /// <summary>
    /// Empty subclass whose only role is to give this class its own CallerID instance.
    /// </summary>
    private sealed class CallerIdentity : ikvm.@internal.CallerID
    {
        internal CallerIdentity()
        {
        }
    }
}
}
