/*
 * Emits code that casts a cast expression's boolean operand to an integer, either as a primitive
 * on the operand stack or as an integer item. compileToPrimitive only compiles the operand as a
 * boolean, because that value is already the integer result. compileToItem calls it, widens the
 * int to a long with an ASM Type cast and passes it to Int64Value.makeIntegerValue. When the cast
 * may be empty it adds a branch that yields null. Generator members and ASM Type constants are
 * reached through static helpers that look up a handle once and cache it in a static field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 109

namespace com.weldelia.ee.bytecode.converter{
    
    #region BooleanToIntegerCompiler
    
    /// <summary>
    /// convert Boolean to Integer.
    /// </summary>
    public class BooleanToIntegerCompiler : com.weldelia.ee.bytecode.converter.ConverterCompiler{
        /// <summary>
        /// Cached handle for reading the static ASM Type.INT_TYPE field; longTypeHandle does the
        /// same for LONG_TYPE.
        /// </summary>
        internal static MH<object> intTypeHandle;
        /// <summary>
        /// Created on the first getCallerID call and shared by every member lookup in this class.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerID;
        internal static MH<object> longTypeHandle;
        /// <summary>
        /// Handle for Generator.cast, filled on the first emitCast call.
        /// </summary>
        internal static MHV<object, object, object> castHandle;
        internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
        internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
        internal static MHV<object> pushNullHandle;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(16)]
        public BooleanToIntegerCompiler() 
        {
        }
        
        /// <summary>
        /// Needs no branch: on the JVM a boolean is already an int on the stack, 0 for false and 1
        /// for true. Compiling the operand to a boolean primitive therefore leaves the integer
        /// result directly, and an empty operand goes to onEmpty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 190, 103, 167, 108, 107, 108, 139, 233, 76
        })]

        [Throws(new string[] {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty) 
        {
            net.sf.saxon.expr.CastExpression castExpression = (net.sf.saxon.expr.CastExpression) expression;
            net.sf.saxon.expr.Expression @operator = castExpression.getBaseExpression();
            // When this is true, onEmpty must be an UnwindAndJump or IllegalArgumentException is
            // thrown before the operand is compiled.
            bool emptiesPermitted = net.sf.saxon.value.Cardinality.allowsZero(castExpression.getCardinality());
            ExpressionCompiler.visitAnnotation(compiler, "BooleanToIntegerConverter-Primitive");
            if (emptiesPermitted && !(onEmpty is com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump)) {
                throw new java.lang.IllegalArgumentException();
            }
            compiler.compileToPrimitive(@operator, java.lang.Boolean.TYPE, onEmpty);
        }
        
        /// <summary>
        /// Leaves an integer item on the stack, or null when the cast allows an empty operand and
        /// one occurs. requiredClass is given as Boolean.TYPE because the primitive left is the
        /// operand's own boolean value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 161, 199, 103, 167, 108, 107, 102, 109, 109, 
            126, 120, 127, 11, 108, 104, 102, 104, 98, 114, 
            120, 159, 11
        })]

        [Throws(new string[] {
            "com.weldelia.ee.bytecode.util.CannotCompileException"
        })]
        public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression) 
        {
            net.sf.saxon.expr.CastExpression castExpression = (net.sf.saxon.expr.CastExpression) expression;
            object generator = compiler.getCurrentGenerator();
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo gmi = compiler.getCurrentMethod();
            bool emptiesPermitted = net.sf.saxon.value.Cardinality.allowsZero(castExpression.getCardinality());
            ExpressionCompiler.visitAnnotation(compiler, "BooleanToIntegerConverter-Item");
            // Empty allowed: an empty operand unwinds to returnEmpty and pushes null, while the
            // normal path makes the item and jumps over it to end.
            if (emptiesPermitted) {
                com.weldelia.ee.bytecode.util.LabelInfo returnempty = gmi.newLabel("returnEmpty");
                com.weldelia.ee.bytecode.util.LabelInfo end = gmi.newLabel("end");
                // This UnwindAndJump is built with a new empty java.util.Stack as well as the
                // target label.
                compileToPrimitive(compiler, expression, java.lang.Boolean.TYPE, new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(new java.util.Stack(), returnempty));
                // makeIntegerValue takes a long, so the int is widened first. Trace for true: 1 is
                // on the stack, becomes 1L, and makeIntegerValue(1L) leaves the integer item 1.
                emitCast(generator, asmIntType(), asmLongType());
                emitInvokeStaticMethod(generator, typeof(net.sf.saxon.value.Int64Value), "makeIntegerValue", new java.lang.Class[]{java.lang.Long.TYPE});
                emitGoTo(generator, end);
                gmi.placeLabel(returnempty);
                emitPushNull(generator);
                gmi.placeLabel(end);
            } else {
                // Zero items are excluded here, so OnEmpty.flr is passed and no labels or null
                // path are needed.
                compileToPrimitive(compiler, expression, java.lang.Boolean.TYPE, com.weldelia.ee.bytecode.util.OnEmpty.flr);
                emitCast(generator, asmIntType(), asmLongType());
                emitInvokeStaticMethod(generator, typeof(net.sf.saxon.value.Int64Value), "makeIntegerValue", new java.lang.Class[]{java.lang.Long.TYPE});
            }
        }

        /// <summary>
        /// Returns the ASM Type constant for int, read through a handle looked up on first use.
        /// </summary>
        internal static object asmIntType()
        {
            if (intTypeHandle == null) {
                intTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", getCallerID());
            }
            return intTypeHandle.Invoke();
        }

        /// <summary>
        /// Lazily makes the single CallerIDImpl instance passed to each member lookup in this
        /// class.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerID()
        {
            if (callerID == null) {
                callerID = new BooleanToIntegerCompiler.CallerIDImpl();
            }
            return callerID;
        }

        internal static object asmLongType()
        {
            if (longTypeHandle == null) {
                longTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object>>(2, "org.objectweb.asm.Type", "LONG_TYPE", "Lorg.objectweb.asm.Type;", getCallerID());
            }
            return longTypeHandle.Invoke();
        }

        /// <summary>
        /// Emits a primitive conversion from fromType to toType, both ASM Type values; here it is
        /// only used to widen int to long.
        /// </summary>
        internal static void emitCast(object generator, object fromType, object toType)
        {
            if (castHandle == null) {
                castHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "cast", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.Type;)V", getCallerID());
            }
            castHandle.Invoke(generator, fromType, toType);
        }

        /// <summary>
        /// Emits a static call to methodName on owner; the Generator member is resolved only on the
        /// first call.
        /// </summary>
        internal static void emitInvokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
        {
            if (invokeStaticMethodHandle == null) {
                invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeStaticMethodHandle.Invoke(generator, owner, methodName, argumentTypes);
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
        /// Emits a push of null as the result of an empty cast.
        /// </summary>
        internal static void emitPushNull(object generator)
        {
            if (pushNullHandle == null) {
                pushNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerID());
            }
            pushNullHandle.Invoke(generator);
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
