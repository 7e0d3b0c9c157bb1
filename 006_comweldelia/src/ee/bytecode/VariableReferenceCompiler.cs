/*
 * Emits JVM bytecode that reads a variable's value in one of several result shapes, working
 * through a Generator object reached by late-bound method handles. genEvaluateVariable is the
 * core. It leaves the variable's Sequence on the operand stack, reading global variables through
 * their component and local variables from the stack frame's value array. The public entry points
 * call it, then add the instructions that turn that Sequence into an iterator, a first item, items
 * appended to a receiver, or a boolean. Every emit helper looks up its Generator method on first
 * use, caches the handle in a static field, and then invokes it on the generator passed in.
 */
using System;
using System.Runtime.CompilerServices;
using java.lang;
using com.weldelia.ee.bytecode;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.@event;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.type;
using net.sf.saxon.value;


namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// Supplies the iterator, item, push and boolean compilation modes for variable references.
    /// compileToBoolean hands back to the inherited implementation for the cases it does not
    /// specialise.
    /// </summary>
    public class VariableReferenceCompiler : ToIteratorCompiler
    {

        /// <summary>
        /// Leaves the variable's Sequence on the generated operand stack. Unlike the overrides, it
        /// takes a VariableReference directly, so it needs no cast.
        /// </summary>
        [LineNumberTable(new byte[] {
                7, 103, 107, 108
            })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"
            })]
        public static void compileToSequence(CompilerService compiler, VariableReference expression)
        {
            object gen = compiler.getCurrentGenerator();
            // The annotation string names the mode being compiled, so each entry point marks its
            // generated code with a different label.
            ExpressionCompiler.visitAnnotation(compiler, "VariableReferenceCompiler-Sequence");
            genEvaluateVariable(compiler, gen, expression);
        }

        // Generate code to evaluate a variable reference, returning a further reference to the completed variable value, which can
        // be a Sequence (or an AtomicSequence as a special case)
        [LineNumberTable(new byte[] {
                159, 126, 111, 103, 107, 103, 172, 134,
                134, 142, 127, 9, 102, 127, 1, 109,
                140, 113, 127, 0, 6, 165, 134, 232,
                69, 134, 159, 1, 143, 134, 134, 159,
                17, 194, 109, 104, 102, 109, 159, 17,
                133, 102, 127, 1, 127, 1, 115, 244,
                69
            })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void genEvaluateVariable(CompilerService compiler, object gen, VariableReference expression)
        {
            // The generator arrives untyped. When it is non-null it is cast to the Generator class
            // loaded by name, so any other object fails here rather than in a later emit call;
            // null is passed on unchanged.
            object generator = gen;
            if (generator != null)
                generator = ByteCodeHelper.DynamicCast(generator, getGeneratorClass());
            // The current method supplies the labels used by the abstract-component check on the
            // global path.
            GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
            // Global references are read through a component. Every other reference is treated as
            // local and must be a LocalVariableReference, or the cast in the else branch throws.
            if (expression is GlobalVariableReference)
            {
                GlobalVariableReference globalVariableReference = (GlobalVariableReference)expression;
                // With a non-negative binding slot, the component is found at run time from the
                // context by that slot. Otherwise the variable and its declaring component are
                // fixed when this code is compiled.
                if (globalVariableReference.getBindingSlot() >= 0)
                {
                    // Stack trace for slot 3: context, context, 3. getTargetComponent consumes the
                    // last two and leaves context, component. The second dup lets
                    // isHiddenAbstractComponent consume a copy, which leaves context, component,
                    // flag.
                    compiler.generateGetContext();
                    emitDup(generator);
                    emitPush(generator, globalVariableReference.getBindingSlot());
                    emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "getTargetComponent", new java.lang.Class[] { java.lang.Integer.TYPE });
                    emitDup(generator);
                    emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Component>.Value, "isHiddenAbstractComponent", new java.lang.Class[0]);
                    LabelInfo label = currentMethod.newLabel("notAbstract");
                    object generator2 = generator;
                    LabelInfo label2 = label;
                    // ifFalse jumps past the error when the component is not hidden-abstract.
                    // Otherwise the emitted code builds an XTDE3052 dynamic error naming the
                    // variable and throws it, so that path never falls through to the label.
                    emitIfFalse(generator2, label2);
                    compiler.generateDynamicError("Cannot evaluate an abstract variable (" + globalVariableReference.getVariableName() + ") with no implementation", "XTDE3052", expression.getLocation(), false);
                    emitThrowException(generator);
                    currentMethod.placeLabel(label);
                    // From context, component: dup then getActor gives context, component, actor,
                    // and checkClass narrows the actor to GlobalVariable. dupX2 copies it beneath
                    // the other two (variable, context, component, variable), and pop drops the
                    // top copy. evaluateVariable then gets the variable as receiver, with context
                    // and component as its arguments.
                    emitDup(generator);
                    emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Component>.Value, "getActor", new java.lang.Class[0]);
                    emitCheckClass(generator, ikvm.@internal.ClassLiteral<GlobalVariable>.Value);
                    emitDupX2(generator);
                    emitPop(generator);
                    emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<GlobalVariable>.Value, "evaluateVariable", new java.lang.Class[] { ikvm.@internal.ClassLiteral<XPathContext>.Value, ikvm.@internal.ClassLiteral<Component>.Value });
                    return;
                }
                // Without a binding slot, the binding must be a GlobalVariable or this cast
                // throws. The next three calls are emitted in receiver, context, component order,
                // which is the shape evaluateVariable is invoked with.
                GlobalVariable var = (GlobalVariable)expression.getBinding();
                ExpressionCompiler.allocateStatic(compiler, var);
                compiler.generateGetContext();
                ExpressionCompiler.allocateStatic(compiler, var.getDeclaringComponent());
                emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<GlobalVariable>.Value, "evaluateVariable", new java.lang.Class[] { ikvm.@internal.ClassLiteral<XPathContext>.Value, ikvm.@internal.ClassLiteral<Component>.Value });
                return;
            }
            else
            {
                // Local path: context, then its stack frame, then that frame's value array. The
                // slot number indexes the array, and arrayLoad, given the ASM type of Sequence,
                // leaves the element. For slot 2 the stack goes array, then array and 2, then
                // array[2].
                compiler.generateGetContext();
                emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "getStackFrame", new java.lang.Class[0]);
                emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<StackFrame>.Value, "getStackFrameValues", new java.lang.Class[0]);
                emitPush(generator, ((LocalVariableReference)expression).getSlotNumber());
                object type = asmTypeOf(ikvm.@internal.ClassLiteral<Sequence>.Value);
                emitArrayLoad(generator, type);
            }
        }

        /// <summary>
        /// Evaluates the variable and calls iterate on the resulting Sequence, leaving a
        /// SequenceIterator. The cast to VariableReference throws for any other kind of expression.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 180, 103, 107, 111, 126
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[]
        {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {
            object generator = compiler.getCurrentGenerator();
            ExpressionCompiler.visitAnnotation(compiler, "VariableReferenceCompiler-Iterator");
            VariableReferenceCompiler.genEvaluateVariable(compiler, generator, (VariableReference)expression);
            emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Sequence>.Value, "iterate", new java.lang.Class[0]);
        }

        /// <summary>
        /// Works like the iterator mode but ends with head, so the first item of the variable's
        /// Sequence is what remains on the stack.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            91, 103, 103, 107, 111, 126
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[]
        {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToItem(CompilerService compiler, Expression expression)
        {
            object generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo generatedMethodInfo = compiler.getCurrentMethod();
            ExpressionCompiler.visitAnnotation(compiler, "VariableReferenceCompiler-Item");
            VariableReferenceCompiler.genEvaluateVariable(compiler, generator, (VariableReference)expression);
            emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Sequence>.Value, "head", new java.lang.Class[0]);
        }

        /// <summary>
        /// Streams each item into the current receiver instead of leaving a value. The Sequence and
        /// its iterator are held in two newly allocated locals, and a loop calls next until it
        /// returns null, appending each item it gets.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            112, 103, 103, 107, 111, 108, 139, 109, 107, 127, 3, 109, 108, 109, 108, 127, 3, 102,
            113, 102, 102, 127, 11, 140, 104, 102, 104, 105
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[]
        {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToPush(CompilerService compiler, Expression expression)
        {
            object generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo generatedMethodInfo = compiler.getCurrentMethod();
            ExpressionCompiler.visitAnnotation(compiler, "VariableReferenceCompiler-Push");
            VariableReferenceCompiler.genEvaluateVariable(compiler, generator, (VariableReference)expression);
            // Keeping the sequence and then the iterator in locals leaves the operand stack empty
            // at the loop head. Both the entry into the loop and the backward jump reach that
            // point.
            int num = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<Sequence>.Value);
            object generator2 = generator;
            int num2 = num;
            emitStoreLocal(generator2, num2);
            // The end label is created here but placed after the loop, because the null test jumps
            // forward to it.
            LabelInfo label = generatedMethodInfo.newLabel("doneVarRef");
            object generator3 = generator;
            num2 = num;
            emitLoadLocal(generator3, num2);
            emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Sequence>.Value, "iterate", new java.lang.Class[0]);
            int num3 = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<SequenceIterator>.Value);
            object generator4 = generator;
            num2 = num3;
            emitStoreLocal(generator4, num2);
            // placeNewLabel marks the current position, right after the iterator is stored, as the
            // loop head that goTo returns to.
            LabelInfo label2 = generatedMethodInfo.placeNewLabel("loopVarRef");
            object generator5 = generator;
            num2 = num3;
            emitLoadLocal(generator5, num2);
            emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<SequenceIterator>.Value, "next", new java.lang.Class[0]);
            // The result of next is duplicated so that one copy feeds the null test and the other
            // stays for append. On null, the copy left behind is popped at doneVarRef.
            emitDup(generator);
            object generator6 = generator;
            // ifNull takes the underlying label object from LabelInfo.label(), while goTo below
            // takes the LabelInfo itself.
            object obj = label.label();
            emitIfNull(generator6, obj);
            // Pushing the receiver and then swapping gives receiver, item, the order append(Item)
            // is called with.
            compiler.generateGetReceiver();
            emitSwap(generator);
            emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Receiver>.Value, "append", new java.lang.Class[] { ikvm.@internal.ClassLiteral<Item>.Value });
            object generator7 = generator;
            emitGoTo(generator7, label2);
            generatedMethodInfo.placeLabel(label);
            emitPop(generator);
            // Locals are released in the reverse order of their allocation, iterator first, then
            // sequence.
            generatedMethodInfo.releaseLocal(num3);
            generatedMethodInfo.releaseLocal(num);
        }

        /// <summary>
        /// Emits a boolean test that takes a shorter path when the variable allows at most one item
        /// and its type's relationship code is one this method handles.
        /// </summary>
        [LineNumberTable(new byte[] {
                160, 78, 103, 103, 108, 108, 107, 103, 110, 111,
                103, 110, 113, 141, 113, 127, 11, 109, 109, 109,
                102, 113, 102, 107, 108, 136, 100, 112, 110, 111,
                159, 5, 111, 159, 3, 234, 70
            })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"
            })]
        public override void compileToBoolean(CompilerService compiler, Expression expression)
        {
            object obj = compiler.getCurrentGenerator();
            GeneratedMethodInfo gm = compiler.getCurrentMethod();
            ((VariableReference) expression).getBinding();
            TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
            ExpressionCompiler.visitAnnotation(compiler, "VariableReferenceCompiler-toBoolean");
            ItemType type = expression.getItemType();
            // The static item type is compared with the any-node test. Codes 0 and 2 set flag,
            // which later treats any present item as true. Code 4 sets flag2 and uses the
            // atomic-value branch. Any other code sets flag3.
            int rel = th.relationship(type, AnyNodeTest.getInstance());
            bool flag = rel == 0 || rel == 2;
            bool flag2 = rel == 4;
            bool flag3 = !flag && !flag2;
            // Example: a variable whose cardinality allows many items, or whose code is not 0, 2
            // or 4, goes to the inherited compileToBoolean. The code below therefore handles only
            // single-item or optional values.
            if (Cardinality.allowsMany(expression.getCardinality()) || flag3)
            {
                base.compileToBoolean(compiler, expression);
                return;
            }
            genEvaluateVariable(compiler, obj, (VariableReference)expression);
            // SequenceTool.asItem turns the Sequence into one reference on the stack. The test
            // below treats a null from it as the empty case.
            emitInvokeStaticMethod(obj, ikvm.@internal.ClassLiteral<SequenceTool>.Value, "asItem", new java.lang.Class[] { ikvm.@internal.ClassLiteral<Sequence>.Value });
            GeneratedMethodInfo generatedMethodInfo = gm;
            LabelInfo label = generatedMethodInfo.newLabel("end");
            // This applies only when zero items are allowed. A null item is popped, replaced by
            // false, and control jumps to end. A non-null item continues, since ifNonNull consumed
            // only its duplicate.
            if (Cardinality.allowsZero(expression.getCardinality()))
            {
                LabelInfo label2 = generatedMethodInfo.newLabel("notNull");
                emitDup(obj);
                emitIfNonNull(obj, label2.label());
                emitPop(obj);
                emitPush(obj, false);
                emitGoTo(obj, label);
                generatedMethodInfo.placeLabel(label2);
            }
            // Here the item is discarded and true is pushed, so any present item yields true.
            if (flag)
            {
                emitPop(obj);
                emitPush(obj, true);
            }
            else
            {
                ItemType itemType = type;
                TypeHierarchy typeHierarchy = th;
                // Subtypes of xs:boolean are narrowed to BooleanValue and read directly. Other
                // types are narrowed to AtomicValue and use effectiveBooleanValue. Both branches
                // leave one boolean, matching the false pushed on the empty path, so the stacks
                // agree at end.
                if (typeHierarchy.isSubType(itemType, BuiltInAtomicType.BOOLEAN))
                {
                    emitCheckClass(obj, ikvm.@internal.ClassLiteral<BooleanValue>.Value);
                    emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<BooleanValue>.Value, "getBooleanValue", new java.lang.Class[0]);
                }
                else
                {
                    emitCheckClass(obj, ikvm.@internal.ClassLiteral<AtomicValue>.Value);
                    emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<AtomicValue>.Value, "effectiveBooleanValue", new java.lang.Class[0]);
                }
            }
            // Placing end here is what lets the empty path join the others with one boolean on the
            // stack.
            generatedMethodInfo.placeLabel(label);
        }

        /// <summary>
        /// Emits a call to the instance method given by owner class, name and parameter types. The
        /// Generator's invokeInstanceMethod is found by name and descriptor on first use and kept
        /// in invokeInstanceMethodHandle.
        /// </summary>
        internal static void emitInvokeInstanceMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] parameterTypes)
        {
            if (invokeInstanceMethodHandle == null)
            {
                invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeInstanceMethodHandle(generator, owner, methodName, parameterTypes);
        }

        /// <summary>
        /// Creates one CallerIdImpl on the first call and returns it for every handle and class
        /// lookup in this class.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerID()
        {
            if (callerId == null)
            {
                callerId = new CallerIdImpl();
            }
            return callerId;
        }

        /// <summary>
        /// Loads the Generator class by name once and caches it. genEvaluateVariable uses it to
        /// cast its untyped generator argument.
        /// </summary>
        internal static java.lang.Class getGeneratorClass()
        {
            if (generatorClass == null)
            {
                generatorClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerID());
            }
            return generatorClass;
        }

        /// <summary>
        /// This and each emitter below follow the same pattern. A null field triggers a lookup by
        /// name and descriptor, the handle is stored, and then it is invoked with the generator as
        /// receiver.
        /// </summary>
        internal static void emitDup(object generator)
        {
            if (dupHandle == null)
            {
                dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
            }
            dupHandle(generator);
        }

        /// <summary>
        /// The int overload binds to push with descriptor (I)V, and the bool overload further down
        /// binds to (Z)V. C# overload resolution therefore selects the matching Generator method.
        /// </summary>
        internal static void emitPush(object generator, int value)
        {
            if (pushIntHandle == null)
            {
                pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
            }
            pushIntHandle(generator, value);
        }

        /// <summary>
        /// Takes a LabelInfo. The null-test emitters instead take the raw label returned by
        /// LabelInfo.label().
        /// </summary>
        internal static void emitIfFalse(object generator, LabelInfo target)
        {
            if (ifFalseHandle == null)
            {
                ifFalseHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ifFalseHandle(generator, target);
        }

        /// <summary>
        /// Throws the exception reference on top of the stack, which is the error built just before
        /// it in genEvaluateVariable.
        /// </summary>
        internal static void emitThrowException(object generator)
        {
            if (throwExceptionHandle == null)
            {
                throwExceptionHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "throwException", "()V", getCallerID());
            }
            throwExceptionHandle(generator);
        }

        /// <summary>
        /// Used after getActor and asItem to narrow the reference to GlobalVariable, BooleanValue
        /// or AtomicValue before a method of that type is invoked.
        /// </summary>
        internal static void emitCheckClass(object generator, java.lang.Class type)
        {
            if (checkClassHandle == null)
            {
                checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
            }
            checkClassHandle(generator, type);
        }

        /// <summary>
        /// Provides the stack rotation that genEvaluateVariable uses to move the variable beneath
        /// the context and component.
        /// </summary>
        internal static void emitDupX2(object generator)
        {
            if (dupX2Handle == null)
            {
                dupX2Handle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dupX2", "()V", getCallerID());
            }
            dupX2Handle(generator);
        }

        internal static void emitPop(object generator)
        {
            if (popHandle == null)
            {
                popHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
            }
            popHandle(generator);
        }

        /// <summary>
        /// Unlike the emitters, this binds the static ASM Type.getType(Class) and returns its
        /// result as an object. It emits no instruction.
        /// </summary>
        internal static object asmTypeOf(java.lang.Class type)
        {
            if (getTypeHandle == null)
            {
                getTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerID());
            }
            return getTypeHandle(type);
        }

        /// <summary>
        /// The descriptor bound here requires an ASM Type argument, such as asmTypeOf returns. It
        /// selects which array-element load is emitted.
        /// </summary>
        internal static void emitArrayLoad(object generator, object type)
        {
            if (arrayLoadHandle == null)
            {
                arrayLoadHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "arrayLoad", "(Lorg.objectweb.asm.Type;)V", getCallerID());
            }
            arrayLoadHandle(generator, type);
        }

        /// <summary>
        /// The slot comes from GeneratedMethodInfo.allocateLocal, and compileToPush pairs each
        /// store with a later load of the same slot.
        /// </summary>
        internal static void emitStoreLocal(object generator, int slot)
        {
            if (storeLocalHandle == null)
            {
                storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
            }
            storeLocalHandle(generator, slot);
        }

        internal static void emitLoadLocal(object generator, int slot)
        {
            if (loadLocalHandle == null)
            {
                loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
            }
            loadLocalHandle(generator, slot);
        }

        /// <summary>
        /// ifNull and ifNonNull bind to descriptors taking an ASM Label, which is why their callers
        /// pass label() instead of the LabelInfo.
        /// </summary>
        internal static void emitIfNull(object generator, object target)
        {
            if (ifNullHandle == null)
            {
                ifNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
            }
            ifNullHandle(generator, target);
        }

        /// <summary>
        /// Swaps the top two stack values, turning item, receiver into receiver, item before
        /// append.
        /// </summary>
        internal static void emitSwap(object generator)
        {
            if (swapHandle == null)
            {
                swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerID());
            }
            swapHandle(generator);
        }

        internal static void emitGoTo(object generator, LabelInfo target)
        {
            if (goToHandle == null)
            {
                goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            goToHandle(generator, target);
        }

        /// <summary>
        /// Static counterpart of emitInvokeInstanceMethod, used here for SequenceTool.asItem.
        /// </summary>
        internal static void emitInvokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] parameterTypes)
        {
            if (invokeStaticMethodHandle == null)
            {
                invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeStaticMethodHandle(generator, owner, methodName, parameterTypes);
        }

        /// <summary>
        /// Jumps when the top reference is non-null, consuming it. compileToBoolean duplicates the
        /// item first so one copy survives.
        /// </summary>
        internal static void emitIfNonNull(object generator, object target)
        {
            if (ifNonNullHandle == null)
            {
                ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
            }
            ifNonNullHandle(generator, target);
        }

        internal static void emitPush(object generator, bool value)
        {
            if (pushBooleanHandle == null)
            {
                pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerID());
            }
            pushBooleanHandle(generator, value);
        }

        /// <summary>
        /// Each cached handle stays null until its helper's first call. Until one is set, every
        /// call to that helper repeats the lookup.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;

        /// <summary>
        /// Shared by all lookups through getCallerID and created on first need.
        /// </summary>
        [SpecialName]
        private static ikvm.@internal.CallerID callerId;

        /// <summary>
        /// Set by getGeneratorClass on first use.
        /// </summary>
        internal static java.lang.Class generatorClass;

        internal static IKVM.Runtime.MHV<object> dupHandle;

        internal static IKVM.Runtime.MHV<object, int> pushIntHandle;

        internal static IKVM.Runtime.MHV<object, LabelInfo> ifFalseHandle;

        internal static IKVM.Runtime.MHV<object> throwExceptionHandle;

        internal static IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;

        internal static IKVM.Runtime.MHV<object> dupX2Handle;

        internal static IKVM.Runtime.MHV<object> popHandle;

        /// <summary>
        /// The only handle here returning a value; it wraps ASM's static Type.getType.
        /// </summary>
        internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;

        internal static IKVM.Runtime.MHV<object, object> arrayLoadHandle;

        internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;

        internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;

        internal static IKVM.Runtime.MHV<object, object> ifNullHandle;

        internal static IKVM.Runtime.MHV<object> swapHandle;

        internal static IKVM.Runtime.MHV<object, LabelInfo> goToHandle;

        internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;

        internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;

        internal static IKVM.Runtime.MHV<object, bool> pushBooleanHandle;

        /// <summary>
        /// An empty CallerID subclass whose single instance identifies this class to every dynamic
        /// lookup.
        /// </summary>
        private sealed class CallerIdImpl : ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
            {
            }
        }
    }


}
