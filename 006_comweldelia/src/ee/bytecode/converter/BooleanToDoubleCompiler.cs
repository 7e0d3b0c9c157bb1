/*
 * Emits code that casts a cast expression's boolean operand to a double, either as a raw primitive
 * left on the operand stack or as a double item. compileToPrimitive compiles the operand to a
 * boolean primitive and branches to push 0.0 or 1.0. compileToItem calls it, passes the double to
 * DoubleValue.makeDoubleValue, and adds a null result path when the cast may be empty. Each
 * Generator instruction goes through a static helper that looks up its Generator member on first
 * use and caches the handle in a static field for later calls.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 109

namespace com.weldelia.ee.bytecode.converter{
    #region BooleanToDoubleCompiler
    
    /// <summary>
    /// convert Boolean to Double.
    /// </summary>
    public class BooleanToDoubleCompiler : com.weldelia.ee.bytecode.converter.ConverterCompiler{
        /// <summary>
        /// Cached handle for Generator.invokeStaticMethod, null until emitInvokeStaticMethod first
        /// runs; the other handle fields below are filled the same lazy way for their own Generator
        /// members.
        /// </summary>
        internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
        /// <summary>
        /// Created by the first getCallerID call and then passed to every member lookup in this
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerID;
        internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
        internal static MHV<object> pushNullHandle;
        internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> ifTrueHandle;
        internal static MHV<object, double> pushHandle;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(13)]
        public BooleanToDoubleCompiler() 
        {
        }
        
        /// <summary>
        /// Leaves one double on the stack: 0.0 when the operand is false, 1.0 when it is true;
        /// requiredClass is not read. When the cast's cardinality allows zero items, onEmpty must
        /// be an UnwindAndJump, and any other kind is rejected with IllegalArgumentException before
        /// the operand is compiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 180, 103, 103, 103, 103, 109, 107, 109, 139, 
            103, 109, 109, 108, 111, 108, 104, 111, 108, 106
        })]

        [Throws(new string[] {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty) 
        {
            net.sf.saxon.expr.CastExpression castExpression = (net.sf.saxon.expr.CastExpression) expression;
            net.sf.saxon.expr.Expression @operator = castExpression.getBaseExpression();
            object generator = compiler.getCurrentGenerator();
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo gmi = compiler.getCurrentMethod();
            // allowsZero is true for cardinalities such as zero-or-one, where the operand may
            // yield no item at all.
            bool emptiesPermitted = net.sf.saxon.value.Cardinality.allowsZero(castExpression.getCardinality());
            ExpressionCompiler.visitAnnotation(compiler, "BooleanToDoubleConverter-Primitive");
            if (emptiesPermitted && !(onEmpty is com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump)) {
                throw new java.lang.IllegalArgumentException();
            }
            // The operand's boolean must be on the stack before the ifTrue test consumes it. An
            // empty operand goes to onEmpty.
            compiler.compileToPrimitive(@operator, java.lang.Boolean.TYPE, onEmpty);
            // isTrue is placed between the two branches; castEnd comes after both so they rejoin
            // there.
            com.weldelia.ee.bytecode.util.LabelInfo istrue = gmi.newLabel("isTrue");
            com.weldelia.ee.bytecode.util.LabelInfo castend = gmi.newLabel("castEnd");
            // Trace for true: ifTrue consumes the boolean and jumps to isTrue, 1.0 is pushed, then
            // control goes to castEnd. For false the branch is not taken, 0.0 is pushed and the
            // jump goes to castEnd. Either way exactly one double is on the stack at castEnd.
            emitIfTrue(generator, istrue);
            emitPush(generator, 0.0);
            emitGoTo(generator, castend);
            gmi.placeLabel(istrue);
            emitPush(generator, 1.0);
            emitGoTo(generator, castend);
            gmi.placeLabel(castend);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 158, 103, 103, 103, 108, 107, 102, 109, 109, 
            116, 127, 11, 108, 104, 102, 104, 98, 114, 159, 
            11
        })]

        [Throws(new string[] {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression) 
        {
            // Leaves a DoubleValue item on the stack, or null when the cast may be empty and the
            // operand yields nothing. It reuses compileToPrimitive for the 0.0/1.0 value and then
            // turns it into an item with a static call.
            net.sf.saxon.expr.CastExpression castExpression = (net.sf.saxon.expr.CastExpression) expression;
            object generator = compiler.getCurrentGenerator();
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo gmi = compiler.getCurrentMethod();
            bool emptiesPermitted = net.sf.saxon.value.Cardinality.allowsZero(castExpression.getCardinality());
            ExpressionCompiler.visitAnnotation(compiler, "BooleanToDoubleConverter-Item");
            // Empty allowed: the primitive code unwinds and jumps to returnEmpty, which pushes
            // null, while the normal path jumps over that to end. For example, an empty operand
            // leaves null and a true operand leaves makeDoubleValue(1.0).
            if (emptiesPermitted) {
                com.weldelia.ee.bytecode.util.LabelInfo returnempty = gmi.newLabel("returnEmpty");
                com.weldelia.ee.bytecode.util.LabelInfo end = gmi.newLabel("end");
                compileToPrimitive(compiler, expression, java.lang.Double.TYPE, new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(returnempty));
                // The argument type list names a double so that the static makeDoubleValue(double)
                // is the method invoked on the value now on the stack.
                emitInvokeStaticMethod(generator, typeof(net.sf.saxon.value.DoubleValue), "makeDoubleValue", new java.lang.Class[]{java.lang.Double.TYPE});
                emitGoTo(generator, end);
                gmi.placeLabel(returnempty);
                emitPushNull(generator);
                gmi.placeLabel(end);
            } else {
                // Cardinality rules out zero items here, so OnEmpty.flr is passed and no labels or
                // null path are emitted.
                compileToPrimitive(compiler, expression, java.lang.Double.TYPE, com.weldelia.ee.bytecode.util.OnEmpty.flr);
                emitInvokeStaticMethod(generator, typeof(net.sf.saxon.value.DoubleValue), "makeDoubleValue", new java.lang.Class[]{java.lang.Double.TYPE});
            }
        }

        /// <summary>
        /// Emits a static call to methodName on owner; the Generator member is looked up by name
        /// and descriptor only on the first call.
        /// </summary>
        internal static void emitInvokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
        {
            if (invokeStaticMethodHandle == null) {
                invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeStaticMethodHandle.Invoke(generator, owner, methodName, argumentTypes);
        }

        /// <summary>
        /// Lazily creates the one CallerIDImpl instance this class hands to its member lookups.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerID()
        {
            if (callerID == null) {
                callerID = new BooleanToDoubleCompiler.CallerIDImpl();
            }
            return callerID;
        }

        internal static void emitGoTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
        {
            if (goToHandle == null) {
                goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            goToHandle.Invoke(generator, label);
        }

        /// <summary>
        /// Emits a push of null, used as the result of an empty cast.
        /// </summary>
        internal static void emitPushNull(object generator)
        {
            if (pushNullHandle == null) {
                pushNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerID());
            }
            pushNullHandle.Invoke(generator);
        }

        /// <summary>
        /// Emits a conditional jump to label that consumes the boolean on top of the stack.
        /// </summary>
        internal static void emitIfTrue(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
        {
            if (ifTrueHandle == null) {
                ifTrueHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifTrue", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ifTrueHandle.Invoke(generator, label);
        }

        /// <summary>
        /// Emits a push of a double constant; the (D)V descriptor binds the double form of
        /// Generator.push.
        /// </summary>
        internal static void emitPush(object generator, double value)
        {
            if (pushHandle == null) {
                pushHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, double>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(D)V", getCallerID());
            }
            pushHandle.Invoke(generator, value);
        }

        /// <summary>
        /// Only instantiated by getCallerID.
        /// </summary>
        private sealed class CallerIDImpl : ikvm.@internal.CallerID {
            internal CallerIDImpl() {
            }
        }
    }
    #endregion
}
