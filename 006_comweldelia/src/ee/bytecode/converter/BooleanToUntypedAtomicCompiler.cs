/*
 * Emits the code for an XPath cast from a boolean to an untypedAtomic item. compileToPrimitive
 * compiles the operand as a primitive boolean and branches so that the string "true" or "false" is
 * left on the stack. compileToItem first emits a new UntypedAtomicValue and a duplicate of its
 * reference, then that string, and then calls the UntypedAtomicValue(CharSequence) constructor so
 * the built value remains. When the cast allows an empty operand, an UnwindAndJump that records
 * the two pending references sends the empty case to a branch that pushes null. The static helpers
 * call the generator, and ASM's Type.getType, through handles bound by name on first use and
 * cached in static fields.
 */
namespace com.weldelia.ee.bytecode.converter
{
    public class BooleanToUntypedAtomicCompiler : ConverterCompiler
    {
        /// <summary>
        /// Handle for the static org.objectweb.asm.Type.getType(Class), bound by makeType on its
        /// first call.
        /// </summary>
        internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
        
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerIdentity;
        
        /// <summary>
        /// Handle for the generator's newInstance(Type), bound lazily by newInstance.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, object> newInstanceHandle;
        
        /// <summary>
        /// Handle for the generator's dup(), bound lazily by dup.
        /// </summary>
        internal static IKVM.Runtime.MHV<object> dupHandle;
        
        /// <summary>
        /// Handle for the generator's invokeConstructor(Class, Class[]), bound lazily by
        /// invokeConstructor.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
        
        /// <summary>
        /// Handles for goTo, pushNull, ifTrue and push(String) follow. Each is null until its
        /// helper method first binds it.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
        
        internal static IKVM.Runtime.MHV<object> pushNullHandle;
        
        internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> ifTrueHandle;
        
        internal static IKVM.Runtime.MHV<object, string> pushStringHandle;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(19)]
        public BooleanToUntypedAtomicCompiler() : 
                base()
        {
            return;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"})]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                7, 103, 103, 103, 103, 103, 103, 108, 108, 109, 
                107, 109, 139, 103, 109, 108, 109, 108, 111, 108, 
                104, 111, 108, 106})]
        public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
        {
            net.sf.saxon.expr.CastExpression casterExpression;
            net.sf.saxon.expr.Expression sourceExpression;
            net.sf.saxon.type.AtomicType targetAtomicType;
            net.sf.saxon.type.AtomicType sourceAtomicType;
            bool createEmptyCheck;
            object generator;
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethodInfo;
            net.sf.saxon.type.TypeHierarchy typeSystem;
            com.weldelia.ee.bytecode.util.LabelInfo onTrue;
            com.weldelia.ee.bytecode.util.LabelInfo done;
            casterExpression = ((net.sf.saxon.expr.CastExpression)(expression));
            sourceExpression = casterExpression.getBaseExpression();
            targetAtomicType = casterExpression.getTargetType();
            net.sf.saxon.type.Converter converter = casterExpression.getConverter();
            generator = compiler.getCurrentGenerator();
            currentMethodInfo = compiler.getCurrentMethod();
            typeSystem = compiler.getConfiguration().getTypeHierarchy();
            sourceAtomicType = ((net.sf.saxon.type.AtomicType)(sourceExpression.getItemType()));
            createEmptyCheck = net.sf.saxon.value.Cardinality.allowsZero(casterExpression.getCardinality());
            ExpressionCompiler.visitAnnotation(compiler, "BooleanToUntypedAtomicConverter-Primitive");
            // compileToItem meets this check by always passing an UnwindAndJump when
            // createEmptyCheck is true.
            if ((createEmptyCheck 
                        && (!(onEmpty is com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump))))
            {
                throw new java.lang.IllegalArgumentException();
            }
            // Leaves the operand's boolean on the stack for ifTrue. An empty operand goes to
            // onEmpty.
            compiler.compileToPrimitive(sourceExpression, java.lang.Boolean.TYPE, onEmpty);
            onTrue = currentMethodInfo.newLabel("isTrue");
            currentMethodInfo.newLabel("makeitem");
            done = currentMethodInfo.newLabel("castEnd");
            // Trace for true: ifTrue jumps to isTrue and "true" is pushed. Trace for false:
            // control falls through, "false" is pushed, and goTo skips the true arm. Both reach
            // castEnd with exactly one string on the stack.
            ifTrue(generator, onTrue);
            push(generator, "false");
            goTo(generator, done);
            currentMethodInfo.placeLabel(onTrue);
            push(generator, "true");
            // The true arm also ends with a jump to castEnd, which is placed directly after it, so
            // both arms leave by the same instruction.
            goTo(generator, done);
            currentMethodInfo.placeLabel(done);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"})]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 164, 103, 103, 103, 103, 103, 103, 108, 108, 
                109, 107, 116, 102, 103, 109, 103, 109, 109, 107, 
                109, 111, 127, 2, 109, 109, 108, 104, 102, 104, 
                98, 114, 159, 2})]
        public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
        {
            net.sf.saxon.expr.CastExpression casterExpression;
            net.sf.saxon.expr.Expression sourceExpression;
            net.sf.saxon.type.AtomicType targetAtomicType;
            net.sf.saxon.type.AtomicType sourceAtomicType;
            bool createEmptyCheck;
            object generator;
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethodInfo;
            net.sf.saxon.type.TypeHierarchy typeSystem;
            casterExpression = ((net.sf.saxon.expr.CastExpression)(expression));
            sourceExpression = casterExpression.getBaseExpression();
            targetAtomicType = casterExpression.getTargetType();
            net.sf.saxon.type.Converter converter = casterExpression.getConverter();
            generator = compiler.getCurrentGenerator();
            currentMethodInfo = compiler.getCurrentMethod();
            typeSystem = compiler.getConfiguration().getTypeHierarchy();
            sourceAtomicType = ((net.sf.saxon.type.AtomicType)(sourceExpression.getItemType()));
            createEmptyCheck = net.sf.saxon.value.Cardinality.allowsZero(casterExpression.getCardinality());
            ExpressionCompiler.visitAnnotation(compiler, "BooleanToUntypedAtomicConverter-Item");
            // newInstance needs an ASM Type, hence makeType. dup gives two references: the
            // constructor call consumes one along with the string, and the other remains as the
            // result.
            newInstance(generator, makeType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value));
            dup(generator);
            if (createEmptyCheck)
            {
                com.weldelia.ee.bytecode.util.LabelInfo returnNull;
                java.util.Stack unwindStack;
                com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump onEmpty;
                com.weldelia.ee.bytecode.util.LabelInfo castEnd;
                returnNull = currentMethodInfo.newLabel("returnEmpty");
                // The unwind stack records the two UntypedAtomicValue references that sit on the
                // operand stack beneath the operand, one entry per push above. It is handed to
                // UnwindAndJump together with returnEmpty.
                unwindStack = new java.util.Stack();
                unwindStack.push(ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value);
                unwindStack.push(ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value);
                onEmpty = new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(unwindStack, returnNull);
                castEnd = currentMethodInfo.newLabel("end");
                // The required class passed here is CharSequence, matching the constructor's
                // parameter type. An empty operand leaves through onEmpty to returnEmpty.
                this.compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, onEmpty);
                // Runs only when the operand was present. It consumes the string and the
                // duplicated reference and leaves the initialized UntypedAtomicValue.
                invokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value, new java.lang.Class[] {
                            ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value});
                // The two pops remove the entries pushed above. This returns the record to its
                // prior state once the region where an empty operand can jump has ended.
                onEmpty.getUnwindStack().pop();
                onEmpty.getUnwindStack().pop();
                goTo(generator, castEnd);
                currentMethodInfo.placeLabel(returnNull);
                // Reached only by the empty jump, so the item result for an empty operand is null.
                pushNull(generator);
                currentMethodInfo.placeLabel(castEnd);
                return;
            }
            // Here the cardinality excludes empty, so OnEmpty.flr passes compileToPrimitive's
            // check and the new-and-dup pair leads straight into the constructor call.
            this.compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flr);
            invokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.UntypedAtomicValue>.Value, new java.lang.Class[] {
                        ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value});
            return;
        }
        
        /// <summary>
        /// Converts a Java class to an ASM Type through Type.getType, binding getTypeHandle on the
        /// first call. newInstance takes its result.
        /// </summary>
        internal static object makeType(java.lang.Class type)
        {
            if ((getTypeHandle == null))
            {
                getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
            }
            return getTypeHandle.Invoke(type);
        }
        
        /// <summary>
        /// Returns the class-wide caller identity, creating the single LocalCallerID on first use.
        /// Each handle lookup in this class passes it.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId()
        {
            if ((BooleanToUntypedAtomicCompiler.callerIdentity == null))
            {
                BooleanToUntypedAtomicCompiler.callerIdentity = new BooleanToUntypedAtomicCompiler.LocalCallerID();
            }
            return BooleanToUntypedAtomicCompiler.callerIdentity;
        }
        
        /// <summary>
        /// Emits allocation of an instance of type, an ASM Type from makeType, binding
        /// newInstanceHandle on the first call.
        /// </summary>
        internal static void newInstance(object generator, object type)
        {
            if ((newInstanceHandle == null))
            {
                newInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerId());
            }
            newInstanceHandle.Invoke(generator, type);
        }
        
        /// <summary>
        /// Emits a duplicate of the top stack value, binding dupHandle on the first call.
        /// </summary>
        internal static void dup(object generator)
        {
            if ((dupHandle == null))
            {
                dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
            }
            dupHandle.Invoke(generator);
        }
        
        /// <summary>
        /// Emits a constructor call on owner with the given parameter types, binding
        /// invokeConstructorHandle on the first call.
        /// </summary>
        internal static void invokeConstructor(object generator, java.lang.Class owner, java.lang.Class[] parameterTypes)
        {
            if ((invokeConstructorHandle == null))
            {
                invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeConstructorHandle.Invoke(generator, owner, parameterTypes);
        }
        
        /// <summary>
        /// Emits an unconditional jump to label, binding goToHandle on the first call.
        /// </summary>
        internal static void goTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
        {
            if ((goToHandle == null))
            {
                goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
            }
            goToHandle.Invoke(generator, label);
        }
        
        /// <summary>
        /// Emits a push of null, binding pushNullHandle on the first call.
        /// </summary>
        internal static void pushNull(object generator)
        {
            if ((pushNullHandle == null))
            {
                pushNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerId());
            }
            pushNullHandle.Invoke(generator);
        }
        
        /// <summary>
        /// Emits the generator's ifTrue branch to label, binding ifTrueHandle on the first call.
        /// </summary>
        internal static void ifTrue(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
        {
            if ((ifTrueHandle == null))
            {
                ifTrueHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifTrue", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
            }
            ifTrueHandle.Invoke(generator, label);
        }
        
        /// <summary>
        /// Emits a push of the string constant value, binding pushStringHandle against push(String)
        /// on the first call.
        /// </summary>
        internal static void push(object generator, string value)
        {
            if ((pushStringHandle == null))
            {
                pushStringHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", getCallerId());
            }
            pushStringHandle.Invoke(generator, value);
        }
        
        /// <summary>
        /// Caller identity type private to this class. getCallerId creates one instance of it and
        /// reuses it.
        /// </summary>
        private sealed class LocalCallerID : ikvm.@internal.CallerID
        {
            
            internal LocalCallerID() : 
                    base()
            {
                return;
            }
        }
    }
}
