/*
 * Generates bytecode that builds a processing-instruction node at run time. compileNodeName emits
 * code that evaluates the instruction's name, trims it and rejects it if it is not a valid NCName
 * or equals "xml" in any case. checkContent emits a string conversion of the content and a call to
 * an XSLT or XQuery content checker. pushNode emits the call to Receiver.processingInstruction.
 * Every emitting helper at the bottom forwards to a Generator method through a binder that is
 * looked up on first use and cached in a static field, all sharing one CallerID.
 */
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.om;
using net.sf.saxon.value;
using System;
using System.Runtime.CompilerServices;
namespace com.weldelia.ee.bytecode
{
    public class ProcessingInstructionCompiler : SimpleNodeConstructorCompiler
    {
        /// <summary>
        /// Each binder field below starts null and is filled by its helper method on that helper's
        /// first call, then reused for every later call; the two push overloads keep separate
        /// binders because their Generator signatures differ.
        /// </summary>
        internal static MHV<object, java.lang.Class> checkClassBinder;

        /// <summary>
        /// Shared by every binder lookup in this class; created on demand by getCallerID rather
        /// than at type initialisation.
        /// </summary>
        [SpecialName]
        private static ikvm.@internal.CallerID callerID;

        internal static MHV<object> dupBinder;

        internal static MHV<object, java.lang.Class, LabelInfo> ifNotInstanceBinder;

        internal static MHV<object, java.lang.Class, LabelInfo> ifInstanceBinder;

        internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodBinder;

        internal static MHV<object, LabelInfo> goToBinder;

        internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodBinder;

        internal static MHV<object, LabelInfo> ifTrueBinder;

        internal static MHV<object, string> pushStringBinder;

        internal static MHV<object, LabelInfo> ifFalseBinder;

        internal static MHV<object> popBinder;

        internal static MHV<object, int> pushIntBinder;

        [LineNumberTable(14)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProcessingInstructionCompiler()
        {
        }

        /// <summary>
        /// Always true: a processing instruction carries a name, unlike text or comment nodes.
        /// </summary>
        protected internal override bool isNamedNodeKind()
        {
                return true;
        }

        [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 180, 103, 103, 103, 141, 187, 108, 109, 109,
            109, 102, 115, 102, 115, 127, 1, 140, 104, 151,
            136, 127, 9, 109, 109, 102, 127, 9, 108, 155,
            26, 197, 168, 102, 111, 127, 9, 108, 102, 123,
            116, 138
        })]
        protected internal override void compileNodeName(CompilerService compiler, Expression expression)
        {
            // The generator is passed untyped to the binder helpers, which resolve the Generator
            // methods at run time.
            object generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
            ProcessingInstruction processingInstruction = (ProcessingInstruction)expression;
            // In XSLT the name is compiled straight to a java.lang.String, so the type checks in
            // the else branch are needed only for XQuery, where the name expression may yield an
            // arbitrary item.
            if (((ProcessingInstruction)expression).isXSLT())
            {
                compiler.compileToPrimitive(processingInstruction.getNameExp(), ClassLiteral<java.lang.String>.Value, OnEmpty.flq);
            }
            else
            {
                compiler.compileToItem(processingInstruction.getNameExp());
                // Casts the item on the generated stack to AtomicValue before the two instance
                // tests below.
                checkClass(generator, ClassLiteral<AtomicValue>.Value);
                LabelInfo successLabel = currentMethod.newLabel("isString");
                LabelInfo failLabel = currentMethod.newLabel("isNotString");
                // Each instance test consumes the value it inspects, so it is duplicated first to
                // keep the original on the stack for getStringValueCS.
                dup(generator);
                ifNotInstance(generator, ClassLiteral<StringValue>.Value, failLabel);
                dup(generator);
                // A value that passed the StringValue test but is an AnyURIValue is still sent to
                // the failure branch.
                ifInstance(generator, ClassLiteral<AnyURIValue>.Value, failLabel);
                invokeInstanceMethod(generator, ClassLiteral<AtomicValue>.Value, "getStringValueCS", new java.lang.Class[0]);
                goTo(generator, successLabel);
                currentMethod.placeLabel(failLabel);
                // Both failing branches land here with the rejected value on the stack; the
                // success path skips this block via goTo.
                compiler.generateDynamicError("Processing instruction name is not an xs:string or xs:untypedAtomic", "XPTY0004", expression.getLocation(), true);
                currentMethod.placeLabel(successLabel);
            }
            // Both branches reach this point with a name value on the stack, which is trimmed of
            // whitespace; for example " target " becomes "target" before the checks below.
            invokeStaticMethod(generator, ClassLiteral<Whitespace>.Value, "trim", new java.lang.Class[] { ClassLiteral<java.lang.CharSequence>.Value });

            LabelInfo successLabel2 = currentMethod.newLabel("validNCName");
            LabelInfo failLabel3 = currentMethod.newLabel("PINotEqualXML");
            // The copy is consumed by isValidNCName, leaving the trimmed name under the boolean
            // result that ifTrue then pops.
            dup(generator);
            invokeStaticMethod(generator, ClassLiteral<NameChecker>.Value, "isValidNCName", new java.lang.Class[] { ClassLiteral<java.lang.CharSequence>.Value });
            ifTrue(generator, successLabel2);
            // The error code depends on the host language: XQDY0041 for XQuery, XTDE0890 for XSLT;
            // the template inserts the offending name at {$1}.
            compiler.generateParameterizedDynamicError(new MessageTemplate(generator, "Invalid processing instruction name: {$1}", -1), !((ProcessingInstruction)expression).isXSLT() ? "XQDY0041" : "XTDE0890", expression.getLocation(), false);
            currentMethod.placeLabel(successLabel2);
            // Second duplicate for the case-insensitive comparison; equalsIgnoreCase consumes the
            // copy and the pushed "xml" and leaves a boolean.
            dup(generator);
            push(generator, "xml");
            invokeInstanceMethod(generator, ClassLiteral<java.lang.String>.Value, "equalsIgnoreCase", new java.lang.Class[] { ClassLiteral<java.lang.String>.Value });
            // For an ordinary name such as "target" the comparison is false, control jumps to the
            // end label, and the trimmed name remains on the stack for later steps.
            ifFalse(generator, failLabel3);
            // Reached only for names like "XML" or "xMl": the name is discarded before the error
            // code is emitted.
            pop(generator);
            // XSLT reports this case with the same code it uses for an invalid name, while XQuery
            // uses a separate code.
            string value2 = !((ProcessingInstruction)expression).isXSLT() ? "XQDY0064" : "XTDE0890";
            compiler.generateDynamicError("Processing instructions cannot be named 'xml' in any combination of upper/lower case", value2, expression.getLocation(), false);
            currentMethod.placeLabel(failLabel3);
        }

        /// <summary>
        /// Emits a check of the content value that is already on the generated stack.
        /// </summary>
        [LineNumberTable(new byte[] { 38, 103, 103, 126, 104, 159, 9, 159, 7 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void checkContent(CompilerService compiler, Expression expression)
        {
            ProcessingInstruction processingInstruction = (ProcessingInstruction)expression;
            object generator = compiler.getCurrentGenerator();
            // Converts whatever content object is on the stack to a String, since both static
            // checkers take a String parameter.
            invokeInstanceMethod(generator, ClassLiteral<java.lang.Object>.Value, "toString", new java.lang.Class[0]);
            // The return keeps the XSLT path from also emitting the XQuery checker call; exactly
            // one checker call is generated per expression.
            if (processingInstruction.isXSLT())
            {
                invokeStaticMethod(generator, ClassLiteral<ProcessingInstruction>.Value, "checkContentXSLT", new java.lang.Class[] { ClassLiteral<java.lang.String>.Value });
                return;
            }
            invokeStaticMethod(generator, ClassLiteral<ProcessingInstruction>.Value, "checkContentXQuery", new java.lang.Class[] { ClassLiteral<java.lang.String>.Value });
        }

        /// <summary>
        /// Emits the final call that hands the finished processing instruction to a Receiver.
        /// </summary>
        [LineNumberTable(new byte[] { 57, 103, 108, 105, 127, 31 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void pushNode(CompilerService compiler, Expression expression)
        {
            object generator = compiler.getCurrentGenerator();
            // Allocates a static slot for the expression's location so the generated code can
            // supply the Location argument.
            ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
            // Supplies the trailing int argument of processingInstruction as the constant 0.
            push(generator, 0);
            // The generated stack must already hold, in this order, a Receiver, the name string,
            // the content, the location and the int, matching these parameter types.
            java.lang.Class[] parameterTypes = new java.lang.Class[]
            {
                ClassLiteral<java.lang.String>.Value,
                ClassLiteral<java.lang.CharSequence>.Value,
                ClassLiteral<net.sf.saxon.expr.parser.Location>.Value,
                java.lang.Integer.TYPE
            };
            invokeInstanceMethod(generator, ClassLiteral<net.sf.saxon.@event.Receiver>.Value, "processingInstruction", parameterTypes);
        }

        /// <summary>
        /// Emits a cast of the value on the generated stack to the given class through the cached
        /// checkClass binder.
        /// </summary>
        internal static void checkClass(object obj, java.lang.Class type)
        {
            if (ProcessingInstructionCompiler.checkClassBinder == null)
            {
                ProcessingInstructionCompiler.checkClassBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
            }
            ProcessingInstructionCompiler.checkClassBinder.Invoke(obj, type);
        }

        /// <summary>
        /// Lazily creates the single CallerIDImpl and stores it in callerID; a later call finds the
        /// stored instance and returns it.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerID()
        {
            ikvm.@internal.CallerID result;
            if ((result = ProcessingInstructionCompiler.callerID) == null)
            {
                result = (ProcessingInstructionCompiler.callerID = new ProcessingInstructionCompiler.CallerIDImpl());
            }
            return result;
        }

        /// <summary>
        /// Emits a duplicate of the top stack value; compileNodeName relies on this before each
        /// test that would otherwise consume the name.
        /// </summary>
        internal static void dup(object obj)
        {
            if (ProcessingInstructionCompiler.dupBinder == null)
            {
                ProcessingInstructionCompiler.dupBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
            }
            ProcessingInstructionCompiler.dupBinder.Invoke(obj);
        }

        /// <summary>
        /// Emits a branch to the label taken when the value on the stack is not an instance of the
        /// given class.
        /// </summary>
        internal static void ifNotInstance(object obj, java.lang.Class type, LabelInfo label)
        {
            if (ProcessingInstructionCompiler.ifNotInstanceBinder == null)
            {
                ProcessingInstructionCompiler.ifNotInstanceBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNotInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ProcessingInstructionCompiler.ifNotInstanceBinder.Invoke(obj, type, label);
        }

        /// <summary>
        /// Emits a branch to the label taken when the value on the stack is an instance of the
        /// given class.
        /// </summary>
        internal static void ifInstance(object obj, java.lang.Class type, LabelInfo label)
        {
            if (ProcessingInstructionCompiler.ifInstanceBinder == null)
            {
                ProcessingInstructionCompiler.ifInstanceBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ProcessingInstructionCompiler.ifInstanceBinder.Invoke(obj, type, label);
        }

        /// <summary>
        /// Emits a virtual call; the parameter types pick the overload, and the receiver and
        /// arguments must already be on the generated stack.
        /// </summary>
        internal static void invokeInstanceMethod(object obj, java.lang.Class targetClass, string methodName, java.lang.Class[] parameterTypes)
        {
            if (ProcessingInstructionCompiler.invokeInstanceMethodBinder == null)
            {
                ProcessingInstructionCompiler.invokeInstanceMethodBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            ProcessingInstructionCompiler.invokeInstanceMethodBinder.Invoke(obj, targetClass, methodName, parameterTypes);
        }

        /// <summary>
        /// Emits an unconditional jump to the label, which must be placed later with placeLabel.
        /// </summary>
        internal static void goTo(object obj, LabelInfo label)
        {
            if (ProcessingInstructionCompiler.goToBinder == null)
            {
                ProcessingInstructionCompiler.goToBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ProcessingInstructionCompiler.goToBinder.Invoke(obj, label);
        }

        /// <summary>
        /// Emits a static call whose arguments are taken from the generated stack in parameter
        /// order.
        /// </summary>
        internal static void invokeStaticMethod(object obj, java.lang.Class targetClass, string methodName, java.lang.Class[] parameterTypes)
        {
            if (ProcessingInstructionCompiler.invokeStaticMethodBinder == null)
            {
                ProcessingInstructionCompiler.invokeStaticMethodBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            ProcessingInstructionCompiler.invokeStaticMethodBinder.Invoke(obj, targetClass, methodName, parameterTypes);
        }

        /// <summary>
        /// Emits a branch taken when the boolean on the stack is true, popping that boolean.
        /// </summary>
        internal static void ifTrue(object obj, LabelInfo label)
        {
            if (ProcessingInstructionCompiler.ifTrueBinder == null)
            {
                ProcessingInstructionCompiler.ifTrueBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifTrue", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ProcessingInstructionCompiler.ifTrueBinder.Invoke(obj, label);
        }

        /// <summary>
        /// Emits a push of a string constant; chosen over the int overload by the argument's static
        /// type.
        /// </summary>
        internal static void push(object obj, string value)
        {
            if (ProcessingInstructionCompiler.pushStringBinder == null)
            {
                ProcessingInstructionCompiler.pushStringBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", getCallerID());
            }
            ProcessingInstructionCompiler.pushStringBinder.Invoke(obj, value);
        }

        /// <summary>
        /// Emits a branch taken when the boolean on the stack is false, popping that boolean.
        /// </summary>
        internal static void ifFalse(object obj, LabelInfo label)
        {
            if (ProcessingInstructionCompiler.ifFalseBinder == null)
            {
                ProcessingInstructionCompiler.ifFalseBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }
            ProcessingInstructionCompiler.ifFalseBinder.Invoke(obj, label);
        }

        /// <summary>
        /// Emits a discard of the top stack value.
        /// </summary>
        internal static void pop(object obj)
        {
            if (ProcessingInstructionCompiler.popBinder == null)
            {
                ProcessingInstructionCompiler.popBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
            }
            ProcessingInstructionCompiler.popBinder.Invoke(obj);
        }

        /// <summary>
        /// Emits a push of an int constant, using its own binder with the "(I)V" signature.
        /// </summary>
        internal static void push(object obj, int value)
        {
            if (ProcessingInstructionCompiler.pushIntBinder == null)
            {
                ProcessingInstructionCompiler.pushIntBinder = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
            }
            ProcessingInstructionCompiler.pushIntBinder.Invoke(obj, value);
        }

        /// <summary>
        /// Empty subclass whose only role is to supply the CallerID instance that getCallerID
        /// passes to every binder lookup.
        /// </summary>
        private sealed class CallerIDImpl : ikvm.@internal.CallerID
        {
            internal CallerIDImpl()
            {
            }
        }
    }
}
