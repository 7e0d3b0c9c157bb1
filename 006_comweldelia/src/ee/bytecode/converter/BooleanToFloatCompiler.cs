/*
 * Emits code that casts a cast expression's boolean operand to a float, either as a primitive left
 * on the operand stack or as a float item. compileToPrimitive compiles the operand to a boolean
 * and branches to push 0.0f or 1.0f. compileToItem calls it and passes the result to
 * FloatValue.makeFloatValue, and when the cast may be empty it adds a branch that yields null
 * instead. Generator instructions are emitted through static helpers that look up their Generator
 * member once and keep the handle in a static field.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 109

namespace com.weldelia.ee.bytecode.converter{
    #region BooleanToFloatCompiler
    
    /// <summary>
    /// convert Boolean to Float.
    /// </summary>
    public class BooleanToFloatCompiler : com.weldelia.ee.bytecode.converter.ConverterCompiler{
        /// <summary>
        /// Handle for Generator.invokeStaticMethod, filled by the first emitInvokeStaticMethod
        /// call; the handle fields below are filled the same way by their own helpers.
        /// </summary>
        internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
        /// <summary>
        /// Set on the first getCallerID call and reused by every later member lookup in this class.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerID;
        internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
        internal static MHV<object> pushNullHandle;
        internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> ifTrueHandle;
        internal static MHV<object, float> pushHandle;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(16)]
        public BooleanToFloatCompiler() 
        {
        }
        
        /// <summary>
        /// Leaves one float on the stack: 0.0f for a false operand and 1.0f for a true one;
        /// requiredClass is not read. If the cast allows zero items, onEmpty has to be an
        /// UnwindAndJump, otherwise IllegalArgumentException is thrown before any operand code is
        /// compiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 188, 103, 103, 103, 103, 103, 103, 108, 108, 
            141, 109, 139, 103, 109, 108, 109, 108, 111, 108, 
            104, 111, 140, 138
        })]

        [Throws(new string[] {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty) 
        {
            net.sf.saxon.expr.CastExpression castExpression = (net.sf.saxon.expr.CastExpression) expression;
            net.sf.saxon.expr.Expression @operator = castExpression.getBaseExpression();
            net.sf.saxon.type.AtomicType targetType = castExpression.getTargetType();
            net.sf.saxon.type.Converter converter = castExpression.getConverter();
            object generator = compiler.getCurrentGenerator();
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo gmi = compiler.getCurrentMethod();
            net.sf.saxon.type.TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
            net.sf.saxon.type.AtomicType sourceType = (net.sf.saxon.type.AtomicType) @operator.getItemType();
            // True when the cast's cardinality permits an empty sequence, such as zero-or-one.
            bool emptiesPermitted = net.sf.saxon.value.Cardinality.allowsZero(castExpression.getCardinality());
            if (emptiesPermitted && !(onEmpty is com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump)) {
                throw new java.lang.IllegalArgumentException();
            }
            // The operand's boolean must be on the stack before the ifTrue test consumes it. An
            // empty operand goes to onEmpty.
            compiler.compileToPrimitive(@operator, java.lang.Boolean.TYPE, onEmpty);
            // isTrue marks the 1.0f branch; castEnd is where both branches meet.
            com.weldelia.ee.bytecode.util.LabelInfo istrue = gmi.newLabel("isTrue");
            com.weldelia.ee.bytecode.util.LabelInfo makeitem = gmi.newLabel("makeitem");
            com.weldelia.ee.bytecode.util.LabelInfo castend = gmi.newLabel("castEnd");
            // Trace for false: ifTrue consumes the boolean without jumping, 0.0f is pushed and
            // control jumps to castEnd. For true it jumps to isTrue, pushes 1.0f and then reaches
            // castEnd. Either path ends with a single float on the stack.
            emitIfTrue(generator, istrue);
            emitPush(generator, 0.0f);
            emitGoTo(generator, castend);
            gmi.placeLabel(istrue);
            emitPush(generator, 1.0f);
            emitGoTo(generator, castend);
            gmi.placeLabel(castend);
        }
        
        /// <summary>
        /// Leaves a FloatValue item on the stack, or null when an empty operand is allowed and
        /// occurs. The float itself comes from compileToPrimitive; this method only wraps it and
        /// wires the empty branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 161, 103, 103, 103, 103, 103, 103, 108, 108, 
            141, 103, 109, 109, 116, 127, 11, 108, 104, 102, 
            104, 98, 114, 159, 11
        })]

        [Throws(new string[] {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression) 
        {
            net.sf.saxon.expr.CastExpression castExpression = (net.sf.saxon.expr.CastExpression) expression;
            net.sf.saxon.expr.Expression @operator = castExpression.getBaseExpression();
            net.sf.saxon.type.AtomicType targetType = castExpression.getTargetType();
            net.sf.saxon.type.Converter converter = castExpression.getConverter();
            object generator = compiler.getCurrentGenerator();
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo gmi = compiler.getCurrentMethod();
            net.sf.saxon.type.TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
            net.sf.saxon.type.AtomicType sourceType = (net.sf.saxon.type.AtomicType) @operator.getItemType();
            bool emptiesPermitted = net.sf.saxon.value.Cardinality.allowsZero(castExpression.getCardinality());
            // Empty allowed: an empty operand unwinds to returnEmpty and pushes null, while the
            // normal path makes the item and jumps over that to end. For example, a true operand
            // leaves makeFloatValue(1.0f) and an empty one leaves null.
            if (emptiesPermitted) {
                com.weldelia.ee.bytecode.util.LabelInfo returnempty = gmi.newLabel("returnEmpty");
                com.weldelia.ee.bytecode.util.LabelInfo end = gmi.newLabel("end");
                // The class argument here is Boolean.TYPE, but compileToPrimitive does not read
                // it; the value it leaves is still the float 0.0f or 1.0f.
                compileToPrimitive(compiler, expression, java.lang.Boolean.TYPE, new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(returnempty));
                // The argument type list names a float, which matches the value now on the stack
                // and selects makeFloatValue(float).
                emitInvokeStaticMethod(generator, typeof(net.sf.saxon.value.FloatValue), "makeFloatValue", new java.lang.Class[]{java.lang.Float.TYPE});
                emitGoTo(generator, end);
                gmi.placeLabel(returnempty);
                emitPushNull(generator);
                gmi.placeLabel(end);
            } else {
                // Zero items are ruled out here, so OnEmpty.flr is passed and no labels or null
                // branch are emitted.
                compileToPrimitive(compiler, expression, java.lang.Boolean.TYPE, com.weldelia.ee.bytecode.util.OnEmpty.flr);
                emitInvokeStaticMethod(generator, typeof(net.sf.saxon.value.FloatValue), "makeFloatValue", new java.lang.Class[]{java.lang.Float.TYPE});
            }
        }

        /// <summary>
        /// Emits a static call to methodName on owner; the Generator member is resolved by name and
        /// descriptor only on the first call.
        /// </summary>
        internal static void emitInvokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
        {
            if (invokeStaticMethodHandle == null) {
                invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeStaticMethodHandle.Invoke(generator, owner, methodName, argumentTypes);
        }

        /// <summary>
        /// Lazily makes the single CallerIDImpl instance given to each member lookup in this class.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerID()
        {
            if (callerID == null) {
                callerID = new BooleanToFloatCompiler.CallerIDImpl();
            }
            return callerID;
        }

        /// <summary>
        /// Emits an unconditional jump to label.
        /// </summary>
        internal static void emitGoTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
        {
            if (goToHandle == null) {
                goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            goToHandle.Invoke(generator, label);
        }

        /// <summary>
        /// Emits a push of null as the empty result.
        /// </summary>
        internal static void emitPushNull(object generator)
        {
            if (pushNullHandle == null) {
                pushNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerID());
            }
            pushNullHandle.Invoke(generator);
        }

        /// <summary>
        /// Emits a jump to label taken when the boolean on top of the stack is true, consuming that
        /// boolean.
        /// </summary>
        internal static void emitIfTrue(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
        {
            if (ifTrueHandle == null) {
                ifTrueHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifTrue", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ifTrueHandle.Invoke(generator, label);
        }

        /// <summary>
        /// Emits a push of a float constant; the (F)V descriptor binds the float form of
        /// Generator.push.
        /// </summary>
        internal static void emitPush(object generator, float value)
        {
            if (pushHandle == null) {
                pushHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, float>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(F)V", getCallerID());
            }
            pushHandle.Invoke(generator, value);
        }

        /// <summary>
        /// Instantiated only by getCallerID.
        /// </summary>
        private sealed class CallerIDImpl : ikvm.@internal.CallerID {
            internal CallerIDImpl() {
            }
        }
    }
    #endregion
}
