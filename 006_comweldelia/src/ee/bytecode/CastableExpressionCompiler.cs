/*
 * Emits code that turns a castable expression into a boolean on the generated stack.
 * compileToBoolean builds a loop over the base expression's iterator: it atomizes node items,
 * keeps a running count of atomic values, and calls compileIsCastable for each value that needs
 * testing. compileIsCastable uses the expression's precomputed converter or, if there is none,
 * emits a run-time lookup through the configuration's conversion rules. Both methods share labels
 * and locals through the CompilerService's current method and generator. Every emit step goes
 * through the static helpers below, which bind lazily to a Generator or ASM Type member by name
 * and descriptor and cache the handle in a static field.
 */
namespace com.weldelia.ee.bytecode
{
    using System;
    
    
    public class CastableExpressionCompiler : com.weldelia.ee.bytecode.ToBooleanCompiler
    {
        /// <summary>
        /// Emits code that leaves one boolean on the generated stack, saying whether the
        /// AtomicValue already stored in local atomicVar converts to the target type. The caller
        /// must fill atomicVar before calling. Every emitted path ends at the endCastable label
        /// placed at the end of this method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void compileIsCastable(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.CastableExpression castableExpr, int atomicVar)
        {
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
            object generator = compiler.getCurrentGenerator();
            net.sf.saxon.type.Converter converter = castableExpr.getConverter();
            // These labels are created anew on each call, so each call site in compileToBoolean
            // gets its own endCastable and notSuccessful targets.
            com.weldelia.ee.bytecode.util.LabelInfo endCastable = method.newLabel("endCastable");
            com.weldelia.ee.bytecode.util.LabelInfo notSuccessful = method.newLabel("notSuccessful");
            // With no converter fixed at compile time, the generated code calls
            // ConversionRules.getConverter at run time, passing the value's primitive type and the
            // expression's target type.
            if ((object)converter == null)
            {
                net.sf.saxon.lib.ConversionRules ct = compiler.getConfiguration().getConversionRules();
                // allocateStatic leaves the ConversionRules object on the stack, where it becomes
                // the receiver for getConverter; the primitive type and target type are pushed
                // after it as the two AtomicType arguments.
                global::com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, ct);
                loadLocal(generator, atomicVar);
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getPrimitiveType", new java.lang.Class[] {});
                global::com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, castableExpr.getTargetType());
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.lib.ConversionRules>.Value, "getConverter", new java.lang.Class[] {ikvm.@internal.ClassLiteral<net.sf.saxon.type.AtomicType>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.type.AtomicType>.Value});
                // The converter is stored and then reloaded, so a copy stays in converterVar after
                // the null test consumes the stack value.
                int converterVar = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.type.Converter>.Value);
                storeLocal(generator, converterVar);
                loadLocal(generator, converterVar);
                com.weldelia.ee.bytecode.util.LabelInfo notNull1 = method.newLabel("notNull1");
                method.newLabel("notLabel");
                // On a null converter, the generated code pushes false and jumps straight to
                // endCastable without attempting a conversion.
                ifNonNull(generator, notNull1.label());
                push(generator, false);
                goTo(generator, endCastable);
                method.placeLabel(notNull1);
                loadLocal(generator, converterVar);
                // The result of isAlwaysSuccessful decides between two paths: pushing true at
                // once, or falling through to notSuccessful, where the real conversion is tried.
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.type.Converter>.Value, "isAlwaysSuccessful", new java.lang.Class[] {});
                ifZCmp(generator, 153, notSuccessful.label());
                push(generator, true);
                goTo(generator, endCastable);
                method.placeLabel(notSuccessful);
                // The namespace resolver is attached only when the expression has one at compile
                // time. setNamespaceResolver's return value overwrites converterVar, so convert is
                // later invoked on the returned converter.
                if (castableExpr.getNamespaceResolver() != null)
                {
                    loadLocal(generator, converterVar);
                    global::com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, castableExpr.getNamespaceResolver());
                    invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.type.Converter>.Value, "setNamespaceResolver", new java.lang.Class[] {ikvm.@internal.ClassLiteral<net.sf.saxon.om.NamespaceResolver>.Value});
                    storeLocal(generator, converterVar);
                }
                // The converter is left on the stack as the receiver for convert below, so its
                // local slot can be released at this point.
                loadLocal(generator, converterVar);
                method.releaseLocal(converterVar);
            }
            else
            {
                // A converter known at compile time is pushed as a static, so the run-time lookup
                // and the null and always-successful shortcuts are not emitted.
                global::com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, converter);
            }
            // convert returns either a value or a ValidationFailure; the instanceOf test followed
            // by not yields true exactly when the result is not a ValidationFailure.
            loadLocal(generator, atomicVar);
            invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.type.Converter>.Value, "convert", new java.lang.Class[] {ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value});
            instanceOf(generator, getType(ikvm.@internal.ClassLiteral<net.sf.saxon.type.ValidationFailure>.Value));
            not(generator);
            // The false, true and tested-conversion paths all merge here with one boolean on the
            // stack.
            method.placeLabel(endCastable);
        }
        
        [global::IKVM.Attributes.LineNumberTable(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CastableExpressionCompiler() : 
                base()
        {
        }
        
        /// <summary>
        /// Emits a loop that pulls items from the base expression and counts the atomic values they
        /// contribute. The loop leaves false early when the count check or a compileIsCastable test
        /// takes its false path. When the iterator runs out, the result depends on allowsEmpty and
        /// the final count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        public override void compileToBoolean(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
        {
            // The cast is unconditional, so passing any expression other than a CastableExpression
            // throws InvalidCastException.
            net.sf.saxon.expr.CastableExpression castableExpr = (net.sf.saxon.expr.CastableExpression)expression;
            net.sf.saxon.expr.Expression arg0Expr = castableExpr.getBaseExpression();
            net.sf.saxon.Configuration config = compiler.getConfiguration();
            net.sf.saxon.type.TypeHierarchy th = config.getTypeHierarchy();
            net.sf.saxon.type.ItemType argType = arg0Expr.getItemType();
            // The node branch is emitted only when the type hierarchy's relationship between the
            // argument's static item type and AnyNodeTest is not 4. The atomic branch below is
            // gated the same way against BuiltInAtomicType.kuo.
            int typeRelArg0Node = (!(th.relationship(argType, net.sf.saxon.pattern.AnyNodeTest.getInstance()) == 4) ? 1 : 0);
            int typeRelArg0 = (!(th.relationship(argType, net.sf.saxon.type.BuiltInAtomicType.kuo) == 4) ? 1 : 0);
            object generator = compiler.getCurrentGenerator();
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
            // Marks the start of this generated section with a named annotation.
            global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "CastableExpression-boolean");
            // All labels are created up front because forward branches target them before they are
            // placed.
            com.weldelia.ee.bytecode.util.LabelInfo endCastable = method.newLabel("endCastable");
            com.weldelia.ee.bytecode.util.LabelInfo doneCastable = method.newLabel("doneCastable");
            com.weldelia.ee.bytecode.util.LabelInfo zeroLab = method.newLabel("zeroLab");
            com.weldelia.ee.bytecode.util.LabelInfo notNullCastable = method.newLabel("notNullCastable");
            com.weldelia.ee.bytecode.util.LabelInfo notInstanceCastable = method.newLabel("notInstanceCastable");
            com.weldelia.ee.bytecode.util.LabelInfo gtLab = method.newLabel("GTLab");
            com.weldelia.ee.bytecode.util.LabelInfo gtLab2 = method.newLabel("GTLab2");
            compiler.compileToIterator(arg0Expr);
            int iteratorVar = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
            storeLocal(generator, iteratorVar);
            // The count starts at 0 in an int local from newLocal, unlike the typed slots, which
            // come from allocateLocal.
            push(generator, 0);
            int countVar = newLocal(generator, intType());
            storeLocal(generator, countVar);
            // A single atomicVar slot is reused by every compileIsCastable call inside the loop.
            int atomicVar = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
            // The loop head is placed before next(), so every back-edge re-reads the iterator.
            com.weldelia.ee.bytecode.util.LabelInfo loop = method.placeNewLabel("loop");
            loadLocal(generator, iteratorVar);
            invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[] {});
            // dup keeps the item for later steps after ifNonNull consumes a copy. A null item ends
            // the sequence; it is popped so the stack is empty at doneCastable.
            dup(generator);
            ifNonNull(generator, notNullCastable.label());
            pop(generator);
            goTo(generator, doneCastable);
            method.placeLabel(notNullCastable);
            if (typeRelArg0Node != 0)
            {
                // instanceOf works on a duplicate, so non-node items reach notInstanceCastable
                // still on the stack.
                dup(generator);
                instanceOf(generator, getType(ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value));
                ifZCmp(generator, 153, notInstanceCastable.label());
                checkClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value);
                // Only node items are atomized; checkClass narrows the stack value to NodeInfo
                // first.
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value, "atomize", new java.lang.Class[] {});
                int multipleVar = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.om.AtomicSequence>.Value);
                storeLocal(generator, multipleVar);
                loadLocal(generator, multipleVar);
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.AtomicSequence>.Value, "getLength", new java.lang.Class[] {});
                int lengthVar = newLocal(generator, intType());
                storeLocal(generator, lengthVar);
                loadLocal(generator, countVar);
                loadLocal(generator, lengthVar);
                // The atomized length is added to the running count. For example, a count of 0
                // followed by a node whose typed value has 2 items gives a count of 2.
                math(generator, 96, intType());
                storeLocal(generator, countVar);
                loadLocal(generator, countVar);
                push(generator, 1);
                // The running count is compared with 1 to choose between continuing at gtLab and
                // finishing with false.
                ifICmp(generator, 158, gtLab.label());
                push(generator, false);
                goTo(generator, endCastable);
                method.placeLabel(gtLab);
                // lengthVar is tested against zero before itemAt(0) is read, so a node with an
                // empty typed value returns to the loop without a conversion test.
                loadLocal(generator, lengthVar);
                ifZCmp(generator, 153, loop.label());
                loadLocal(generator, multipleVar);
                push(generator, 0);
                // Only item 0 of the atomized sequence is stored in atomicVar and tested.
                invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.AtomicSequence>.Value, "itemAt", new java.lang.Class[] {java.lang.Integer.TYPE});
                checkClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
                storeLocal(generator, atomicVar);
                this.compileIsCastable(compiler, castableExpr, atomicVar);
                // The boolean left by compileIsCastable either sends control back to the loop or
                // falls through to push false.
                ifZCmp(generator, 154, loop.label());
                push(generator, false);
                goTo(generator, endCastable);
                // Only non-node items arrive here, still on the stack, because every node path
                // above has already jumped away.
                method.placeLabel(notInstanceCastable);
                method.releaseLocal(multipleVar);
            }
            if (typeRelArg0 != 0)
            {
                // A non-node item is treated as an AtomicValue, stored in atomicVar, and counted
                // as one.
                checkClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
                storeLocal(generator, atomicVar);
                loadLocal(generator, countVar);
                push(generator, 1);
                math(generator, 96, intType());
                storeLocal(generator, countVar);
                loadLocal(generator, countVar);
                push(generator, 1);
                // The same comparison with 1 as in the node branch, this time applied after adding
                // a single atomic value.
                ifICmp(generator, 158, gtLab2.label());
                push(generator, false);
                goTo(generator, endCastable);
                method.placeLabel(gtLab2);
                this.compileIsCastable(compiler, castableExpr, atomicVar);
                ifZCmp(generator, 154, loop.label());
                push(generator, false);
                goTo(generator, endCastable);
            }
            else
            {
                // Without an atomic branch, the leftover non-node item is discarded so the stack
                // is empty at the back-edge.
                pop(generator);
            }
            goTo(generator, loop);
            // doneCastable is reached only when next() returns null.
            method.placeLabel(doneCastable);
            // When the expression allows an empty sequence, the result is true whatever the count,
            // because any false case has already jumped to endCastable.
            if (castableExpr.allowsEmpty())
            {
                push(generator, true);
                method.placeLabel(endCastable);
                return;
            }
            else
            {
                // countVar is tested against zero to choose between pushing true and the false
                // pushed at zeroLab.
                loadLocal(generator, countVar);
                ifZCmp(generator, 153, zeroLab.label());
                push(generator, true);
                goTo(generator, endCastable);
                method.placeLabel(zeroLab);
                push(generator, false);
                method.placeLabel(endCastable);
            }
            method.releaseLocal(iteratorVar);
            method.releaseLocal(atomicVar);
        }
        
        /// <summary>
        /// Binds, on first use, a handle to Generator.storeLocal with descriptor (I)V and caches it
        /// in storeLocalHandle. Later calls invoke it directly, with the generator as receiver.
        /// </summary>
        internal static void storeLocal(object generator, int index)
        {
            if ((object)storeLocalHandle == null)
            {
                storeLocalHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            storeLocalHandle(generator, index);
        }
        /// <summary>
        /// Creates the shared CompilerCallerID the first time it is needed; every member lookup in
        /// this class passes this instance.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId()
        {
            if ((object)callerId == null)
            {
                callerId = new CastableExpressionCompiler.CompilerCallerID();
            }
            return callerId;
        }
        /// <summary>
        /// Binds separately from the boolean push overload, because the descriptors (I)V and (Z)V
        /// select different Generator methods.
        /// </summary>
        internal static void push(object generator, int n)
        {
            if ((object)pushIntHandle == null)
            {
                pushIntHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            pushIntHandle(generator, n);
        }
        /// <summary>
        /// Binds to the static INT_TYPE field of ASM Type rather than to a Generator method, so it
        /// takes no generator argument.
        /// </summary>
        internal static object intType()
        {
            if ((object)intTypeHandle == null)
            {
                intTypeHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            return intTypeHandle();
        }
        /// <summary>
        /// Returns the slot index chosen by Generator.newLocal for the given ASM Type.
        /// compileToBoolean uses this index for its int locals.
        /// </summary>
        internal static int newLocal(object generator, object type)
        {
            if ((object)newLocalHandle == null)
            {
                newLocalHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "newLocal", "(Lorg.objectweb.asm.Type;)I", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            return newLocalHandle(generator, type);
        }
        internal static void loadLocal(object generator, int lvIndex)
        {
            if ((object)loadLocalHandle == null)
            {
                loadLocalHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            loadLocalHandle(generator, lvIndex);
        }
        /// <summary>
        /// Forwards the owner class, method name and parameter classes unchanged; the Generator
        /// member resolves the instance method to emit a call to.
        /// </summary>
        internal static void invokeInstanceMethod(object generator, global::java.lang.Class aClass, string methodName, java.lang.Class[] paramClasses)
        {
            if ((object)invokeInstanceMethodHandle == null)
            {
                invokeInstanceMethodHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            invokeInstanceMethodHandle(generator, aClass, methodName, paramClasses);
        }
        internal static void dup(object generator)
        {
            if ((object)dupHandle == null)
            {
                dupHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            dupHandle(generator);
        }
        /// <summary>
        /// Takes the raw label object returned by LabelInfo.label(), whereas goTo below takes the
        /// LabelInfo itself.
        /// </summary>
        internal static void ifNonNull(object generator, object toLabel)
        {
            if ((object)ifNonNullHandle == null)
            {
                ifNonNullHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            ifNonNullHandle(generator, toLabel);
        }
        internal static void pop(object generator)
        {
            if ((object)popHandle == null)
            {
                popHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            popHandle(generator);
        }
        internal static void goTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo endCastable)
        {
            if ((object)goToHandle == null)
            {
                goToHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            goToHandle(generator, endCastable);
        }
        /// <summary>
        /// Binds to the static getType method of ASM Type, converting a java.lang.Class into the
        /// ASM Type that instanceOf expects.
        /// </summary>
        internal static object getType(java.lang.Class c)
        {
            if ((object)getTypeHandle == null)
            {
                getTypeHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            return getTypeHandle(c);
        }
        internal static void instanceOf(object generator, object instanceType)
        {
            if ((object)instanceOfHandle == null)
            {
                instanceOfHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "instanceOf", "(Lorg.objectweb.asm.Type;)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            instanceOfHandle(generator, instanceType);
        }
        /// <summary>
        /// The comparison code compType and the target label are passed through unchanged to
        /// Generator.ifZCmp.
        /// </summary>
        internal static void ifZCmp(object generator, int compType, object labNoMatch)
        {
            if ((object)ifZCmpHandle == null)
            {
                ifZCmpHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            ifZCmpHandle(generator, compType, labNoMatch);
        }
        internal static void checkClass(object generator, java.lang.Class toClass)
        {
            if ((object)checkClassHandle == null)
            {
                checkClassHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            checkClassHandle(generator, toClass);
        }
        /// <summary>
        /// The operation code and operand type are passed through unchanged to Generator.math.
        /// </summary>
        internal static void math(object generator, int op, object type)
        {
            if ((object)mathHandle == null)
            {
                mathHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "math", "(ILorg.objectweb.asm.Type;)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            mathHandle(generator, op, type);
        }
        /// <summary>
        /// Like ifZCmp but bound to Generator.ifICmp, which compares two ints instead of one int
        /// with zero.
        /// </summary>
        internal static void ifICmp(object generator, int compType, object labNoMatch)
        {
            if ((object)ifICmpHandle == null)
            {
                ifICmpHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifICmp", "(ILorg.objectweb.asm.Label;)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            ifICmpHandle(generator, compType, labNoMatch);
        }
        /// <summary>
        /// Pushes a boolean constant; it shares its name with the int overload above but uses its
        /// own cached handle.
        /// </summary>
        internal static void push(object generator, bool constant)
        {
            if ((object)pushBooleanHandle == null)
            {
                pushBooleanHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            pushBooleanHandle(generator, constant);
        }
        internal static void not(object generator)
        {
            if ((object)notHandle == null)
            {
                notHandle = 
                    IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "not", "()V", global::com.weldelia.ee.bytecode.CastableExpressionCompiler.getCallerId());
            }
            notHandle(generator);
        }
        
        /// <summary>
        /// Each handle field stays null until its helper is first called, then keeps the bound
        /// handle for the life of the process.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
        
        /// <summary>
        /// The lazily created caller identity that getCallerId hands to DynamicBinderMemberLookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;
        
        internal static IKVM.Runtime.MHV<object, int> pushIntHandle;
        
        internal static IKVM.Runtime.MH<object> intTypeHandle;
        
        internal static IKVM.Runtime.MH<object, object, int> newLocalHandle;
        
        internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
        
        internal static IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;
        
        internal static IKVM.Runtime.MHV<object> dupHandle;
        
        internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;
        
        internal static IKVM.Runtime.MHV<object> popHandle;
        
        internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
        
        internal static IKVM.Runtime.MH<global::java.lang.Class, object> getTypeHandle;
        
        internal static IKVM.Runtime.MHV<object, object> instanceOfHandle;
        
        internal static IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;
        
        internal static IKVM.Runtime.MHV<object, global::java.lang.Class> checkClassHandle;
        
        internal static IKVM.Runtime.MHV<object, int, object> mathHandle;
        
        internal static IKVM.Runtime.MHV<object, int, object> ifICmpHandle;
        
        internal static IKVM.Runtime.MHV<object, bool> pushBooleanHandle;
        
        internal static IKVM.Runtime.MHV<object> notHandle;
        
        /// <summary>
        /// A subclass of CallerID with no members, instantiated only by getCallerId to identify
        /// this class as the caller in member lookups.
        /// </summary>
        private sealed class CompilerCallerID : ikvm.@internal.CallerID
        {
            internal CompilerCallerID() : 
                base()
            {
            }
        }
    }
}
