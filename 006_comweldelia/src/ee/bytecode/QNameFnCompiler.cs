/*
 * Generates bytecode that turns the namespace URI argument and the lexical QName argument of a
 * system function call into a new QNameValue item. compileToItem drives the emission. It asks the
 * compiler for the current generator and method, allocates labels and locals, and then writes, in
 * order, the URI computation, the name split, the prefix check, the constructor call and two
 * exception handlers. Every emitted instruction goes through a static helper. On its first call,
 * each helper binds a handle to the matching Generator method, or to Type.getType, and caches it
 * in a static field. All those bindings share one lazily created CallerID.
 */
namespace com.weldelia.ee.bytecode
{
    using global::IKVM.Attributes;
    
    
    /// <summary>
    /// Instances carry no fields, so one instance can serve any number of calls. Everything shared
    /// lives in the static handle cache below.
    /// </summary>
    public class QNameFnCompiler : ToItemCompiler
    {
        
        /// <summary>
        /// Each handle field starts null and is filled by its helper method on first use. After
        /// that, the same binding is reused for every later compileToItem call.
        /// </summary>
        internal static global::IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
        
        /// <summary>
        /// Caller identity passed to every member lookup. getCallerID creates it once, and all
        /// handles share it.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        private static global::ikvm.@internal.CallerID callerID;
        
        internal static global::IKVM.Runtime.MHV<object> dupHandle;
        
        internal static global::IKVM.Runtime.MHV<object, object> ifNonNullHandle;
        
        internal static global::IKVM.Runtime.MHV<object> popHandle;
        
        internal static global::IKVM.Runtime.MHV<object> pushNullHandle;
        
        /// <summary>
        /// Bound to the Generator.goTo overload that takes a LabelInfo. goToLabelHandle binds a
        /// different overload, the one taking an ASM Label.
        /// </summary>
        internal static global::IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
        
        internal static global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
        
        internal static global::IKVM.Runtime.MHV<object, int> storeLocalHandle;
        
        internal static global::IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, string> visitTryCatchBlockHandle;
        
        internal static global::IKVM.Runtime.MHV<object, java.lang.Class> newInstanceHandle;
        
        internal static global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
        
        internal static global::IKVM.Runtime.MHV<object, int> loadLocalHandle;
        
        internal static global::IKVM.Runtime.MHV<object, int> pushHandle;
        
        /// <summary>
        /// The only handle that returns a value and has no generator receiver. It maps a Class to
        /// the ASM Type that arrayLoad expects.
        /// </summary>
        internal static global::IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
        
        internal static global::IKVM.Runtime.MHV<object, object> arrayLoadHandle;
        
        internal static global::IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;
        
        internal static global::IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> ifTrueHandle;
        
        internal static global::IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
        
        internal static global::IKVM.Runtime.MHV<object, object> goToLabelHandle;
        
        internal static global::IKVM.Runtime.MHV<object> throwExceptionHandle;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTableAttribute(19)]
        public QNameFnCompiler() : 
                base()
        {
        }
        
        /// <summary>
        /// Emits code in which each path either reaches endTryCatch with the new QNameValue on the
        /// stack, raises a dynamic error, or rethrows. Labels are created up front because branches
        /// and try-catch registrations refer to several of them before they are placed. The
        /// handlers come after the unconditional jump to endTryCatch, so normal flow never falls
        /// into them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute("com.weldelia.ee.bytecode.util.CannotCompileException")]
        [LineNumberTableAttribute(new byte[] {
                    159, 167, 103, 103, 108, 108, 109, 109, 109, 109, 
                    109, 109, 109, 109, 104, 110, 111, 102, 112, 102, 
                    102, 107, 103, 127, 3, 103, 109, 140, 127, 2, 
                    159, 2, 104, 168, 111, 102, 152, 159, 11, 109, 
                    140, 108, 107, 116, 127, 3, 122, 108, 107, 116, 
                    127, 11, 140, 108, 107, 116, 155, 6, 165, 172, 
                    104, 108, 107, 116, 108, 108, 107, 116, 107, 107, 
                    159, 34, 104, 104, 177, 104, 127, 3, 119, 209, 
                    104, 102, 108, 127, 11, 134, 170})]
        public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
        {
            // The generator is typed only as object here. Every instruction is written through the
            // static helpers, which bind to its methods by name.
            object generator = compiler.getCurrentGenerator();
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
            com.weldelia.ee.bytecode.util.LabelInfo qnameNotNull = method.newLabel("qnameNotNull");
            com.weldelia.ee.bytecode.util.LabelInfo uriLab = method.newLabel("uriLab");
            com.weldelia.ee.bytecode.util.LabelInfo endLab = method.newLabel("endTryCatch");
            com.weldelia.ee.bytecode.util.LabelInfo nameOk = method.newLabel("nameOK");
            // L0/L1 and L0_1/L1_1 bound the two protected ranges. L2 and L3 are the entry points
            // of their handlers.
            com.weldelia.ee.bytecode.util.LabelInfo l0 = method.newLabel("L0");
            com.weldelia.ee.bytecode.util.LabelInfo l1 = method.newLabel("L1");
            com.weldelia.ee.bytecode.util.LabelInfo l0xe = method.newLabel("L0_1");
            com.weldelia.ee.bytecode.util.LabelInfo l1xe = method.newLabel("L1_1");
            com.weldelia.ee.bytecode.util.LabelInfo l2 = method.newLabel("L2");
            com.weldelia.ee.bytecode.util.LabelInfo l3 = method.newLabel("L3");
            // The cast throws if the expression is not a SystemFunctionCall. Arguments 0 and 1 are
            // read below, so the call must have at least two.
            global::net.sf.saxon.expr.SystemFunctionCall fn = (global::net.sf.saxon.expr.SystemFunctionCall)expression;

            // Namespace URI: the string value of the first argument, or null if it is empty
            compiler.compileToItem(fn.getArg(0));
            // Casts the top of the stack to AtomicValue so that getStringValue can be invoked on
            // it. A null reference passes a JVM class check.
            checkClass(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value);
            // The null test consumes the copy, leaving the original for either the call or the
            // pop.
            dup(generator);
            ifNonNull(generator, qnameNotNull.label());
            pop(generator);
            pushNull(generator);
            // Skips getStringValue, so on this path the stack holds only the null at uriLab. This
            // matches the other path, which holds one String there.
            goTo(generator, uriLab);
            method.placeLabel(qnameNotNull);
            invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value, "getStringValue", new java.lang.Class[0]);
            method.placeLabel(uriLab);
            // The URI is kept in a local because the constructor needs it as its second argument,
            // after the prefix has been pushed.
            int uriIndex = method.allocateLocal(global::ikvm.@internal.ClassLiteral<java.lang.String>.Value);
            storeLocal(generator, uriIndex);

            // Both ranges start and end at the same places (L0 with L0_1, L1 with L1_1). They
            // therefore cover the same code and differ only in the exception they catch and the
            // handler they jump to.
            visitTryCatchBlock(generator, l0, l1, l2, "net/sf/saxon/om/QNameException");
            visitTryCatchBlock(generator, l0xe, l1xe, l3, "net/sf/saxon/trans/XPathException");
            method.placeLabel(l0);
            method.placeLabel(l0xe);
            // The uninitialised QNameValue is pushed and duplicated before the arguments. The
            // constructor call consumes one reference, and the other remains as the function's
            // result.
            newInstance(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.QNameValue>.Value);
            dup(generator);

            // Split the lexical QName into prefix and local part
            compiler.compileToPrimitive(fn.getArg(1), global::ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
            // Returns a String array whose index 0 is used as the prefix and index 1 as the local
            // part. For example, "xs:integer" gives prefix "xs" and local part "integer".
            invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.NameChecker>.Value, "getQNameParts", new java.lang.Class[] {
                        global::ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value});
            // The array is stored so it can be reloaded for each of the places below that read an
            // element.
            int partsIndex = method.allocateLocal(global::ikvm.@internal.ClassLiteral<string[]>.Value);
            storeLocal(generator, partsIndex);

            // An empty prefix, or a prefix that is a valid NCName, is accepted
            loadLocal(generator, partsIndex);
            push(generator, 0);
            arrayLoad(generator, getType(global::ikvm.@internal.ClassLiteral<java.lang.String>.Value));
            invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<java.lang.String>.Value, "length", new java.lang.Class[0]);
            // Compares the prefix length with zero and may branch to nameOK. Otherwise, control
            // falls through to the NCName test.
            ifZCmp(generator, 153, nameOk.label());
            loadLocal(generator, partsIndex);
            push(generator, 0);
            arrayLoad(generator, getType(global::ikvm.@internal.ClassLiteral<java.lang.String>.Value));
            invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.NameChecker>.Value, "isValidNCName", new java.lang.Class[] {
                        global::ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value});
            // A prefix that is a valid NCName also jumps to nameOK. Falling through here means the
            // prefix was rejected.
            ifTrue(generator, nameOk);
            loadLocal(generator, partsIndex);
            push(generator, 0);
            arrayLoad(generator, getType(global::ikvm.@internal.ClassLiteral<java.lang.String>.Value));
            // The prefix loaded just before this call is on the stack for the message template.
            // The error uses code FOCA0002 and the expression's location.
            compiler.generateParameterizedDynamicError(new com.weldelia.ee.bytecode.util.MessageTemplate(generator, "Malformed prefix in QName: ($1}", -1), "FOCA0002", expression.getLocation(), false);
            // Jumps past the constructor and both handlers to the common end.
            goTo(generator, endLab);

            // new QNameValue(prefix, uri, localName, type, true)
            method.placeLabel(nameOk);
            loadLocal(generator, partsIndex);
            push(generator, 0);
            arrayLoad(generator, getType(global::ikvm.@internal.ClassLiteral<java.lang.String>.Value));
            loadLocal(generator, uriIndex);
            loadLocal(generator, partsIndex);
            push(generator, 1);
            arrayLoad(generator, getType(global::ikvm.@internal.ClassLiteral<java.lang.String>.Value));
            // allocateStatic supplies the AtomicType argument from the given object.
            ExpressionCompiler.allocateStatic(compiler, global::net.sf.saxon.type.BuiltInAtomicType.kvd);
            // Supplies the boolean argument as 1, because the JVM passes a boolean as an int.
            push(generator, 1);
            invokeConstructor(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.QNameValue>.Value, new java.lang.Class[] {
                        global::ikvm.@internal.ClassLiteral<java.lang.String>.Value,
                        global::ikvm.@internal.ClassLiteral<java.lang.String>.Value,
                        global::ikvm.@internal.ClassLiteral<java.lang.String>.Value,
                        global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.type.AtomicType>.Value,
                        java.lang.Boolean.TYPE});
            // Closing both ranges here means they cover argument 1, getQNameParts, the prefix
            // check and the constructor. The URI computation emitted earlier is not covered.
            method.placeLabel(l1);
            method.placeLabel(l1xe);
            // Normal completion skips the handler code. The raw ASM label from label() is used,
            // which is why goToLabel is called rather than goTo.
            goToLabel(generator, endLab.label());

            // QNameException handler
            method.placeLabel(l2);
            // On handler entry, the caught QNameException is the only value on the stack. Its
            // message replaces it.
            invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<java.lang.Exception>.Value, "getMessage", new java.lang.Class[0]);
            // MessageFromStack takes the text from the stack, so the FOCA0002 error carries the
            // exception's own message.
            compiler.generateParameterizedDynamicError(com.weldelia.ee.bytecode.util.MessageFromStack.getInstance(), "FOCA0002", expression.getLocation(), false);
            goToLabel(generator, endLab.label());

            // XPathException handler
            method.placeLabel(l3);
            // Duplicates the caught exception, then invokes maybeSetLocation on it with this
            // expression's location, so that a reference is left for throwException.
            dup(generator);
            ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
            invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.XPathException>.Value, "maybeSetLocation", new java.lang.Class[] {
                        global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.parser.Location>.Value});
            throwException(generator);
            // Placed last so that every jump to endTryCatch lands after all the handler code.
            method.placeLabel(endLab);
        }
        
        /// <summary>
        /// Binds Generator.checkClass on first use. The lookup runs only while the field is null,
        /// so later calls go straight to Invoke. Each instruction helper below follows the same
        /// pattern with its own field.
        /// </summary>
        internal static void checkClass(object generator, java.lang.Class type)
        {
            if (checkClassHandle == null)
            {
                checkClassHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
            }
            checkClassHandle.Invoke(generator, type);
        }
        
        /// <summary>
        /// Created on the first request and then returned for every later lookup, so all handles in
        /// this class are bound with the same caller identity.
        /// </summary>
        internal static global::ikvm.@internal.CallerID getCallerID()
        {
            if (callerID == null)
            {
                callerID = new QNameFnCompiler.CallerIDImpl();
            }
            return callerID;
        }
        
        internal static void dup(object generator)
        {
            if (dupHandle == null)
            {
                dupHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
            }
            dupHandle.Invoke(generator);
        }
        
        /// <summary>
        /// The label is passed as object because callers hand in the ASM Label from
        /// LabelInfo.label(), which matches the signature bound here.
        /// </summary>
        internal static void ifNonNull(object generator, object label)
        {
            if (ifNonNullHandle == null)
            {
                ifNonNullHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
            }
            ifNonNullHandle.Invoke(generator, label);
        }
        
        internal static void pop(object generator)
        {
            if (popHandle == null)
            {
                popHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
            }
            popHandle.Invoke(generator);
        }
        
        internal static void pushNull(object generator)
        {
            if (pushNullHandle == null)
            {
                pushNullHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerID());
            }
            pushNullHandle.Invoke(generator);
        }
        
        internal static void goTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
        {
            if (goToHandle == null)
            {
                goToHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            goToHandle.Invoke(generator, label);
        }
        
        /// <summary>
        /// argTypes selects the target overload by its parameter types. An empty array means a
        /// method with no arguments, such as getStringValue or length.
        /// </summary>
        internal static void invokeInstanceMethod(object generator, java.lang.Class owner, string name, java.lang.Class[] argTypes)
        {
            if (invokeInstanceMethodHandle == null)
            {
                invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeInstanceMethodHandle.Invoke(generator, owner, name, argTypes);
        }
        
        internal static void storeLocal(object generator, int index)
        {
            if (storeLocalHandle == null)
            {
                storeLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
            }
            storeLocalHandle.Invoke(generator, index);
        }
        
        internal static void visitTryCatchBlock(object generator, com.weldelia.ee.bytecode.util.LabelInfo start, com.weldelia.ee.bytecode.util.LabelInfo end, com.weldelia.ee.bytecode.util.LabelInfo handler, string exceptionType)
        {
            if (visitTryCatchBlockHandle == null)
            {
                visitTryCatchBlockHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "visitTryCatchBlock", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Ljava.lang.String;)V", getCallerID());
            }
            visitTryCatchBlockHandle.Invoke(generator, start, end, handler, exceptionType);
        }
        
        internal static void newInstance(object generator, java.lang.Class type)
        {
            if (newInstanceHandle == null)
            {
                newInstanceHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerID());
            }
            newInstanceHandle.Invoke(generator, type);
        }
        
        /// <summary>
        /// Used for NameChecker.getQNameParts and isValidNCName. Each takes one CharSequence,
        /// already on the stack when the call is emitted.
        /// </summary>
        internal static void invokeStaticMethod(object generator, java.lang.Class owner, string name, java.lang.Class[] argTypes)
        {
            if (invokeStaticMethodHandle == null)
            {
                invokeStaticMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeStaticMethodHandle.Invoke(generator, owner, name, argTypes);
        }
        
        internal static void loadLocal(object generator, int index)
        {
            if (loadLocalHandle == null)
            {
                loadLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
            }
            loadLocalHandle.Invoke(generator, index);
        }
        
        internal static void push(object generator, int value)
        {
            if (pushHandle == null)
            {
                pushHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
            }
            pushHandle.Invoke(generator, value);
        }
        
        /// <summary>
        /// Unlike the other helpers, binds a static method on org.objectweb.asm.Type and returns
        /// its result instead of emitting anything.
        /// </summary>
        internal static object getType(java.lang.Class type)
        {
            if (getTypeHandle == null)
            {
                getTypeHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerID());
            }
            return getTypeHandle.Invoke(type);
        }
        
        internal static void arrayLoad(object generator, object type)
        {
            if (arrayLoadHandle == null)
            {
                arrayLoadHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "arrayLoad", "(Lorg.objectweb.asm.Type;)V", getCallerID());
            }
            arrayLoadHandle.Invoke(generator, type);
        }
        
        internal static void ifZCmp(object generator, int mode, object label)
        {
            if (ifZCmpHandle == null)
            {
                ifZCmpHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", getCallerID());
            }
            ifZCmpHandle.Invoke(generator, mode, label);
        }
        
        internal static void ifTrue(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
        {
            if (ifTrueHandle == null)
            {
                ifTrueHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifTrue", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ifTrueHandle.Invoke(generator, label);
        }
        
        /// <summary>
        /// The argument types must list the constructor parameters in the order they were pushed.
        /// In compileToItem, that is three Strings, an AtomicType and a boolean.
        /// </summary>
        internal static void invokeConstructor(object generator, java.lang.Class type, java.lang.Class[] argTypes)
        {
            if (invokeConstructorHandle == null)
            {
                invokeConstructorHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeConstructorHandle.Invoke(generator, type, argTypes);
        }
        
        /// <summary>
        /// Shares the Generator method name goTo with the goTo helper but binds the overload taking
        /// an ASM Label, so it needs its own handle field.
        /// </summary>
        internal static void goToLabel(object generator, object label)
        {
            if (goToLabelHandle == null)
            {
                goToLabelHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lorg.objectweb.asm.Label;)V", getCallerID());
            }
            goToLabelHandle.Invoke(generator, label);
        }
        
        internal static void throwException(object generator)
        {
            if (throwExceptionHandle == null)
            {
                throwExceptionHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "throwException", "()V", getCallerID());
            }
            throwExceptionHandle.Invoke(generator);
        }
        
        /// <summary>
        /// Carries no data. getCallerID creates the single instance that all lookups share.
        /// </summary>
        private sealed class CallerIDImpl : global::ikvm.@internal.CallerID
        {
            
            internal CallerIDImpl()
            {
            }
        }
    }
}
