/*
 * Emits the code for an XPath cast from a boolean to a string. compileToPrimitive has the compiler
 * emit the operand as a primitive boolean, then branches on it so that the string constant "true"
 * or "false" is left on the stack. compileToItem builds on that and wraps the string with the
 * static StringValue.makeStringValue(CharSequence). When the cast's cardinality allows an empty
 * operand, it sends the empty case to a separate branch that pushes null. The static helpers call
 * members of the current generator through handles that are looked up by name and descriptor on
 * first use and then cached in static fields.
 */
namespace com.weldelia.ee.bytecode.converter
{
    public class BooleanToStringCompiler : ConverterCompiler
    {
        /// <summary>
        /// Handle for the generator's invokeStaticMethod. It stays null until invokeStaticMethod
        /// first binds it, and every later call reuses it.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
        
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerIdentity;
        
        /// <summary>
        /// Handle for the generator's goTo(LabelInfo), bound lazily by goTo.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
        
        /// <summary>
        /// Handle for the generator's pushNull(), bound lazily by pushNull.
        /// </summary>
        internal static IKVM.Runtime.MHV<object> pushNullHandle;
        
        /// <summary>
        /// Handle for the generator's ifTrue(LabelInfo), bound lazily by ifTrue.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> ifTrueHandle;
        
        /// <summary>
        /// Handle for the generator's push(String), bound lazily by push.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, string> pushStringHandle;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(16)]
        public BooleanToStringCompiler() : 
                base()
        {
            return;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"})]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 188, 103, 103, 103, 103, 103, 103, 108, 108, 
                109, 107, 109, 171, 103, 109, 108, 109, 108, 111, 
                108, 104, 111, 106})]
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
            ExpressionCompiler.visitAnnotation(compiler, "BooleanToStringConverter-Primitive");
            // This check is the precondition that compileToItem satisfies by building an
            // UnwindAndJump whenever createEmptyCheck is true.
            if ((createEmptyCheck 
                        && (!(onEmpty is com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump))))
            {
                throw new java.lang.IllegalArgumentException();
            }
            // Leaves the boolean value of the operand on the stack for ifTrue to consume. An
            // empty operand goes to onEmpty.
            compiler.compileToPrimitive(sourceExpression, java.lang.Boolean.TYPE, onEmpty);
            onTrue = currentMethodInfo.newLabel("isTrue");
            currentMethodInfo.newLabel("makeitem");
            done = currentMethodInfo.newLabel("castEnd");
            // Branch layout: ifTrue jumps to isTrue, and otherwise control falls through to push
            // "false" and jump to castEnd. Trace for true: jump to isTrue, push "true", fall into
            // castEnd. Trace for false: push "false", goTo castEnd. Both paths meet with exactly
            // one string on the stack.
            ifTrue(generator, onTrue);
            push(generator, "false");
            goTo(generator, done);
            currentMethodInfo.placeLabel(onTrue);
            push(generator, "true");
            // Placed after the true arm, so the false arm's goTo and the true arm's fall-through
            // arrive at the same point.
            currentMethodInfo.placeLabel(done);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"})]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 161, 103, 103, 103, 103, 103, 103, 108, 108, 
                109, 107, 103, 109, 109, 116, 127, 11, 108, 104, 
                102, 104, 98, 114, 159, 11})]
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
            ExpressionCompiler.visitAnnotation(compiler, "BooleanToStringConverter-Item");
            // An empty-allowing cast requires compileToPrimitive to receive an UnwindAndJump, so
            // one is built here that targets returnEmpty.
            if (createEmptyCheck)
            {
                com.weldelia.ee.bytecode.util.LabelInfo returnNull;
                com.weldelia.ee.bytecode.util.LabelInfo castEnd;
                returnNull = currentMethodInfo.newLabel("returnEmpty");
                castEnd = currentMethodInfo.newLabel("end");
                // An empty operand jumps to returnEmpty. A present one falls through to
                // makeStringValue and then jumps over the null arm to end.
                this.compileToPrimitive(compiler, expression, java.lang.Boolean.TYPE, new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(returnNull));
                invokeStaticMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new java.lang.Class[] {
                            ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value});
                goTo(generator, castEnd);
                currentMethodInfo.placeLabel(returnNull);
                // Reached only by the empty jump, so the item result for an empty operand is null,
                // not an empty string.
                pushNull(generator);
                currentMethodInfo.placeLabel(castEnd);
                return;
            }
            // Here the cardinality excludes empty, so OnEmpty.flr passes compileToPrimitive's
            // check and no labels or null arm are emitted.
            this.compileToPrimitive(compiler, expression, java.lang.Boolean.TYPE, com.weldelia.ee.bytecode.util.OnEmpty.flr);
            invokeStaticMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new java.lang.Class[] {
                        ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value});
            return;
        }
        
        /// <summary>
        /// Emits a static call to methodName on owner with the given parameter types. The generator
        /// member is looked up on the first call and cached in invokeStaticMethodHandle.
        /// </summary>
        internal static void invokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] parameterTypes)
        {
            if ((invokeStaticMethodHandle == null))
            {
                invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeStaticMethodHandle.Invoke(generator, owner, methodName, parameterTypes);
        }
        
        /// <summary>
        /// Returns the class-wide caller identity, creating the single LocalCallerID on first use.
        /// Each handle lookup in this class passes it.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId()
        {
            if ((BooleanToStringCompiler.callerIdentity == null))
            {
                BooleanToStringCompiler.callerIdentity = new BooleanToStringCompiler.LocalCallerID();
            }
            return BooleanToStringCompiler.callerIdentity;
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
