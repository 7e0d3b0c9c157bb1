/*
 * Compiles a quantified expression into bytecode that leaves one boolean on the operand stack, by
 * looping over an iterator for the bound sequence. compileToBoolean emits the loop. Each item is
 * stored into a local variable slot of the dynamic context, the action is compiled as a boolean
 * test, and branches decide whether to stop early or fetch the next item. Every instruction goes
 * through static helpers that bind the matching Generator method on first use and cache the handle
 * in a static field. Each lookup passes the CallerID returned by getCallerID.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using org.objectweb.asm;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using net.sf.saxon.type;
using net.sf.saxon.value;


namespace com.weldelia.ee.bytecode
{
    
    public class QuantifiedExpressionCompiler : ToBooleanCompiler
    {
        /// <summary>
        /// Reference kind passed to every member lookup in this class; each helper binds an
        /// instance method of the Generator.
        /// </summary>
        private const int RefInvokeVirtual = 5;

        /// <summary>
        /// Each handle field stays null until its helper first runs, then holds the bound Generator
        /// method for reuse.
        /// </summary>
        internal static MHV<object, int> storeLocalHandle;
        
        /// <summary>
        /// Created lazily by getCallerID and shared by all lookups in this class.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private static CallerID callerID;
        
        internal static MHV<object, int> loadLocalHandle;
        
        internal static MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;
        
        internal static MHV<object> dupHandle;
        
        internal static MHV<object, object> ifNullHandle;
        
        internal static MHV<object> swapHandle;
        
        internal static MHV<object, int> pushIntHandle;
        
        internal static MHV<object, LabelInfo> ifFalseHandle;
        
        internal static MHV<object, LabelInfo> ifTrueHandle;
        
        internal static MHV<object, bool> pushBooleanHandle;
        
        internal static MHV<object, LabelInfo> goToHandle;
        
        internal static MHV<object> popHandle;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(14)]
        public QuantifiedExpressionCompiler() :
            base()
        {
        }

        /// <summary>
        /// Emits the quantifier loop and leaves a boolean at endLabel. With isSome true, the loop
        /// ends with true at the first item whose action is true, or with false once the sequence
        /// is exhausted. With isSome false, it ends with false at the first item whose action is
        /// false, or with true when exhausted. Example: isSome true over (1, 2, 3) with an action
        /// true only for values above 1 stops at 2 and yields true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"})]
        [LineNumberTable(new byte[] {
                159, 184, 103, 103, 107, 103, 103, 104, 108, 104, 103, 109, 108, 109, 
                109, 141, 109, 108, 127, 3, 102, 113, 102, 102, 108, 102, 127, 19, 
                104, 100, 142, 140, 108, 127, 3, 108, 140, 104, 140, 104, 102, 114, 
                136, 106})]
        public override void compileToBoolean(CompilerService compiler, Expression expression)
        {
            // The generator receives the emitted instructions, while gminfo owns the labels and
            // local slots of the method being generated.
            object capsule = compiler.getCurrentGenerator();
            GeneratedMethodInfo gminfo = compiler.getCurrentMethod();

            ExpressionCompiler.visitAnnotation(compiler, "QuantifiedExpression-Boolean");
            QuantifiedExpression qex = (QuantifiedExpression) expression;
            net.sf.saxon.expr.Expression sequence = qex.getSequence();
            net.sf.saxon.expr.Expression action = qex.getAction();
            // The branch directions and both pushed results below depend on this flag.
            bool isSome = qex.getOperator() == 32;
            // Slot in the dynamic context where each item is stored so the action can read it.
            int slot = qex.getLocalSlotNumber();

            // Leaves a SequenceIterator on the stack. It is saved to a fresh local so it can be
            // reloaded on each pass and closed on early exit.
            compiler.compileToIterator(sequence);
            int iteratorVar = gminfo.allocateLocal(ClassLiteral<SequenceIterator>.Value);
            storeLocal(capsule, iteratorVar);

            // Three forward labels are created unplaced. loopLabel is placed right here, after the
            // iterator has been stored, so each jump back resumes at the next() call without
            // evaluating the sequence again.
            LabelInfo endLabel = gminfo.newLabel("endQF");
            LabelInfo notSatisfiedLabel = gminfo.newLabel("notSatisfied");
            LabelInfo doneLabel = gminfo.newLabel("doneQF");
            LabelInfo loopLabel = gminfo.placeNewLabel("loop");

            loadLocal(capsule, iteratorVar);
            invokeInstanceMethod(capsule, ClassLiteral<SequenceIterator>.Value, "next", new Class[0]);
            // The item is duplicated because ifNull consumes one copy. For a non-null item the
            // other copy stays for setLocalVariable; on exhaustion the null copy is still on the
            // stack at doneLabel.
            dup(capsule);
            ifNull(capsule, doneLabel.label());

            // Stack shuffle: item -> item, context -> context, item -> context, item, slot ->
            // context, slot, item. This matches the receiver and argument order of
            // setLocalVariable(int, Sequence) and leaves the stack empty after the call.
            compiler.generateGetContext();
            swap(capsule);
            push(capsule, slot);
            swap(capsule);
            invokeInstanceMethod(capsule, ClassLiteral<XPathContext>.Value, "setLocalVariable", new Class[]
            {
                java.lang.Integer.TYPE,
                ClassLiteral<Sequence>.Value
            });

            // The action leaves a boolean that the branch consumes. Jumping to notSatisfiedLabel
            // means keep looping; falling through means the quantifier is decided.
            compiler.compileToBoolean(action);
            if (isSome)
            {
                ifFalse(capsule, notSatisfiedLabel);
            }
            else
            {
                ifTrue(capsule, notSatisfiedLabel);
            }

            // Decided early: the iterator is closed because the loop stops before reaching its
            // end, and isSome itself becomes the result.
            loadLocal(capsule, iteratorVar);
            invokeInstanceMethod(capsule, ClassLiteral<SequenceIterator>.Value, "close", new Class[0]);
            push(capsule, isSome);
            goTo(capsule, endLabel);

            // Continue path: jumps straight back to loopLabel to fetch the next item.
            gminfo.placeLabel(notSatisfiedLabel);
            goTo(capsule, loopLabel);

            // Exhausted path: pops the leftover null from the dup, then pushes the opposite of
            // isSome.
            gminfo.placeLabel(doneLabel);
            pop(capsule);
            push(capsule, !isSome);

            // All result paths meet here with one boolean on the stack. The iterator slot is
            // handed back to gminfo once all code using it has been emitted.
            gminfo.placeLabel(endLabel);
            gminfo.releaseLocal(iteratorVar);
        }

        /// <summary>
        /// Every emit helper here follows the same pattern. On first call it binds the Generator
        /// method with the given name and descriptor and stores the handle in its static field. It
        /// then invokes the handle with the generator as receiver.
        /// </summary>
        internal static void storeLocal(object generator, int local)
        {
            if (storeLocalHandle == null)
            {
                storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
            }

            storeLocalHandle(generator, local);
        }

        /// <summary>
        /// Creates the CallerID on first request; later calls return the same instance.
        /// </summary>
        internal static CallerID getCallerID()
        {
            if (callerID == null)
            {
                callerID = new QuantifiedCallerID();
            }
            
            return callerID;
        }

        internal static void loadLocal(object generator, int local)
        {
            if (loadLocalHandle == null)
            {
                loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
            }

            loadLocalHandle(generator, local);
        }

        internal static void invokeInstanceMethod(object generator, Class owner, string methodName, Class[] argumentTypes)
        {
            if (invokeInstanceMethodHandle == null)
            {
                invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }

            invokeInstanceMethodHandle(generator, owner, methodName, argumentTypes);
        }

        internal static void dup(object generator)
        {
            if (dupHandle == null)
            {
                dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
            }

            dupHandle(generator);
        }

        /// <summary>
        /// Takes the raw label object rather than LabelInfo, so callers pass LabelInfo.label().
        /// </summary>
        internal static void ifNull(object generator, object label)
        {
            if (ifNullHandle == null)
            {
                ifNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
            }

            ifNullHandle(generator, label);
        }

        internal static void swap(object generator)
        {
            if (swapHandle == null)
            {
                swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerID());
            }

            swapHandle(generator);
        }

        /// <summary>
        /// Overload for int operands, bound to the push(I)V descriptor. The bool overload below
        /// binds push(Z)V, so each overload keeps its own handle.
        /// </summary>
        internal static void push(object generator, int value)
        {
            if (pushIntHandle == null)
            {
                pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
            }

            pushIntHandle(generator, value);
        }

        internal static void ifFalse(object generator, LabelInfo label)
        {
            if (ifFalseHandle == null)
            {
                ifFalseHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }

            ifFalseHandle(generator, label);
        }

        internal static void ifTrue(object generator, LabelInfo label)
        {
            if (ifTrueHandle == null)
            {
                ifTrueHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "ifTrue", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }

            ifTrueHandle(generator, label);
        }

        internal static void push(object generator, bool value)
        {
            if (pushBooleanHandle == null)
            {
                pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, bool>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerID());
            }

            pushBooleanHandle(generator, value);
        }

        internal static void goTo(object generator, LabelInfo label)
        {
            if (goToHandle == null)
            {
                goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }

            goToHandle(generator, label);
        }

        internal static void pop(object generator)
        {
            if (popHandle == null)
            {
                popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
            }

            popHandle(generator);
        }

        /// <summary>
        /// Marker subclass whose single instance is the CallerID passed to the lookups.
        /// </summary>
        private sealed class QuantifiedCallerID : CallerID
        {
            internal QuantifiedCallerID()
            {
            }
        }
    }
}
