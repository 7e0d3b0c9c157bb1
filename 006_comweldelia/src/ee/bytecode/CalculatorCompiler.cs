/*
 * Generates JVM bytecode for XPath arithmetic on atomic values. Depending on the operand types,
 * the code takes one of several routes: a Calculator looked up at run time, decimal arithmetic
 * with an integer shortcut, primitive float or double arithmetic, or a direct IntegerValue method
 * call. A caller first gives a compiler its CompilerService through setCompilerService, then calls
 * compute with a Generator instance and a source locator, and compute appends instructions to the
 * method currently being built. The shared sequences live in the private static routines
 * anyAnyArithmetic, decimalArithmetic, floatArithmetic and doubleArithmetic, which subclasses
 * reach through the call* forwarders. Every nested class keeps its own lazily created caller
 * identity, and those that emit instructions directly also keep their own hidden handle fields.
 */
namespace com.weldelia.ee.bytecode {
    /// <summary>
    /// Base class for the calculator compilers. Each subclass emits bytecode for one operator and
    /// one operand-type combination. The emitted code finds the first operand below the second on
    /// the operand stack and leaves a single result in their place. The static helpers forward to
    /// members of com.weldelia.ee.bytecode.util.Generator and org.objectweb.asm.Type, which are
    /// looked up by name and descriptor on first use and cached in the handle fields.
    /// </summary>
    public abstract class CalculatorCompiler : java.lang.Object {
        /// <summary>
        /// Class object for the Generator type. It stays null until getGeneratorClass first runs
        /// and is then reused for every later Generator check made from the base class.
        /// </summary>
        internal static java.lang.Class generatorClass;
        /// <summary>
        /// Caller identity passed with every class and member lookup made from the base class. It
        /// is created by getCallerId on first use, and the same object is returned afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;
        /// <summary>
        /// Member handles, one per Generator or ASM Type member used by the base helpers. Each
        /// stays null until its wrapper method first runs. Nested classes that declare fields of
        /// the same name with new keep separate caches and do not read these.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
        internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
        internal static IKVM.Runtime.MHV<object> dup2X1Handle;
        internal static IKVM.Runtime.MHV<object> pop2Handle;
        internal static IKVM.Runtime.MHV<object> dup2X2Handle;
        /// <summary>
        /// Unlike the instruction handles, whose first argument is the generator, this one takes no
        /// argument and returns the value of the static DOUBLE_TYPE field.
        /// </summary>
        internal static IKVM.Runtime.MH<object> doubleTypeHandle;
        internal static IKVM.Runtime.MHV<object, int, object> mathHandle;
        /// <summary>
        /// Bound to the static Type.getType(Class), so it takes a Class and returns the ASM type
        /// object with no generator receiver.
        /// </summary>
        internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
        internal static IKVM.Runtime.MHV<object, object> newInstanceHandle;
        internal static IKVM.Runtime.MHV<object> dupX2Handle;
        internal static IKVM.Runtime.MHV<object> popHandle;
        internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
        internal static IKVM.Runtime.MHV<object> swapHandle;
        internal static IKVM.Runtime.MH<object> floatTypeHandle;
        internal static IKVM.Runtime.MHV<object> dupX1Handle;
        internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
        internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
        internal static IKVM.Runtime.MHV<object, java.lang.Class, com.weldelia.ee.bytecode.util.LabelInfo> ifNotInstanceHandle;
        internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
        internal static IKVM.Runtime.MHV<object> dupHandle;
        internal static IKVM.Runtime.MHV<object> dup2Handle;
        /// <summary>
        /// The two push handles are kept apart by descriptor, int here and boolean on the next
        /// field, because both bind to a Generator member named push.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, int> pushIntHandle;
        internal static IKVM.Runtime.MHV<object, bool> pushBooleanHandle;
        internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
        internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;
        /// <summary>
        /// Appends this operation's instructions to the method being built. g is the code
        /// generator, typed as object and checked against the Generator class by each override. sl
        /// supplies the location for any dynamic error the emitted code can raise. Overrides that
        /// read the compiler field depend on setCompilerService having been called first.
        /// </summary>
        public abstract void compute(object g, javax.xml.transform.SourceLocator sl);
        /// <summary>
        /// Must be called before compute. Several overrides call compiler.getCurrentMethod or pass
        /// compiler on, and with this unset those calls start from a null reference.
        /// </summary>
        public virtual void setCompilerService(com.weldelia.ee.bytecode.util.CompilerService compiler) {
            this.compiler = compiler;
        }

        /// <summary>
        /// Replaces both stored operand expressions together. Neither argument is checked, so null
        /// is stored as given.
        /// </summary>
        public virtual void setExpressions(net.sf.saxon.expr.Expression oper0, net.sf.saxon.expr.Expression oper1) {
            this.oper0 = oper0;
            this.oper1 = oper1;
        }

        /// <summary>
        /// Set only by setCompilerService. compute uses it for the current method (labels and
        /// locals), for emitting dynamic errors and for loading the dynamic context.
        /// </summary>
        internal com.weldelia.ee.bytecode.util.CompilerService compiler;
        internal net.sf.saxon.expr.Expression oper0;
        internal net.sf.saxon.expr.Expression oper1;
        /// <summary>
        /// Emits a generic path that picks a Calculator at run time from both operands' primitive
        /// types and the operator code op, then applies it with the dynamic context. Worked stack
        /// trace, top on the right: [a, b], swap [b, a], dup2 [b, a, b, a], type calls [b, a, b,
        /// ta], swap [b, a, ta, b], type calls [b, a, ta, tb], pushes [b, a, ta, tb, op, true],
        /// getCalculator [b, a, calc], dupX2 [calc, b, a, calc], ifNonNull [calc, b, a], swap
        /// [calc, a, b], context [calc, a, b, ctx], compute leaves the one result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 158, 252, 175, 135, 134, 134, 124, 156, 134, 124, 156, 107, 139, 159, 29, 134, 109, 113, 159, 19, 136, 134, 134, 159, 21 })]
        private static void anyAnyArithmetic(com.weldelia.ee.bytecode.util.CompilerService compiler, object ga, int op, string name, javax.xml.transform.SourceLocator locator) {
            // The cast result is discarded, so this step only checks that a non-null ga is an
            // instance of the Generator class. A null ga skips the check.
            if (ga != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
            }
            // Labels for this sequence are created in the method the CompilerService is currently
            // compiling, so a current method must already exist.
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
            // Lifting a above b first means the dup2 copy yields a's type code before b's, which
            // is the argument order getCalculator expects.
            swap(ga);
            // The duplicated pair is used up by the type queries, and the original pair stays
            // underneath for the final compute call.
            dup2(ga);
            // Replaces the top value with its item type and then with that type's primitive type
            // code, an int.
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getItemType", new java.lang.Class[0]);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.type.ItemType>.Value, "getPrimitiveType", new java.lang.Class[0]);
            // Brings the copy of b above a's type code so the same two calls turn it into b's
            // code, giving [ta, tb] in that order.
            swap(ga);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getItemType", new java.lang.Class[0]);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.type.ItemType>.Value, "getPrimitiveType", new java.lang.Class[0]);
            // op is chosen by the subclass: AnyPlusAny passes 0, AnyMinusAny 1, AnyTimesAny 2,
            // AnyDivAny 3, AnyModAny 4 and AnyIdivAny 5.
            push(ga, op);
            // The constant true is passed as getCalculator's fourth, boolean argument for every
            // operator that comes through here.
            push(ga, true);
            // Consumes both type codes, op and the flag and leaves a Calculator reference. The
            // null test that follows covers the case where that reference is null.
            invokeStaticMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.Calculator>.Value, "getCalculator", new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Boolean.TYPE});
            // Copies the calculator beneath both operands. One copy is tested and popped by
            // ifNonNull, and the other stays as the receiver for compute below the two operands.
            dupX2(ga);
            com.weldelia.ee.bytecode.util.LabelInfo notNullCalc = method.newLabel("notNullCalc");
            // ifNonNull pops the tested copy. When it is non-null, control jumps past the error to
            // notNullCalc.
            ifNonNull(ga, notNullCalc.label());
            // Emitted only on the fall-through path, with code XPTY0004 and a message naming the
            // operator, for example "Unsuitable types for div operation" for AnyDivAny.
            compiler.generateDynamicError(new java.lang.StringBuilder().append("Unsuitable types for ").append(name).append(" operation").toString(), "XPTY0004", locator, true);
            method.placeLabel(notNullCalc);
            // The stack here is [calc, b, a]. Swapping puts a back below b, matching compute's
            // parameter order.
            swap(ga);
            compiler.generateGetContext();
            // Calls compute(AtomicValue, AtomicValue, XPathContext) on the calculator. It relies
            // on generateGetContext having left a context above b, and it consumes calculator,
            // both operands and context, leaving one result.
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.Calculator>.Value, "compute", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value});
        }

        /// <summary>
        /// Emits decimal arithmetic with an integer shortcut. Operands that pass both IntegerValue
        /// tests are combined by the IntegerValue method named integerMethod. Otherwise both are
        /// turned into BigDecimal values with getDecimalValue, combined by the BigDecimal method
        /// named decimalMethod, and wrapped in a new BigDecimalValue. Both paths meet at endCalc
        /// with a single value on the stack. Example: DecimalPlusDecimal passes plus and add, so 2
        /// and 3 give 2.plus(3), while 2 and 3.5 take the decimal path and give BigDecimalValue
        /// 5.5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 53, 175, 103, 108, 140, 108, 109, 111, 108, 111, 139, 107, 148, 108, 148, 107, 111, 108, 111, 127, 7, 139, 103, 116, 102, 107, 111, 127, 3, 108, 111, 127, 3, 127, 7, 159, 2, 105 })]
        private static void decimalArithmetic(com.weldelia.ee.bytecode.util.CompilerService compiler, object ga, string integerMethod, string decimalMethod) {
            if (ga != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
            }
            com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
            // notInteger is shared by both instance tests, so whichever test fails sends control
            // to the decimal branch.
            com.weldelia.ee.bytecode.util.LabelInfo notInteger = method.newLabel("notInteger");
            com.weldelia.ee.bytecode.util.LabelInfo endCalc = method.newLabel("endCalc");
            // The operands go into two NumericValue locals so either branch can reload them in any
            // order. The first allocation holds a and the second holds b.
            int first = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            int second = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            // b is on top, so it is checked and stored first. a is stored next, leaving the
            // operand stack empty before the tests.
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            storeLocal(ga, second);
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            storeLocal(ga, first);
            // Each loaded operand is what ifNotInstance tests, and a is tested before b.
            loadLocal(ga, first);
            ifNotInstance(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, notInteger);
            loadLocal(ga, second);
            ifNotInstance(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, notInteger);
            // Both locals are cast to IntegerValue so integerMethod can be called on a with b as
            // its argument.
            loadLocal(ga, first);
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
            loadLocal(ga, second);
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, integerMethod, new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value});
            // Jumps over the decimal branch so only one result value arrives at endCalc.
            goTo(ga, endCalc);
            method.placeLabel(notInteger);
            // The new object is created and duplicated before its constructor argument is
            // computed. One reference is consumed by the constructor and the other remains as the
            // result.
            newInstance(ga, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.BigDecimalValue>.Value));
            dup(ga);
            loadLocal(ga, first);
            // The locals are declared as NumericValue, and the cast is repeated before each
            // getDecimalValue call.
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getDecimalValue", new java.lang.Class[0]);
            loadLocal(ga, second);
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getDecimalValue", new java.lang.Class[0]);
            // Calls decimalMethod on a's BigDecimal with b's as the argument. For
            // DecimalMinusDecimal, 5 and 0.5 give 5 subtract 0.5 = 4.5, not 0.5 minus 5.
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value, decimalMethod, new java.lang.Class[]{ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value});
            // Consumes the duplicated reference and the BigDecimal, initialising the object whose
            // remaining reference is the result.
            invokeConstructor(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.BigDecimalValue>.Value, new java.lang.Class[]{ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value});
            // Placed after the decimal branch so the integer path's jump lands beyond it.
            method.placeLabel(endCalc);
        }

        /// <summary>
        /// Emits float arithmetic. Both operands are read with getFloatValue, combined by math with
        /// the given opcode and the float type, and wrapped in a new FloatValue. Stack trace: [a,
        /// b], convert [a, fb], swap [fb, a], convert [fb, fa], swap [fa, fb], math [r],
        /// newInstance [r, n], dupX1 [n, r, n], swap [n, n, r], constructor [n]. The swaps keep a
        /// as the left operand, which matters for FloatMinusFloat, FloatDivFloat and FloatModFloat.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 88, 111, 109, 124, 102, 109, 124, 102, 114, 114, 102, 102, 125 })]
        private static void floatArithmetic(object ga, int opcode) {
            // The cast result is unused, so this only checks that a non-null ga is a Generator.
            if (ga != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
            }
            // b is on top, so it is narrowed and converted first.
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getFloatValue", new java.lang.Class[0]);
            // A float fills one stack slot, so a plain swap can bring the object a to the top for
            // its own conversion.
            swap(ga);
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getFloatValue", new java.lang.Class[0]);
            // Puts a's float back below b's, so with a = 5.0 and b = 2.0 the math step sees 5.0 as
            // its left operand.
            swap(ga);
            math(ga, opcode, getFloatType());
            // The FloatValue is allocated only after the arithmetic, so its reference sits above
            // the float result and has to be moved beneath it.
            newInstance(ga, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value));
            // dupX1 puts a copy of the reference under the float. swap then lifts the float above
            // the remaining copy, giving [n, n, r] as the constructor call needs.
            dupX1(ga);
            swap(ga);
            invokeConstructor(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value, new java.lang.Class[]{java.lang.Float.TYPE});
        }

        /// <summary>
        /// Emits the same pattern as floatArithmetic for doubles and wraps the result in a
        /// DoubleValue. A double fills two stack slots and swap only exchanges one-slot values, so
        /// the reordering uses dup2X1 with pop2, dup2X2 with pop2, and dupX2, dupX2, pop. Trace:
        /// [a, b], [a, db], dup2X1 [db, a, db], pop2 [db, a], [db, da], dup2X2 [da, db, da], pop2
        /// [da, db], math [r], new [r, n], dupX2 [n, r, n], dupX2 [n, n, r, n], pop [n, n, r],
        /// constructor [n].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 110, 143, 109, 156, 134, 134, 109, 156, 134, 134, 146, 146, 134, 134, 134, 157 })]
        private static void doubleArithmetic(object ga, int opcode) {
            if (ga != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
            }
            // b is on top, so it becomes a two-slot double first, while a stays one slot below it.
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getDoubleValue", new java.lang.Class[0]);
            // Copies b's double beneath the reference a. The pop2 that follows drops the original
            // so a is back on top for its own conversion.
            dup2X1(ga);
            pop2(ga);
            checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
            invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getDoubleValue", new java.lang.Class[0]);
            // With both values two slots wide, dup2X2 copies a's double beneath b's, and pop2
            // removes the top copy, leaving a's value as math's left operand.
            dup2X2(ga);
            pop2(ga);
            // Uses the same opcode values as the float path. DoubleDivDouble and FloatDivFloat
            // both pass 108, and only the ASM type given here tells them apart.
            math(ga, opcode, getDoubleType());
            newInstance(ga, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.DoubleValue>.Value));
            // The first dupX2 copies the new reference beneath the two-slot result. The second
            // puts another copy under the double, and pop drops the top one, leaving two
            // references below the double for the constructor.
            dupX2(ga);
            dupX2(ga);
            pop(ga);
            invokeConstructor(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.DoubleValue>.Value, new java.lang.Class[]{java.lang.Double.TYPE});
        }

        /// <summary>
        /// Does nothing. An instance gets its state later through setCompilerService and
        /// setExpressions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(27)]
        public CalculatorCompiler() {
        }

        /// <summary>
        /// Entry point used by the five Double* subclasses. It repeats the Generator check on a
        /// non-null ga and forwards its arguments unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(27)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
        internal static void callDoubleArithmetic(object ga, int opcode) {
            if (ga != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
            }
            doubleArithmetic(ga, opcode);
        }

        /// <summary>
        /// Entry point used by FloatDivFloat, FloatMinusFloat, FloatModFloat, FloatPlusFloat and
        /// FloatTimesFloat. It checks a non-null ga and forwards the opcode unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(27)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
        internal static void callFloatArithmetic(object ga, int opcode) {
            if (ga != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
            }
            floatArithmetic(ga, opcode);
        }

        /// <summary>
        /// Entry point used by DecimalMinusDecimal, DecimalPlusDecimal and DecimalTimesDecimal. It
        /// passes the compiler through because decimalArithmetic needs the current method for
        /// labels and locals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(27)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
        internal static void callDecimalArithmetic(com.weldelia.ee.bytecode.util.CompilerService compiler, object ga, string integerMethod, string decimalMethod) {
            if (ga != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
            }
            decimalArithmetic(compiler, ga, integerMethod, decimalMethod);
        }

        /// <summary>
        /// Entry point used by the six Any* subclasses. It forwards the operator code, the operator
        /// name for the error message and the locator to anyAnyArithmetic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(27)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
        internal static void callAnyAnyArithmetic(com.weldelia.ee.bytecode.util.CompilerService compiler, object ga, int op, string name, javax.xml.transform.SourceLocator locator) {
            if (ga != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
            }
            anyAnyArithmetic(compiler, ga, op, name, locator);
        }

        /// <summary>
        /// Resolves the Generator class by name under the base class's caller id and caches it.
        /// Every nested class hides this method and field with its own copy, resolved under its own
        /// caller id.
        /// </summary>
        internal static java.lang.Class getGeneratorClass() {
            if (generatorClass == null) {
                generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
            }
            return generatorClass;
        }

        /// <summary>
        /// Creates the base class's Caller object when callerId is still null and returns the
        /// cached object on every later call.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId() {
            if (callerId == null) {
                callerId = new CalculatorCompiler.Caller();
            }
            return callerId;
        }

        /// <summary>
        /// Forwards to Generator.checkClass with ga as receiver. Callers apply it to the value on
        /// top of the stack just before a call whose receiver or argument has to be of that type.
        /// </summary>
        internal static void checkClass(object ga, java.lang.Class type) {
            if (checkClassHandle == null) {
                checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
            }
            checkClassHandle.Invoke(ga, type);
        }

        /// <summary>
        /// Passes the owner class, method name and parameter classes to
        /// Generator.invokeInstanceMethod. An empty array, as used for getItemType and
        /// getDecimalValue, selects a method without parameters.
        /// </summary>
        internal static void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
            if (invokeInstanceMethodHandle == null) {
                invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
        }

        /// <summary>
        /// Used by doubleArithmetic to copy a two-slot double beneath the one-slot reference just
        /// below it.
        /// </summary>
        internal static void dup2X1(object ga) {
            if (dup2X1Handle == null) {
                dup2X1Handle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup2X1", "()V", getCallerId());
            }
            dup2X1Handle.Invoke(ga);
        }

        /// <summary>
        /// Drops two slots from the top. doubleArithmetic uses it to discard the original double
        /// after each dup2X1 or dup2X2 copy.
        /// </summary>
        internal static void pop2(object ga) {
            if (pop2Handle == null) {
                pop2Handle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop2", "()V", getCallerId());
            }
            pop2Handle.Invoke(ga);
        }

        /// <summary>
        /// Used by doubleArithmetic when both top values are doubles, to place a copy of the upper
        /// one beneath the lower one.
        /// </summary>
        internal static void dup2X2(object ga) {
            if (dup2X2Handle == null) {
                dup2X2Handle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup2X2", "()V", getCallerId());
            }
            dup2X2Handle.Invoke(ga);
        }

        /// <summary>
        /// Reads the static DOUBLE_TYPE field of the ASM Type class, so the handle takes no
        /// receiver. The value is handed to math as the operand type.
        /// </summary>
        internal static object getDoubleType() {
            if (doubleTypeHandle == null) {
                doubleTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "DOUBLE_TYPE", "Lorg.objectweb.asm.Type;", getCallerId());
            }
            return doubleTypeHandle.Invoke();
        }

        /// <summary>
        /// Forwards an opcode and an ASM type to Generator.math. The Double* and Float* subclasses
        /// supply the opcode and the shared routine supplies the type, so one opcode value serves
        /// both widths.
        /// </summary>
        internal static void math(object ga, int opcode, object type) {
            if (mathHandle == null) {
                mathHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "math", "(ILorg.objectweb.asm.Type;)V", getCallerId());
            }
            mathHandle.Invoke(ga, opcode, type);
        }

        /// <summary>
        /// Calls the static Type.getType(Class) and returns the ASM type object, which this class's
        /// newInstance and the subclasses' instanceOf take instead of a Class.
        /// </summary>
        internal static object getAsmType(java.lang.Class type) {
            if (getTypeHandle == null) {
                getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
            }
            return getTypeHandle.Invoke(type);
        }

        /// <summary>
        /// Takes an ASM type produced by getAsmType. FloatIdivFloat declares a separate overload
        /// that takes a Class directly.
        /// </summary>
        internal static void newInstance(object ga, object type) {
            if (newInstanceHandle == null) {
                newInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerId());
            }
            newInstanceHandle.Invoke(ga, type);
        }

        /// <summary>
        /// Used in anyAnyArithmetic to copy the calculator beneath two references, and in
        /// doubleArithmetic to copy the new DoubleValue reference beneath a two-slot double.
        /// </summary>
        internal static void dupX2(object ga) {
            if (dupX2Handle == null) {
                dupX2Handle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dupX2", "()V", getCallerId());
            }
            dupX2Handle.Invoke(ga);
        }

        /// <summary>
        /// Drops one slot. doubleArithmetic uses it to discard the spare DoubleValue reference left
        /// on top by the second dupX2.
        /// </summary>
        internal static void pop(object ga) {
            if (popHandle == null) {
                popHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerId());
            }
            popHandle.Invoke(ga);
        }

        /// <summary>
        /// Passes the class and its constructor's parameter classes on. Callers have already pushed
        /// the new reference, its duplicate and the arguments in order.
        /// </summary>
        internal static void invokeConstructor(object ga, java.lang.Class type, java.lang.Class[] argTypes) {
            if (invokeConstructorHandle == null) {
                invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeConstructorHandle.Invoke(ga, type, argTypes);
        }

        /// <summary>
        /// JVM swap only exchanges two one-slot values, which is why doubleArithmetic never calls
        /// it once a double is on the stack.
        /// </summary>
        internal static void swap(object ga) {
            if (swapHandle == null) {
                swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
            }
            swapHandle.Invoke(ga);
        }

        /// <summary>
        /// Reads the static FLOAT_TYPE field of the ASM Type class, so the handle takes no receiver
        /// and returns the type used by floatArithmetic.
        /// </summary>
        internal static object getFloatType() {
            if (floatTypeHandle == null) {
                floatTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "FLOAT_TYPE", "Lorg.objectweb.asm.Type;", getCallerId());
            }
            return floatTypeHandle.Invoke();
        }

        /// <summary>
        /// Used by floatArithmetic to put a copy of the new FloatValue reference beneath the float
        /// result.
        /// </summary>
        internal static void dupX1(object ga) {
            if (dupX1Handle == null) {
                dupX1Handle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dupX1", "()V", getCallerId());
            }
            dupX1Handle.Invoke(ga);
        }

        /// <summary>
        /// Takes a local index returned by allocateLocal on the current method.
        /// </summary>
        internal static void storeLocal(object ga, int local) {
            if (storeLocalHandle == null) {
                storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
            }
            storeLocalHandle.Invoke(ga, local);
        }

        /// <summary>
        /// Pushes the local at the given index. The decimal routines use it to reload stored
        /// operands in whatever order a branch needs.
        /// </summary>
        internal static void loadLocal(object ga, int local) {
            if (loadLocalHandle == null) {
                loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
            }
            loadLocalHandle.Invoke(ga, local);
        }

        /// <summary>
        /// Takes a LabelInfo directly, whereas ifNonNull and the subclasses' ifZCmp and ifCmp take
        /// the object returned by label().
        /// </summary>
        internal static void ifNotInstance(object ga, java.lang.Class type, com.weldelia.ee.bytecode.util.LabelInfo target) {
            if (ifNotInstanceHandle == null) {
                ifNotInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNotInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
            }
            ifNotInstanceHandle.Invoke(ga, type, target);
        }

        /// <summary>
        /// Bound to the goTo member whose parameter is a LabelInfo. DecimalModDecimal and
        /// FloatIdivFloat add a second goTo that takes a label object.
        /// </summary>
        internal static void goTo(object ga, com.weldelia.ee.bytecode.util.LabelInfo target) {
            if (goToHandle == null) {
                goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
            }
            goToHandle.Invoke(ga, target);
        }

        /// <summary>
        /// Used after newInstance so one reference feeds the constructor and the other remains as
        /// the result.
        /// </summary>
        internal static void dup(object ga) {
            if (dupHandle == null) {
                dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
            }
            dupHandle.Invoke(ga);
        }

        /// <summary>
        /// Duplicates the top two one-slot values. anyAnyArithmetic applies it to the two operand
        /// references.
        /// </summary>
        internal static void dup2(object ga) {
            if (dup2Handle == null) {
                dup2Handle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup2", "()V", getCallerId());
            }
            dup2Handle.Invoke(ga);
        }

        /// <summary>
        /// Bound to the push overload with an int parameter. The descriptor keeps it apart from the
        /// boolean overload that shares the name push.
        /// </summary>
        internal static void push(object ga, int value) {
            if (pushIntHandle == null) {
                pushIntHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
            }
            pushIntHandle.Invoke(ga, value);
        }

        /// <summary>
        /// Bound to the push overload with a boolean parameter. It gives getCalculator its final
        /// boolean argument.
        /// </summary>
        internal static void push(object ga, bool value) {
            if (pushBooleanHandle == null) {
                pushBooleanHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerId());
            }
            pushBooleanHandle.Invoke(ga, value);
        }

        /// <summary>
        /// Same argument shape as invokeInstanceMethod, but there is no receiver on the stack below
        /// the arguments.
        /// </summary>
        internal static void invokeStaticMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
            if (invokeStaticMethodHandle == null) {
                invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
            }
            invokeStaticMethodHandle.Invoke(ga, type, name, argTypes);
        }

        /// <summary>
        /// Takes the object returned by LabelInfo.label() rather than the LabelInfo, matching the
        /// Label parameter in its descriptor.
        /// </summary>
        internal static void ifNonNull(object ga, object target) {
            if (ifNonNullHandle == null) {
                ifNonNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
            }
            ifNonNullHandle.Invoke(ga, target);
        }

        /// <summary>
        /// Generic div for operands whose types are known only at run time. It emits the
        /// anyAnyArithmetic sequence with operator code 3.
        /// </summary>
        public class AnyDivAny : CalculatorCompiler {
            /// <summary>
            /// Hides the base field so this class resolves and caches its own Generator class under
            /// its own caller id.
            /// </summary>
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(670)]
            public AnyDivAny() {
            }
            /// <summary>
            /// Passes a marker string to ExpressionCompiler.visitAnnotation, then emits the
            /// run-time calculator lookup. An unsuitable type pair raises "Unsuitable types for div
            /// operation" with code XPTY0004.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 158, 230, 79, 112, 123 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                // The nested getGeneratorClass is used here, so the check resolves the Generator
                // class under AnyDivAny's caller id.
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "AnyDivAnyCalculator");
                CalculatorCompiler.callAnyAnyArithmetic(compiler, ga, 3, "div", locator);
            }

            /// <summary>
            /// Same lazy resolution as the base method, but cached in this class's hidden field.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates this class's own Caller on first use, so lookups from AnyDivAny carry its
            /// identity rather than the base class's.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.AnyDivAny.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from AnyDivAny. getCallerId creates the instance
            /// kept in callerId.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Generic idiv for operands whose types are known only at run time, using operator code 5.
        /// </summary>
        public class AnyIdivAny : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(659)]
            public AnyIdivAny() {
            }
            /// <summary>
            /// Emits the anyAnyArithmetic sequence with code 5 and the name idiv. An unsuitable
            /// type pair raises "Unsuitable types for idiv operation" (XPTY0004).
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 158, 233, 111, 112, 123 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "AnyIdivAnyCalculator");
                CalculatorCompiler.callAnyAnyArithmetic(compiler, ga, 5, "idiv", locator);
            }

            /// <summary>
            /// Resolves and caches the Generator class for AnyIdivAny's own checks.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Lazily creates the AnyIdivAny caller identity used by its Generator check.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.AnyIdivAny.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from AnyIdivAny.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Generic subtraction for run-time typed operands, using operator code 1.
        /// </summary>
        public class AnyMinusAny : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(637)]
            public AnyMinusAny() {
            }
            /// <summary>
            /// The operator name passed on is "minus (-)", so the type error reads "Unsuitable
            /// types for minus (-) operation". The marker string differs in form from the div and
            /// mod ones and is passed on as it stands.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 158, 239, 175, 112, 123 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "AnyMinusCalculator-0");
                CalculatorCompiler.callAnyAnyArithmetic(compiler, ga, 1, "minus (-)", locator);
            }

            /// <summary>
            /// Resolves the Generator class once under AnyMinusAny's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Returns AnyMinusAny's own caller identity, creating it on first call.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.AnyMinusAny.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from AnyMinusAny.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Generic mod for run-time typed operands, using operator code 4.
        /// </summary>
        public class AnyModAny : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(678)]
            public AnyModAny() {
            }
            /// <summary>
            /// Emits the calculator lookup with code 4. Because the operand order is kept, the
            /// Calculator receives a then b, so 7 mod 3 is computed and not 3 mod 7.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 158, 228, 79, 112, 123 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "AnyModAnyCalculator");
                CalculatorCompiler.callAnyAnyArithmetic(compiler, ga, 4, "mod", locator);
            }

            /// <summary>
            /// Caches the Generator class resolved under AnyModAny's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates AnyModAny's caller identity lazily and returns the cached object afterwards.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.AnyModAny.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from AnyModAny.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Generic addition for run-time typed operands, using operator code 0.
        /// </summary>
        public class AnyPlusAny : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(626)]
            public AnyPlusAny() {
            }
            /// <summary>
            /// Emits the calculator lookup with code 0 and the name "plus (+)", used in the
            /// XPTY0004 message when the type pair is unsuitable.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 158, 241, 79, 112, 123 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "AnyPlusCalculator-0");
                CalculatorCompiler.callAnyAnyArithmetic(compiler, ga, 0, "plus (+)", locator);
            }

            /// <summary>
            /// Resolves the Generator class for AnyPlusAny's check and keeps it in the hidden
            /// field.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Returns AnyPlusAny's caller identity, created on first use.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.AnyPlusAny.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from AnyPlusAny.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Generic multiplication for run-time typed operands, using operator code 2.
        /// </summary>
        public class AnyTimesAny : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(648)]
            public AnyTimesAny() {
            }
            /// <summary>
            /// Emits the calculator lookup with code 2 and the name "multiply (*)", which appears
            /// in the XPTY0004 message.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 158, 236, 143, 112, 123 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "AnyTimesCalculator-0");
                CalculatorCompiler.callAnyAnyArithmetic(compiler, ga, 2, "multiply (*)", locator);
            }

            /// <summary>
            /// Caches the Generator class resolved under AnyTimesAny's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates AnyTimesAny's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.AnyTimesAny.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from AnyTimesAny.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Decimal division delegated to the static Calculator.decimalDivide, with no integer
        /// shortcut in the emitted code.
        /// </summary>
        public class DecimalDivDecimal : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            /// <summary>
            /// Hidden handle copies used by this class's compute, bound under DecimalDivDecimal's
            /// caller id and separate from the base class's handles.
            /// </summary>
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object> swapHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(439)]
            public DecimalDivDecimal() {
            }
            /// <summary>
            /// Casts both operands to NumericValue where they lie and calls
            /// Calculator.decimalDivide(NumericValue, NumericValue), which consumes them and leaves
            /// the quotient. Trace: [a, b], check b, swap [b, a], check a, swap [a, b], call. The
            /// second swap restores a as the first argument, so 1 and 4 are passed as
            /// decimalDivide(1, 4) and not (4, 1).
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 32, 143, 109, 102, 109, 134, 127, 13 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                swap(ga);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                swap(ga);
                invokeStaticMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.Calculator>.Value, "decimalDivide", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value});
            }

            /// <summary>
            /// Resolves the Generator class under DecimalDivDecimal's caller id and caches it.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DecimalDivDecimal's caller identity on first use.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DecimalDivDecimal.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Same forwarding as the base checkClass, cached in this class's field and looked up
            /// with this class's caller id.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Same swap forwarding as the base helper, with this class's own cached handle.
            /// </summary>
            internal static new void swap(object ga) {
                if (swapHandle == null) {
                    swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
                }
                swapHandle.Invoke(ga);
            }

            /// <summary>
            /// Forwards to Generator.invokeStaticMethod through this class's own handle. compute
            /// uses it for the decimalDivide call.
            /// </summary>
            internal static new void invokeStaticMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeStaticMethodHandle == null) {
                    invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeStaticMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Identity object for lookups made from DecimalDivDecimal.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Integer division for decimal operands. It has an integer shortcut and a BigDecimal
        /// fallback that checks for a zero divisor.
        /// </summary>
        public class DecimalIdivDecimal : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object, int> storeLocalHandle;
            internal static new IKVM.Runtime.MHV<object, int> loadLocalHandle;
            internal static new IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
            /// <summary>
            /// Handle for Generator.instanceOf, which the base class does not bind. It takes an ASM
            /// type from getAsmType.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, object> instanceOfHandle;
            /// <summary>
            /// Handle for Generator.ifZCmp, which branches on an int already on the stack using the
            /// given mode.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            internal static new IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
            internal static new IKVM.Runtime.MHV<object> dupHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(525)]
            public DecimalIdivDecimal() {
            }
            /// <summary>
            /// Emits idiv for decimal operands. Two IntegerValue operands go to IntegerValue.idiv.
            /// Other operands are divided as BigDecimal values, and the integral part of the
            /// quotient becomes an integer value. A zero divisor on the decimal path is routed to
            /// the "Integer division by zero" error (FOAR0001). Example: 7.5 idiv 2 gives
            /// divideToIntegralValue 3, then toBigInteger 3, then makeIntegerValue 3. For -7.5 idiv
            /// 2 the integral part is -3, because the fraction is cut toward zero.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 10, 111, 108, 108, 108, 109, 107, 109, 139, 109, 109, 109, 107, 116, 122, 107, 116, 122, 107, 109, 107, 109, 127, 9, 140, 104, 107, 109, 127, 1, 107, 109, 127, 1, 102, 127, 1, 122, 119, 140, 104, 127, 9, 127, 1, 159, 9, 106 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                // Labels and locals come from the current method, so setCompilerService must have
                // been called before compute.
                com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
                // Both operands are held in locals so each branch can reload them. The first
                // allocation holds a and the second holds b.
                int first = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                int second = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                // b is on top, so it is stored first, and a after it, leaving the operand stack
                // empty.
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                storeLocal(ga, second);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                storeLocal(ga, first);
                // Three labels: notInstance for the decimal fallback, endCalc where the branches
                // meet, and notNeg where the division continues after the divisor check.
                com.weldelia.ee.bytecode.util.LabelInfo notInstance = method.newLabel("notInstance");
                com.weldelia.ee.bytecode.util.LabelInfo endCalc = method.newLabel("endCalc");
                com.weldelia.ee.bytecode.util.LabelInfo notNeg = method.newLabel("notNeg");
                // instanceOf leaves an int that ifZCmp consumes, branching to notInstance with
                // mode 153. The same test is then made on b, so the integer path runs only when
                // neither test branches.
                loadLocal(ga, first);
                instanceOf(ga, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value));
                ifZCmp(ga, 153, notInstance.label());
                loadLocal(ga, second);
                instanceOf(ga, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value));
                ifZCmp(ga, 153, notInstance.label());
                // Both locals are cast to IntegerValue before idiv is called on a with b as
                // argument.
                loadLocal(ga, first);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                loadLocal(ga, second);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "idiv", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value});
                // Skips the decimal branch so one result arrives at endCalc.
                goTo(ga, endCalc);
                method.placeLabel(notInstance);
                // Decimal path: both operands become BigDecimal values, with a's below b's.
                loadLocal(ga, first);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getDecimalValue", new java.lang.Class[0]);
                loadLocal(ga, second);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getDecimalValue", new java.lang.Class[0]);
                // b's BigDecimal is duplicated so one copy feeds signum and the other stays as the
                // divisor.
                dup(ga);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value, "signum", new java.lang.Class[0]);
                // ifZCmp consumes the signum and, with mode 154, jumps to notNeg. The error below
                // is the path that does not branch.
                ifZCmp(ga, 154, notNeg.label());
                // Raised with code FOAR0001 and a final argument of true, the same value
                // anyAnyArithmetic passes for its type error.
                compiler.generateDynamicError("Integer division by zero", "FOAR0001", locator, true);
                goTo(ga, endCalc);
                method.placeLabel(notNeg);
                // Consumes both BigDecimal values and leaves the integral quotient. For example,
                // 10.5 and 4 give 2, from 2.625.
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value, "divideToIntegralValue", new java.lang.Class[]{ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value});
                // Turns the integral BigDecimal into a BigInteger so that makeIntegerValue can
                // build an integer value from it.
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value, "toBigInteger", new java.lang.Class[0]);
                invokeStaticMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.BigIntegerValue>.Value, "makeIntegerValue", new java.lang.Class[]{ikvm.@internal.ClassLiteral<java.math.BigInteger>.Value});
                // Both the integer branch and the error branch jump here.
                method.placeLabel(endCalc);
            }

            /// <summary>
            /// Resolves the Generator class under DecimalIdivDecimal's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DecimalIdivDecimal's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DecimalIdivDecimal.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own copy of checkClass, used to narrow loaded locals before each call.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Stores into a local allocated by compute. It uses its own cached handle.
            /// </summary>
            internal static new void storeLocal(object ga, int local) {
                if (storeLocalHandle == null) {
                    storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
                }
                storeLocalHandle.Invoke(ga, local);
            }

            /// <summary>
            /// Reloads an operand local. It is called twice per operand, once for the instance test
            /// and once for the call.
            /// </summary>
            internal static new void loadLocal(object ga, int local) {
                if (loadLocalHandle == null) {
                    loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
                }
                loadLocalHandle.Invoke(ga, local);
            }

            /// <summary>
            /// Static Type.getType lookup cached in this class's hidden field. It supplies the ASM
            /// type that instanceOf takes.
            /// </summary>
            internal static new object getAsmType(java.lang.Class type) {
                if (getTypeHandle == null) {
                    getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
                }
                return getTypeHandle.Invoke(type);
            }

            /// <summary>
            /// Forwards to Generator.instanceOf. The int it leaves on the stack is consumed by the
            /// next ifZCmp.
            /// </summary>
            internal static void instanceOf(object ga, object type) {
                if (instanceOfHandle == null) {
                    instanceOfHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "instanceOf", "(Lorg.objectweb.asm.Type;)V", getCallerId());
                }
                instanceOfHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Forwards a mode and a label object to Generator.ifZCmp. compute passes the result of
            /// label() rather than the LabelInfo itself.
            /// </summary>
            internal static void ifZCmp(object ga, int mode, object target) {
                if (ifZCmpHandle == null) {
                    ifZCmpHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", getCallerId());
                }
                ifZCmpHandle.Invoke(ga, mode, target);
            }

            /// <summary>
            /// This class's own invokeInstanceMethod, used for idiv, getDecimalValue, signum,
            /// divideToIntegralValue and toBigInteger.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// LabelInfo-taking goTo, used to jump to endCalc from both the integer branch and the
            /// error branch.
            /// </summary>
            internal static new void goTo(object ga, com.weldelia.ee.bytecode.util.LabelInfo target) {
                if (goToHandle == null) {
                    goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
                }
                goToHandle.Invoke(ga, target);
            }

            /// <summary>
            /// Duplicates the divisor's BigDecimal so the zero check does not use up the divisor.
            /// </summary>
            internal static new void dup(object ga) {
                if (dupHandle == null) {
                    dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
                }
                dupHandle.Invoke(ga);
            }

            /// <summary>
            /// Used for the final BigIntegerValue.makeIntegerValue call.
            /// </summary>
            internal static new void invokeStaticMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeStaticMethodHandle == null) {
                    invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeStaticMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Identity object for lookups made from DecimalIdivDecimal.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Decimal subtraction built on decimalArithmetic.
        /// </summary>
        public class DecimalMinusDecimal : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(415)]
            public DecimalMinusDecimal() {
            }
            /// <summary>
            /// Passes minus for the integer path and subtract for the BigDecimal path. For example,
            /// 2 and 0.5 give BigDecimalValue 1.5, while 5 and 3 give 5.minus(3).
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 38, 143, 124 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                CalculatorCompiler.callDecimalArithmetic(compiler, ga, "minus", "subtract");
            }

            /// <summary>
            /// Resolves the Generator class under DecimalMinusDecimal's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DecimalMinusDecimal's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DecimalMinusDecimal.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from DecimalMinusDecimal.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Decimal mod, with an integer shortcut and a BigDecimal remainder guarded by an
        /// ArithmeticException handler.
        /// </summary>
        public class DecimalModDecimal : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object, int> storeLocalHandle;
            internal static new IKVM.Runtime.MHV<object, int> loadLocalHandle;
            internal static new IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
            internal static IKVM.Runtime.MHV<object, object> instanceOfHandle;
            internal static IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            internal static new IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
            /// <summary>
            /// Handle for Generator.visitTryCatchBlock, which takes three LabelInfo values and an
            /// internal class name for the caught exception type.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, string> visitTryCatchBlockHandle;
            internal static new IKVM.Runtime.MHV<object, object> newInstanceHandle;
            internal static new IKVM.Runtime.MHV<object> dupHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
            /// <summary>
            /// Handle for the long push overload, needed because NumericValue.compareTo is called
            /// with a long.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, long> pushLongHandle;
            /// <summary>
            /// Second goTo handle, bound to the overload that takes a label object. It sits
            /// alongside goToHandle, which takes a LabelInfo.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, object> goToLabelHandle;
            /// <summary>
            /// Handle for Generator.throwException, used by the handler to throw the exception left
            /// on the stack.
            /// </summary>
            internal static IKVM.Runtime.MHV<object> throwExceptionHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(457)]
            public DecimalModDecimal() {
            }
            /// <summary>
            /// Emits mod for decimal operands. Two IntegerValue operands use IntegerValue.mod.
            /// Other operands go through BigDecimal.remainder inside a try-catch block for
            /// ArithmeticException. The handler compares b with 0 and either raises "Decimal modulo
            /// zero" (FOAR0001) or throws the caught exception again. Example: 5.5 mod 1.5 gives
            /// 5.5 - 3 x 1.5 = 1.0 as a BigDecimalValue, and -5.5 mod 1.5 gives -1.0 because
            /// remainder keeps the dividend's sign. 5.5 mod 0 makes remainder throw, which leads
            /// into the handler.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 27, 111, 108, 108, 108, 109, 107, 109, 139, 109, 109, 109, 107, 116, 122, 107, 116, 122, 107, 109, 107, 109, 127, 9, 140, 104, 109, 109, 109, 159, 2, 104, 116, 102, 107, 109, 127, 1, 107, 109, 127, 1, 127, 9, 127, 0, 104, 140, 104, 107, 109, 108, 127, 9, 122, 119, 113, 104, 134, 106 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                // The current method supplies the labels, the locals and the try-catch range, so a
                // current method must exist.
                com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
                int first = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                int second = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                // b is on top, so it is stored first and a second, leaving the stack empty before
                // the tests.
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                storeLocal(ga, second);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                storeLocal(ga, first);
                com.weldelia.ee.bytecode.util.LabelInfo notInstance = method.newLabel("notInstance");
                com.weldelia.ee.bytecode.util.LabelInfo endCalc = method.newLabel("endCalc");
                com.weldelia.ee.bytecode.util.LabelInfo notZero = method.newLabel("notZero");
                // Each instanceOf result is consumed by ifZCmp with mode 153, which branches to
                // notInstance. The integer path runs only when neither test branches.
                loadLocal(ga, first);
                instanceOf(ga, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value));
                ifZCmp(ga, 153, notInstance.label());
                loadLocal(ga, second);
                instanceOf(ga, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value));
                ifZCmp(ga, 153, notInstance.label());
                // Both locals are cast to IntegerValue, and mod is called on a with b as argument.
                loadLocal(ga, first);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                loadLocal(ga, second);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "mod", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value});
                goTo(ga, endCalc);
                method.placeLabel(notInstance);
                // Labels for the protected range and its handler are created after the integer
                // branch, so they only ever cover the decimal code.
                com.weldelia.ee.bytecode.util.LabelInfo tryStart = method.newLabel("L0");
                com.weldelia.ee.bytecode.util.LabelInfo tryEnd = method.newLabel("L1");
                com.weldelia.ee.bytecode.util.LabelInfo handler = method.newLabel("L2");
                // The try-catch block is declared before any of its three labels is placed, which
                // is the order ASM's MethodVisitor expects for try-catch blocks.
                visitTryCatchBlock(ga, tryStart, tryEnd, handler, "java/lang/ArithmeticException");
                // The range starts before newInstance, so the allocation, both getDecimalValue
                // calls, remainder and the constructor all lie inside it.
                method.placeLabel(tryStart);
                newInstance(ga, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.BigDecimalValue>.Value));
                dup(ga);
                loadLocal(ga, first);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getDecimalValue", new java.lang.Class[0]);
                loadLocal(ga, second);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getDecimalValue", new java.lang.Class[0]);
                // Calls remainder on a's BigDecimal with b's as argument. This is the call that
                // throws ArithmeticException for a zero divisor.
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value, "remainder", new java.lang.Class[]{ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value});
                invokeConstructor(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.BigDecimalValue>.Value, new java.lang.Class[]{ikvm.@internal.ClassLiteral<java.math.BigDecimal>.Value});
                // tryEnd is placed before the goTo, so the jump to endCalc lies outside the
                // protected range.
                method.placeLabel(tryEnd);
                goTo(ga, endCalc);
                // At handler entry the JVM clears the operand stack and pushes only the caught
                // exception, so [exc] is all that is there.
                method.placeLabel(handler);
                // b is reloaded from its local because the values pushed inside the try range are
                // gone.
                loadLocal(ga, second);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                // compareTo takes a long, so zero is pushed through this class's long overload of
                // push.
                push(ga, 0L);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "compareTo", new java.lang.Class[]{java.lang.Long.TYPE});
                // The int from compareTo is consumed by ifZCmp with mode 154, which branches to
                // notZero. The exception stays on the stack on both paths.
                ifZCmp(ga, 154, notZero.label());
                // The path that does not branch reports FOAR0001 with false as its final argument,
                // whereas DecimalIdivDecimal passes true.
                compiler.generateDynamicError("Decimal modulo zero", "FOAR0001", locator, false);
                // Jumps through the label-object overload via endCalc.label(), unlike the
                // LabelInfo goTo used by the integer path. Both target endCalc.
                goTo(ga, endCalc.label());
                method.placeLabel(notZero);
                // Throws the exception object that has stayed on the stack since handler entry.
                throwException(ga);
                // The integer path, the remainder path and the error path all jump to this label.
                method.placeLabel(endCalc);
            }

            /// <summary>
            /// Resolves the Generator class under DecimalModDecimal's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DecimalModDecimal's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DecimalModDecimal.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own checkClass, used to narrow reloaded locals before each call.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Stores the operands in the locals allocated by compute.
            /// </summary>
            internal static new void storeLocal(object ga, int local) {
                if (storeLocalHandle == null) {
                    storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
                }
                storeLocalHandle.Invoke(ga, local);
            }

            /// <summary>
            /// Reloads an operand in the integer path, the try range and the handler.
            /// </summary>
            internal static new void loadLocal(object ga, int local) {
                if (loadLocalHandle == null) {
                    loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
                }
                loadLocalHandle.Invoke(ga, local);
            }

            /// <summary>
            /// Provides the ASM types for instanceOf and newInstance from this class's own cached
            /// Type.getType handle.
            /// </summary>
            internal static new object getAsmType(java.lang.Class type) {
                if (getTypeHandle == null) {
                    getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
                }
                return getTypeHandle.Invoke(type);
            }

            /// <summary>
            /// Forwards to Generator.instanceOf. The int it leaves is consumed by the next ifZCmp.
            /// </summary>
            internal static void instanceOf(object ga, object type) {
                if (instanceOfHandle == null) {
                    instanceOfHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "instanceOf", "(Lorg.objectweb.asm.Type;)V", getCallerId());
                }
                instanceOfHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Forwards mode and label object to Generator.ifZCmp. It is used both for the instance
            /// tests and for the compareTo result.
            /// </summary>
            internal static void ifZCmp(object ga, int mode, object target) {
                if (ifZCmpHandle == null) {
                    ifZCmpHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", getCallerId());
                }
                ifZCmpHandle.Invoke(ga, mode, target);
            }

            /// <summary>
            /// This class's own invokeInstanceMethod, used for mod, getDecimalValue, remainder and
            /// compareTo.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// LabelInfo-taking goTo, used to leave the integer branch and the try range.
            /// </summary>
            internal static new void goTo(object ga, com.weldelia.ee.bytecode.util.LabelInfo target) {
                if (goToHandle == null) {
                    goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
                }
                goToHandle.Invoke(ga, target);
            }

            /// <summary>
            /// Declares start, end, handler and exception type in one call. The exception type is
            /// given as an internal name with slashes, java/lang/ArithmeticException.
            /// </summary>
            internal static void visitTryCatchBlock(object ga, com.weldelia.ee.bytecode.util.LabelInfo start, com.weldelia.ee.bytecode.util.LabelInfo end, com.weldelia.ee.bytecode.util.LabelInfo handler, string exceptionType) {
                if (visitTryCatchBlockHandle == null) {
                    visitTryCatchBlockHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "visitTryCatchBlock", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Ljava.lang.String;)V", getCallerId());
                }
                visitTryCatchBlockHandle.Invoke(ga, start, end, handler, exceptionType);
            }

            /// <summary>
            /// Takes an ASM type. It allocates the BigDecimalValue that remainder's result is
            /// wrapped in.
            /// </summary>
            internal static new void newInstance(object ga, object type) {
                if (newInstanceHandle == null) {
                    newInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerId());
                }
                newInstanceHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Duplicates the new BigDecimalValue reference so one copy survives the constructor
            /// call as the result.
            /// </summary>
            internal static new void dup(object ga) {
                if (dupHandle == null) {
                    dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
                }
                dupHandle.Invoke(ga);
            }

            /// <summary>
            /// Initialises the BigDecimalValue from the BigDecimal that remainder produced.
            /// </summary>
            internal static new void invokeConstructor(object ga, java.lang.Class type, java.lang.Class[] argTypes) {
                if (invokeConstructorHandle == null) {
                    invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeConstructorHandle.Invoke(ga, type, argTypes);
            }

            /// <summary>
            /// Long push bound by the descriptor ending in J. It feeds compareTo's long parameter.
            /// </summary>
            internal static void push(object ga, long value) {
                if (pushLongHandle == null) {
                    pushLongHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, long>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(J)V", getCallerId());
                }
                pushLongHandle.Invoke(ga, value);
            }

            /// <summary>
            /// Overload of goTo for a label object. The handler's error path uses it to reach
            /// endCalc.
            /// </summary>
            internal static void goTo(object ga, object target) {
                if (goToLabelHandle == null) {
                    goToLabelHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lorg.objectweb.asm.Label;)V", getCallerId());
                }
                goToLabelHandle.Invoke(ga, target);
            }

            /// <summary>
            /// Throws whatever exception object is on top of the stack. Here that is the caught
            /// ArithmeticException.
            /// </summary>
            internal static void throwException(object ga) {
                if (throwExceptionHandle == null) {
                    throwExceptionHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "throwException", "()V", getCallerId());
                }
                throwExceptionHandle.Invoke(ga);
            }

            /// <summary>
            /// Identity object for lookups made from DecimalModDecimal.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Decimal addition built on decimalArithmetic.
        /// </summary>
        public class DecimalPlusDecimal : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(402)]
            public DecimalPlusDecimal() {
            }
            /// <summary>
            /// Passes plus for the integer path and add for the BigDecimal path. For example, 1.25
            /// and 2 give BigDecimalValue 3.25.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 41, 111, 156 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                CalculatorCompiler.callDecimalArithmetic(compiler, ga, "plus", "add");
            }

            /// <summary>
            /// Resolves the Generator class under DecimalPlusDecimal's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DecimalPlusDecimal's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DecimalPlusDecimal.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from DecimalPlusDecimal.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Decimal multiplication built on decimalArithmetic.
        /// </summary>
        public class DecimalTimesDecimal : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(427)]
            public DecimalTimesDecimal() {
            }
            /// <summary>
            /// Passes times for the integer path and multiply for the BigDecimal path. For example,
            /// 2 and 0.5 take the decimal path and give the product 1.0 in a BigDecimalValue.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 35, 143, 124 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                CalculatorCompiler.callDecimalArithmetic(compiler, ga, "times", "multiply");
            }

            /// <summary>
            /// Resolves the Generator class under DecimalTimesDecimal's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DecimalTimesDecimal's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DecimalTimesDecimal.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from DecimalTimesDecimal.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Double division built on doubleArithmetic.
        /// </summary>
        public class DoubleDivDouble : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(191)]
            public DoubleDivDouble() {
            }
            /// <summary>
            /// Passes a marker string to visitAnnotation, then emits doubleArithmetic with opcode
            /// 108. FloatDivFloat passes the same value, so the two differ only in the ASM type
            /// that math receives.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 94, 111, 112, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "DoubleDivDoubleCalculator-0");
                CalculatorCompiler.callDoubleArithmetic(ga, 108);
            }

            /// <summary>
            /// Resolves the Generator class under DoubleDivDouble's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DoubleDivDouble's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DoubleDivDouble.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from DoubleDivDouble.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Double subtraction built on doubleArithmetic.
        /// </summary>
        public class DoubleMinusDouble : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(171)]
            public DoubleMinusDouble() {
            }
            /// <summary>
            /// Emits doubleArithmetic with opcode 100, the same value FloatMinusFloat uses. Because
            /// the operand order is kept, 5.0 and 2.0 give 3.0 in a DoubleValue.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 99, 111, 112, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "DoubleMinusDoubleCalculator-0");
                CalculatorCompiler.callDoubleArithmetic(ga, 100);
            }

            /// <summary>
            /// Resolves the Generator class under DoubleMinusDouble's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DoubleMinusDouble's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DoubleMinusDouble.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from DoubleMinusDouble.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Double mod built on doubleArithmetic.
        /// </summary>
        public class DoubleModDouble : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(201)]
            public DoubleModDouble() {
            }
            /// <summary>
            /// Emits doubleArithmetic with opcode 112, the same value FloatModFloat uses. The
            /// marker string is passed to visitAnnotation first.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 92, 175, 112, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "DoubleModDoubleCalculator-0");
                CalculatorCompiler.callDoubleArithmetic(ga, 112);
            }

            /// <summary>
            /// Resolves the Generator class under DoubleModDouble's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DoubleModDouble's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DoubleModDouble.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from DoubleModDouble.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Double addition built on doubleArithmetic.
        /// </summary>
        public class DoublePlusDouble : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(161)]
            public DoublePlusDouble() {
            }
            /// <summary>
            /// Emits doubleArithmetic with opcode 96, the same value FloatPlusFloat uses, after
            /// passing its marker string to visitAnnotation.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 102, 175, 112, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "DoublePlusDoubleCalculator-0");
                CalculatorCompiler.callDoubleArithmetic(ga, 96);
            }

            /// <summary>
            /// Resolves the Generator class under DoublePlusDouble's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DoublePlusDouble's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DoublePlusDouble.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from DoublePlusDouble.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Double multiplication built on doubleArithmetic.
        /// </summary>
        public class DoubleTimesDouble : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(181)]
            public DoubleTimesDouble() {
            }
            /// <summary>
            /// Emits doubleArithmetic with opcode 104, the same value FloatTimesFloat uses, after
            /// passing its marker string to visitAnnotation.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 97, 175, 112, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "DoubleTimesDoubleCalculator-0");
                CalculatorCompiler.callDoubleArithmetic(ga, 104);
            }

            /// <summary>
            /// Resolves the Generator class under DoubleTimesDouble's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates DoubleTimesDouble's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.DoubleTimesDouble.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from DoubleTimesDouble.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Float division built on floatArithmetic.
        /// </summary>
        public class FloatDivFloat : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(260)]
            public FloatDivFloat() {
            }
            /// <summary>
            /// Emits floatArithmetic with opcode 108. Unlike the Double* compilers, it passes no
            /// marker string to visitAnnotation.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 77, 143, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                CalculatorCompiler.callFloatArithmetic(ga, 108);
            }

            /// <summary>
            /// Resolves the Generator class under FloatDivFloat's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates FloatDivFloat's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.FloatDivFloat.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from FloatDivFloat.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Integer division of float operands. It checks the operands, divides as floats and
        /// converts the quotient through FloatToInteger.
        /// </summary>
        public class FloatIdivFloat : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object, int> storeLocalHandle;
            internal static new IKVM.Runtime.MHV<object, int> loadLocalHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            /// <summary>
            /// Handle for the float push overload, bound by the descriptor ending in F and used to
            /// push the 0f the divisor is compared with.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, float> pushFloatHandle;
            internal static new IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
            /// <summary>
            /// Handle for Generator.ifCmp, which compares the top two values of a given ASM type
            /// and branches according to a mode.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, object, int, object> ifCmpHandle;
            internal static IKVM.Runtime.MHV<object, object> goToLabelHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
            /// <summary>
            /// Handle for Generator.ifFalse, which takes a LabelInfo and consumes the boolean left
            /// by isNaN or isInfinite.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> ifFalseHandle;
            /// <summary>
            /// Handle for the newInstance overload that takes a Class, a separate member from the
            /// ASM-type overload in the base class.
            /// </summary>
            internal static IKVM.Runtime.MHV<object, java.lang.Class> newInstanceClassHandle;
            internal static new IKVM.Runtime.MHV<object> dupHandle;
            internal static new IKVM.Runtime.MH<object> floatTypeHandle;
            internal static new IKVM.Runtime.MHV<object, int, object> mathHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
            internal static new IKVM.Runtime.MHV<object> swapHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(279)]
            public FloatIdivFloat() {
            }
            /// <summary>
            /// Emits idiv for floats. Both floats are cached in locals and checked in turn: the
            /// divisor against 0f, the first operand for NaN and for infinity, and the second
            /// operand for NaN. Each failed check emits its error and jumps to end, with FOAR0001
            /// for the divisor check and FOAR0002 for the others. When every check branches past
            /// its error, the floats are divided, wrapped in a FloatValue and converted by
            /// FloatToInteger. For example, 7.0 and 2.0 produce the FloatValue 3.5, which is handed
            /// to the converter.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 72, 175, 108, 112, 108, 108, 108, 109, 109, 109, 141, 111, 108, 111, 140, 108, 127, 3, 109, 140, 108, 127, 3, 109, 140, 108, 111, 127, 8, 119, 112, 167, 108, 127, 11, 107, 119, 112, 103, 108, 127, 11, 108, 119, 112, 136, 108, 127, 11, 108, 119, 112, 136, 111, 102, 108, 108, 117, 127, 2, 112, 102, 127, 11, 127, 3, 103, 104, 104, 104, 106 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                // The current method supplies the labels and locals. It must exist before compute
                // runs.
                com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
                ExpressionCompiler.visitAnnotation(compiler, "FloatIdivFloatCalculator");
                // Five labels: one after each check (notZero, notNan, aOK, bOK) and end, where
                // every path meets.
                com.weldelia.ee.bytecode.util.LabelInfo notZero = method.newLabel("notZero");
                com.weldelia.ee.bytecode.util.LabelInfo notNan = method.newLabel("notNan");
                com.weldelia.ee.bytecode.util.LabelInfo end = method.newLabel("end");
                com.weldelia.ee.bytecode.util.LabelInfo secondOk = method.newLabel("bOK");
                com.weldelia.ee.bytecode.util.LabelInfo firstOk = method.newLabel("aOK");
                // The object locals hold a and b. The float locals allocated later hold their
                // converted values.
                int first = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                int second = method.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                // b is on top, so it is checked and stored first and a second, leaving the stack
                // empty.
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                storeLocal(ga, second);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
                storeLocal(ga, first);
                // The locals are declared as NumericValue, so getFloatValue is called without
                // another cast.
                loadLocal(ga, first);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getFloatValue", new java.lang.Class[0]);
                // Each float is kept in its own local so every check and the division read it
                // without calling getFloatValue again.
                int firstFloat = method.allocateLocal(java.lang.Float.TYPE);
                storeLocal(ga, firstFloat);
                loadLocal(ga, second);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "getFloatValue", new java.lang.Class[0]);
                int secondFloat = method.allocateLocal(java.lang.Float.TYPE);
                storeLocal(ga, secondFloat);
                // ifCmp with the float type consumes b's float and the pushed 0f and branches to
                // notZero with mode 154. The error below is the path that does not branch.
                loadLocal(ga, secondFloat);
                push(ga, 0f);
                ifCmp(ga, getAsmType(java.lang.Float.TYPE), 154, notZero.label());
                // FOAR0001 with false as its final argument. The goTo that follows uses
                // end.label() and this class's label-object overload.
                compiler.generateDynamicError("Integer division by zero", "FOAR0001", locator, false);
                goTo(ga, end.label());
                method.placeLabel(notZero);
                // isNaN and isInfinite are static members of java.lang.Float. Each consumes a
                // float and leaves a boolean for ifFalse, which branches past the matching error.
                loadLocal(ga, firstFloat);
                invokeStaticMethod(ga, ikvm.@internal.ClassLiteral<java.lang.Float>.Value, "isNaN", new java.lang.Class[]{java.lang.Float.TYPE});
                ifFalse(ga, notNan);
                // Uses the same code, FOAR0002, and the same message as the infinity check that
                // follows, so NaN and infinity are reported alike.
                compiler.generateDynamicError("First operand of idiv is NaN or infinity", "FOAR0002", locator, false);
                goTo(ga, end.label());
                method.placeLabel(notNan);
                loadLocal(ga, firstFloat);
                invokeStaticMethod(ga, ikvm.@internal.ClassLiteral<java.lang.Float>.Value, "isInfinite", new java.lang.Class[]{java.lang.Float.TYPE});
                ifFalse(ga, firstOk);
                compiler.generateDynamicError("First operand of idiv is NaN or infinity", "FOAR0002", locator, false);
                goTo(ga, end.label());
                method.placeLabel(firstOk);
                // The second operand is tested with isNaN before the division is emitted.
                loadLocal(ga, secondFloat);
                invokeStaticMethod(ga, ikvm.@internal.ClassLiteral<java.lang.Float>.Value, "isNaN", new java.lang.Class[]{java.lang.Float.TYPE});
                ifFalse(ga, secondOk);
                compiler.generateDynamicError("Second operand of idiv is NaN or infinity", "FOAR0002", locator, false);
                goTo(ga, end.label());
                method.placeLabel(secondOk);
                // This newInstance overload takes the Class directly, so no getAsmType call is
                // needed here.
                newInstance(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value);
                dup(ga);
                loadLocal(ga, firstFloat);
                loadLocal(ga, secondFloat);
                // math with opcode 108 and the float type, the same pair FloatDivFloat emits
                // through floatArithmetic. For 7.0 and 2.0 the quotient is 3.5, which feeds the
                // FloatValue constructor.
                math(ga, 108, getFloatType());
                invokeConstructor(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value, new java.lang.Class[]{java.lang.Float.TYPE});
                // The code relies on allocateStatic leaving FloatToInteger.kxy on the stack. The
                // swap then puts it below the FloatValue so it becomes the receiver of convert.
                ExpressionCompiler.allocateStatic(compiler, net.sf.saxon.type.Converter.FloatToInteger.kxy);
                swap(ga);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.type.Converter.FloatToInteger>.Value, "convert", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.AtomicValue>.Value});
                // convert yields a ConversionResult, and asAtomic turns it into the atomic value
                // that becomes the result.
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new java.lang.Class[0]);
                // The locals are released only after end is placed, because every branch above
                // still reads them.
                method.placeLabel(end);
                method.releaseLocal(firstFloat);
                method.releaseLocal(secondFloat);
                method.releaseLocal(first);
                method.releaseLocal(second);
            }

            /// <summary>
            /// Resolves the Generator class under FloatIdivFloat's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates FloatIdivFloat's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.FloatIdivFloat.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own checkClass, used only when storing the two operands.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Stores both the operand objects and their float values.
            /// </summary>
            internal static new void storeLocal(object ga, int local) {
                if (storeLocalHandle == null) {
                    storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
                }
                storeLocalHandle.Invoke(ga, local);
            }

            /// <summary>
            /// Reloads operand objects for getFloatValue and float values for the checks and the
            /// division.
            /// </summary>
            internal static new void loadLocal(object ga, int local) {
                if (loadLocalHandle == null) {
                    loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
                }
                loadLocalHandle.Invoke(ga, local);
            }

            /// <summary>
            /// Used for getFloatValue, convert and asAtomic.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Pushes a float constant. compute only ever passes 0f, for the divisor comparison.
            /// </summary>
            internal static void push(object ga, float value) {
                if (pushFloatHandle == null) {
                    pushFloatHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, float>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(F)V", getCallerId());
                }
                pushFloatHandle.Invoke(ga, value);
            }

            /// <summary>
            /// Turns java.lang.Float.TYPE into the ASM type that ifCmp needs to compare floats.
            /// </summary>
            internal static new object getAsmType(java.lang.Class type) {
                if (getTypeHandle == null) {
                    getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
                }
                return getTypeHandle.Invoke(type);
            }

            /// <summary>
            /// Forwards type, mode and label object to Generator.ifCmp. It consumes the two
            /// compared values.
            /// </summary>
            internal static void ifCmp(object ga, object type, int mode, object target) {
                if (ifCmpHandle == null) {
                    ifCmpHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifCmp", "(Lorg.objectweb.asm.Type;ILorg.objectweb.asm.Label;)V", getCallerId());
                }
                ifCmpHandle.Invoke(ga, type, mode, target);
            }

            /// <summary>
            /// Overload of goTo for a label object. Every error path uses it to jump to end.
            /// </summary>
            internal static void goTo(object ga, object target) {
                if (goToLabelHandle == null) {
                    goToLabelHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lorg.objectweb.asm.Label;)V", getCallerId());
                }
                goToLabelHandle.Invoke(ga, target);
            }

            /// <summary>
            /// Used for the static isNaN and isInfinite calls on java.lang.Float.
            /// </summary>
            internal static new void invokeStaticMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeStaticMethodHandle == null) {
                    invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeStaticMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Forwards a LabelInfo to Generator.ifFalse, which consumes the boolean on top of the
            /// stack.
            /// </summary>
            internal static void ifFalse(object ga, com.weldelia.ee.bytecode.util.LabelInfo target) {
                if (ifFalseHandle == null) {
                    ifFalseHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
                }
                ifFalseHandle.Invoke(ga, target);
            }

            /// <summary>
            /// Class-taking newInstance used for the FloatValue that holds the quotient.
            /// </summary>
            internal static void newInstance(object ga, java.lang.Class type) {
                if (newInstanceClassHandle == null) {
                    newInstanceClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerId());
                }
                newInstanceClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Duplicates the new FloatValue reference before the floats are loaded, so one copy
            /// remains after the constructor.
            /// </summary>
            internal static new void dup(object ga) {
                if (dupHandle == null) {
                    dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
                }
                dupHandle.Invoke(ga);
            }

            /// <summary>
            /// Reads FLOAT_TYPE through this class's own handle for the math call.
            /// </summary>
            internal static new object getFloatType() {
                if (floatTypeHandle == null) {
                    floatTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "FLOAT_TYPE", "Lorg.objectweb.asm.Type;", getCallerId());
                }
                return floatTypeHandle.Invoke();
            }

            /// <summary>
            /// This class's own math forwarding, with the opcode and type passed unchanged.
            /// </summary>
            internal static new void math(object ga, int opcode, object type) {
                if (mathHandle == null) {
                    mathHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "math", "(ILorg.objectweb.asm.Type;)V", getCallerId());
                }
                mathHandle.Invoke(ga, opcode, type);
            }

            /// <summary>
            /// Initialises the FloatValue from the float quotient on top of the stack.
            /// </summary>
            internal static new void invokeConstructor(object ga, java.lang.Class type, java.lang.Class[] argTypes) {
                if (invokeConstructorHandle == null) {
                    invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeConstructorHandle.Invoke(ga, type, argTypes);
            }

            /// <summary>
            /// Used once, to bring the value pushed by allocateStatic below the FloatValue.
            /// </summary>
            internal static new void swap(object ga) {
                if (swapHandle == null) {
                    swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
                }
                swapHandle.Invoke(ga);
            }

            /// <summary>
            /// Identity object for lookups made from FloatIdivFloat.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Float subtraction built on floatArithmetic.
        /// </summary>
        public class FloatMinusFloat : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(242)]
            public FloatMinusFloat() {
            }
            /// <summary>
            /// Emits floatArithmetic with opcode 100. The swaps there keep the order, so 5.0 and
            /// 2.0 give FloatValue 3.0.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 81, 79, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                CalculatorCompiler.callFloatArithmetic(ga, 100);
            }

            /// <summary>
            /// Resolves the Generator class under FloatMinusFloat's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates FloatMinusFloat's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.FloatMinusFloat.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from FloatMinusFloat.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Float mod built on floatArithmetic.
        /// </summary>
        public class FloatModFloat : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(269)]
            public FloatModFloat() {
            }
            /// <summary>
            /// Emits floatArithmetic with opcode 112, the same value DoubleModDouble passes with
            /// the double type.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 75, 175, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                CalculatorCompiler.callFloatArithmetic(ga, 112);
            }

            /// <summary>
            /// Resolves the Generator class under FloatModFloat's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates FloatModFloat's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.FloatModFloat.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from FloatModFloat.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Float addition built on floatArithmetic.
        /// </summary>
        public class FloatPlusFloat : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(233)]
            public FloatPlusFloat() {
            }
            /// <summary>
            /// Emits floatArithmetic with opcode 96, which wraps the sum in a new FloatValue.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 84, 175, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                CalculatorCompiler.callFloatArithmetic(ga, 96);
            }

            /// <summary>
            /// Resolves the Generator class under FloatPlusFloat's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates FloatPlusFloat's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.FloatPlusFloat.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from FloatPlusFloat.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Float multiplication built on floatArithmetic.
        /// </summary>
        public class FloatTimesFloat : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(251)]
            public FloatTimesFloat() {
            }
            /// <summary>
            /// Emits floatArithmetic with opcode 104, which wraps the product in a new FloatValue.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 79, 111, 108 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                CalculatorCompiler.callFloatArithmetic(ga, 104);
            }

            /// <summary>
            /// Resolves the Generator class under FloatTimesFloat's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates FloatTimesFloat's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.FloatTimesFloat.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// Identity object for lookups made from FloatTimesFloat.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Integer div emitted as a direct IntegerValue method call that also takes a location.
        /// </summary>
        public class IntegerDivInteger : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            /// <summary>
            /// Hidden handle copies for the three helpers this class's compute uses, bound under
            /// IntegerDivInteger's caller id.
            /// </summary>
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object> swapHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(85)]
            public IntegerDivInteger() {
            }
            /// <summary>
            /// Casts both operands to IntegerValue where they lie and calls div(IntegerValue,
            /// Location) on a. Trace: [a, b], check b, swap [b, a], check a, swap [a, b], location
            /// [a, b, loc], call. The call relies on allocateStatic leaving the locator on top, as
            /// the Location parameter in its descriptor requires.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 121, 175, 112, 109, 102, 109, 102, 108, 127, 13 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "IntDivCalculator-0");
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                // Must come after the second swap, so the location lies above both operands as
                // div's last argument.
                ExpressionCompiler.allocateStatic(compiler, locator);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "div", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.parser.Location>.Value});
            }

            /// <summary>
            /// Resolves the Generator class under IntegerDivInteger's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates IntegerDivInteger's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.IntegerDivInteger.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own checkClass, applied to each operand while it is on top.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Used twice, to bring a up for its check and then to restore a below b.
            /// </summary>
            internal static new void swap(object ga) {
                if (swapHandle == null) {
                    swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
                }
                swapHandle.Invoke(ga);
            }

            /// <summary>
            /// Forwards the div call with its two parameter classes.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Identity object for lookups made from IntegerDivInteger.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Integer idiv emitted as a direct IntegerValue call that also takes a location.
        /// </summary>
        public class IntegerIdivInteger : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object> swapHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(109)]
            public IntegerIdivInteger() {
            }
            /// <summary>
            /// Same sequence as IntegerDivInteger with idiv in place of div. Both swaps keep a as
            /// the receiver, so 7 and 2 compute 7 idiv 2 and not 2 idiv 7.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 115, 175, 112, 109, 102, 109, 102, 108, 127, 13 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "IntIdivCalculator-0");
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                // Pushed after the operands so it becomes idiv's Location argument.
                ExpressionCompiler.allocateStatic(compiler, locator);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "idiv", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.parser.Location>.Value});
            }

            /// <summary>
            /// Resolves the Generator class under IntegerIdivInteger's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates IntegerIdivInteger's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.IntegerIdivInteger.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own checkClass, used on each operand in turn.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Swaps the two operand references around each check.
            /// </summary>
            internal static new void swap(object ga) {
                if (swapHandle == null) {
                    swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
                }
                swapHandle.Invoke(ga);
            }

            /// <summary>
            /// Forwards the idiv call with its IntegerValue and Location parameter classes.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Identity object for lookups made from IntegerIdivInteger.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Integer subtraction emitted as a direct IntegerValue.minus call.
        /// </summary>
        public class IntegerMinusInteger : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object> swapHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(64)]
            public IntegerMinusInteger() {
            }
            /// <summary>
            /// Both swaps are needed because subtraction depends on order. For 5 and 3 the stack
            /// goes [5, 3], check 3, swap [3, 5], check 5, swap [5, 3], and the call is 5.minus(3)
            /// = 2. Without the second swap it would be 3.minus(5) = -2.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 126, 143, 112, 109, 102, 109, 102, 127, 5 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "IntMinusCalculator-0");
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "minus", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value});
            }

            /// <summary>
            /// Resolves the Generator class under IntegerMinusInteger's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates IntegerMinusInteger's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.IntegerMinusInteger.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own checkClass, used on each operand in turn.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Swaps the two operand references around each check.
            /// </summary>
            internal static new void swap(object ga) {
                if (swapHandle == null) {
                    swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
                }
                swapHandle.Invoke(ga);
            }

            /// <summary>
            /// Forwards the minus call, whose only parameter class is IntegerValue.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Identity object for lookups made from IntegerMinusInteger.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Integer mod emitted as a direct IntegerValue call that also takes a location.
        /// </summary>
        public class IntegerModInteger : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object> swapHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(97)]
            public IntegerModInteger() {
            }
            /// <summary>
            /// Same order-keeping sequence as IntegerDivInteger with mod in place of div, so 7 and
            /// 3 compute 7 mod 3. The location from allocateStatic is passed as the last argument.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 118, 175, 112, 109, 102, 109, 102, 108, 127, 13 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "IntModCalculator-0");
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                // Pushed after both operands are back in order, so it lands in mod's Location
                // parameter.
                ExpressionCompiler.allocateStatic(compiler, locator);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "mod", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.parser.Location>.Value});
            }

            /// <summary>
            /// Resolves the Generator class under IntegerModInteger's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates IntegerModInteger's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.IntegerModInteger.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own checkClass, used on each operand in turn.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Swaps the two operand references around each check.
            /// </summary>
            internal static new void swap(object ga) {
                if (swapHandle == null) {
                    swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
                }
                swapHandle.Invoke(ga);
            }

            /// <summary>
            /// Forwards the mod call with its IntegerValue and Location parameter classes.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Identity object for lookups made from IntegerModInteger.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Integer addition emitted as a direct IntegerValue.plus call.
        /// </summary>
        public class IntegerPlusInteger : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object> swapHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(53)]
            public IntegerPlusInteger() {
            }
            /// <summary>
            /// The second swap is left out, so the call is b.plus(a). That gives the same sum
            /// because addition does not depend on order: for a = 5 and b = 3 it is 3.plus(5) = 8.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 129, 175, 112, 109, 102, 109, 127, 5 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "IntPlusCalculator-0");
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                // a is on top here, so this check narrows a, and a becomes the argument of plus.
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "plus", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value});
            }

            /// <summary>
            /// Resolves the Generator class under IntegerPlusInteger's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates IntegerPlusInteger's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.IntegerPlusInteger.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own checkClass, used on each operand in turn.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Called once, since the final order does not matter for plus.
            /// </summary>
            internal static new void swap(object ga) {
                if (swapHandle == null) {
                    swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
                }
                swapHandle.Invoke(ga);
            }

            /// <summary>
            /// Forwards the plus call, whose only parameter class is IntegerValue.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Identity object for lookups made from IntegerPlusInteger.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Integer multiplication emitted as a direct IntegerValue.times call.
        /// </summary>
        public class IntegerTimesInteger : CalculatorCompiler {
            internal static new java.lang.Class generatorClass;
            [System.Runtime.CompilerServices.SpecialName]
            private static new ikvm.@internal.CallerID callerId;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
            internal static new IKVM.Runtime.MHV<object> swapHandle;
            internal static new IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(75)]
            public IntegerTimesInteger() {
            }
            /// <summary>
            /// Like IntegerPlusInteger, it omits the second swap and calls b.times(a). For a = 4
            /// and b = 6 that is 6.times(4) = 24, the same as 4 x 6.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 123, 111, 112, 109, 102, 109, 127, 5 })]
            public override void compute(object ga, javax.xml.transform.SourceLocator locator) {
                if (ga != null) {
                    IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, getGeneratorClass());
                }
                ExpressionCompiler.visitAnnotation(compiler, "IntTimesCalculator-0");
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                swap(ga);
                // a is on top after the single swap, so this check narrows the value that becomes
                // the argument of times.
                checkClass(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value);
                invokeInstanceMethod(ga, ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "times", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value});
            }

            /// <summary>
            /// Resolves the Generator class under IntegerTimesInteger's caller id.
            /// </summary>
            internal static new java.lang.Class getGeneratorClass() {
                if (generatorClass == null) {
                    generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
                }
                return generatorClass;
            }

            /// <summary>
            /// Creates IntegerTimesInteger's caller identity lazily.
            /// </summary>
            internal static new ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new CalculatorCompiler.IntegerTimesInteger.Caller();
                }
                return callerId;
            }

            /// <summary>
            /// This class's own checkClass, used on each operand in turn.
            /// </summary>
            internal static new void checkClass(object ga, java.lang.Class type) {
                if (checkClassHandle == null) {
                    checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
                }
                checkClassHandle.Invoke(ga, type);
            }

            /// <summary>
            /// Called once, since the final order does not matter for times.
            /// </summary>
            internal static new void swap(object ga) {
                if (swapHandle == null) {
                    swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerId());
                }
                swapHandle.Invoke(ga);
            }

            /// <summary>
            /// Forwards the times call, whose only parameter class is IntegerValue.
            /// </summary>
            internal static new void invokeInstanceMethod(object ga, java.lang.Class type, string name, java.lang.Class[] argTypes) {
                if (invokeInstanceMethodHandle == null) {
                    invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
                }
                invokeInstanceMethodHandle.Invoke(ga, type, name, argTypes);
            }

            /// <summary>
            /// Identity object for lookups made from IntegerTimesInteger.
            /// </summary>
            internal new sealed class Caller : ikvm.@internal.CallerID {
                internal Caller() {
                }
            }
        }

        /// <summary>
        /// Caller identity class for CalculatorCompiler itself. getCallerId creates the instance
        /// cached in callerId, which every base-class lookup passes.
        /// </summary>
        private sealed class Caller : ikvm.@internal.CallerID {
            internal Caller() {
            }
        }
    }
}
