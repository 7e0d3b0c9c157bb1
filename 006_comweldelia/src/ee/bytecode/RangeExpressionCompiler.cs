/*
 * Compiles a range expression into bytecode that leaves a SequenceIterator on the operand stack.
 * compileToIterator reads the integer bounds known for both operands and picks one of two paths.
 * One path evaluates the operands as primitive longs and builds the iterator inline; the other
 * evaluates them as IntegerValue items and calls RangeIterator.makeRangeIterator. is32bit and
 * is64bit do the bound checks. The remaining static helpers emit instructions or fetch ASM types
 * by binding the matching member on first use and caching the handle in a static field. All of
 * them use the CallerID from getCallerID.
 */
using EmptyIterator = net.sf.saxon.tree.iter.EmptyIterator;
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
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using net.sf.saxon.value;


namespace com.weldelia.ee.bytecode
{
    
    public class RangeExpressionCompiler : ToIteratorCompiler
    {
        /// <summary>
        /// Reference kinds passed to the member lookups. getStatic reads Type.LONG_TYPE,
        /// invokeStatic calls Type.getType, and invokeVirtual serves every Generator helper.
        /// </summary>
        private const int RefGetStatic = 2;

        private const int RefInvokeVirtual = 5;

        private const int RefInvokeStatic = 6;

        /// <summary>
        /// Handle that reads the static LONG_TYPE field of the ASM Type class, cached after the
        /// first getLongType call.
        /// </summary>
        internal static MH<object> longTypeHandle;
        
        [System.Runtime.CompilerServices.SpecialName]
        private static CallerID callerID;
        
        internal static MH<object, object, int> newLocalHandle;
        
        internal static MHV<object, int> storeLocalHandle;
        
        internal static MHV<object, int> loadLocalHandle;
        
        internal static MHV<object, object, int, object> ifCmpHandle;
        
        internal static MHV<object, Class, string, Class[]> invokeStaticMethodHandle;
        
        internal static MHV<object, Class> checkClassHandle;
        
        internal static MHV<object, LabelInfo> goToHandle;
        
        internal static MH<Class, object> getTypeHandle;
        
        internal static MHV<object, object> newInstanceHandle;
        
        internal static MHV<object> dupHandle;
        
        internal static MHV<object, CompilerService, string, int> showLongVariableHandle;
        
        internal static MHV<object, Class, Class[]> invokeConstructorHandle;

        /// <summary>
        /// True only when bounds is non-null and both entries have absolute values at most
        /// Long.MAX_VALUE. It reads bounds[0] and bounds[1], so a non-null array must hold at least
        /// two elements. A null array means no bounds are known and gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(104)]
        private static bool is64bit(IntegerValue[] bounds)
        {
            return (bounds != null && bounds[0].abs().compareTo((long)9223372036854775807L) <= 0 && bounds[1].abs().compareTo((long)9223372036854775807L) <= 0) ? true : false;
        }

        /// <summary>
        /// Same test with Integer.MAX_VALUE as the limit. For example, bounds [-5, 100] pass, while
        /// [0, 3000000000] fail because 3000000000 exceeds 2147483647.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(100)]
        private static bool is32bit(IntegerValue[] bounds)
        {
            return (bounds != null && bounds[0].abs().compareTo((long)2147483647) <= 0 && bounds[1].abs().compareTo((long)2147483647) <= 0) ? true : false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(16)]
        public RangeExpressionCompiler() :
            base()
        {
        }

        /// <summary>
        /// Long path result: an empty iterator if either operand is empty or the start/end
        /// comparison does not branch, otherwise a new RangeIterator over start and end. Other path
        /// result: whatever makeRangeIterator returns for the two IntegerValue items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Throws(new string[] {
                "com.weldelia.ee.bytecode.util.CannotCompileException"})]
        [LineNumberTable(new byte[] {
                159, 170, 103, 103, 103, 139, 103, 232, 70, 99, 123, 131, 100, 123, 
                195, 135, 109, 113, 109, 115, 140, 113, 116, 140, 108, 108, 109, 127, 
                4, 127, 3, 111, 140, 104, 107, 140, 104, 116, 102, 122, 122, 108, 108, 
                159, 10, 136, 197, 103, 111, 104, 111, 223, 19})]
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {
            RangeExpression rangeExpression = (RangeExpression) expression;
            object capsule = compiler.getCurrentGenerator();
            GeneratedMethodInfo gminfo = compiler.getCurrentMethod();

            ExpressionCompiler.visitAnnotation(compiler, "RangeExpressionCompiler-Itr");
            net.sf.saxon.expr.Expression lhsExpression = rangeExpression.getLhsExpression();
            net.sf.saxon.expr.Expression rhsExpression = rangeExpression.getRhsExpression();
            // useLongs stays true only if both operands have bounds within 64 bits. Otherwise it
            // is set back to true when either operand fits in 32 bits. Example: lhs bounds [1, 10]
            // and rhs bounds null make the first test clear it, and the second test restores it
            // because lhs passes is32bit. With both bounds null it stays false and the
            // IntegerValue path is used.
            bool useLongs = true;
            if (!is64bit(lhsExpression.getIntegerBounds()) || !is64bit(rhsExpression.getIntegerBounds()))
            {
                useLongs = false;
            }
            if (!useLongs && (is32bit(lhsExpression.getIntegerBounds()) || is32bit(rhsExpression.getIntegerBounds())))
            {
                useLongs = true;
            }

            if (useLongs)
            {
                // rangeReturn is where the three long-path outcomes meet, each leaving one
                // iterator on the stack. rangeReturnEmpty is the target when an operand evaluates
                // to empty.
                LabelInfo rangeReturn = gminfo.newLabel("rangeReturn");
                // A long-typed local from the generator holds the start so it can be loaded for
                // the comparison and again for the constructor.
                int startVar = newLocal(capsule, getLongType());
                LabelInfo rangeReturnEmpty = gminfo.newLabel("rangeReturnEmpty");

                // If lhs yields no value, the UnwindAndJump strategy sends control to
                // rangeReturnEmpty; rhs below uses the same label.
                compiler.compileToPrimitive(lhsExpression, java.lang.Long.TYPE, new OnEmpty.UnwindAndJump(rangeReturnEmpty));
                storeLocal(capsule, startVar);

                int endVar = newLocal(capsule, getLongType());
                compiler.compileToPrimitive(rhsExpression, java.lang.Long.TYPE, new OnEmpty.UnwindAndJump(rangeReturnEmpty));
                storeLocal(capsule, endVar);

                // Both values are loaded and compared as longs with mode 158. When the branch is
                // taken, control goes to startBeforeEnd; otherwise execution falls through to the
                // empty iterator.
                loadLocal(capsule, startVar);
                loadLocal(capsule, endVar);

                LabelInfo startBeforeEnd = gminfo.newLabel("startBeforeEnd");
                ifCmp(capsule, getLongType(), 158, startBeforeEnd.label());

                // Fall-through case: obtains EmptyIterator.getInstance() and casts it to
                // SequenceIterator so the stack type matches the other paths at rangeReturn.
                invokeStaticMethod(capsule, ClassLiteral<EmptyIterator>.Value, "getInstance", new Class[0]);
                checkClass(capsule, ClassLiteral<SequenceIterator>.Value);
                goTo(capsule, rangeReturn);

                // Empty-operand case: emits the EmptyIterator instance through allocateStatic
                // instead of a static call.
                gminfo.placeLabel(rangeReturnEmpty);
                ExpressionCompiler.allocateStatic(compiler, EmptyIterator.getInstance());
                goTo(capsule, rangeReturn);

                gminfo.placeLabel(startBeforeEnd);
                // Usual new/dup pattern: the dup keeps a reference on the stack after the
                // constructor call consumes one.
                newInstance(capsule, getAsmType(ClassLiteral<RangeIterator>.Value));
                dup(capsule);
                // Hands each long local, with a label, to showLongVariable before the values are
                // loaded for the constructor.
                showLongVariable(capsule, compiler, "RangeExpression.start", startVar);
                showLongVariable(capsule, compiler, "RangeExpression.end", endVar);
                loadLocal(capsule, startVar);
                loadLocal(capsule, endVar);
                // Consumes the duplicated reference and both longs, leaving the initialized
                // RangeIterator on the stack.
                invokeConstructor(capsule, ClassLiteral<RangeIterator>.Value, new Class[]
                {
                    java.lang.Long.TYPE,
                    java.lang.Long.TYPE
                });

                gminfo.placeLabel(rangeReturn);
            }
            else
            {
                // IntegerValue path: each operand is evaluated to an item and cast to IntegerValue
                // to satisfy the factory's signature. The factory's return value is the iterator
                // left on the stack.
                compiler.compileToItem(lhsExpression);
                checkClass(capsule, ClassLiteral<IntegerValue>.Value);

                compiler.compileToItem(rhsExpression);
                checkClass(capsule, ClassLiteral<IntegerValue>.Value);

                invokeStaticMethod(capsule, ClassLiteral<RangeIterator>.Value, "makeRangeIterator", new Class[]
                {
                    ClassLiteral<IntegerValue>.Value,
                    ClassLiteral<IntegerValue>.Value
                });
            }
        }

        /// <summary>
        /// Reads Type.LONG_TYPE through the field handle. It is used both to allocate long locals
        /// and to give ifCmp the operand type.
        /// </summary>
        internal static object getLongType()
        {
            if (longTypeHandle == null)
            {
                longTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object>>(RefGetStatic, "org.objectweb.asm.Type", "LONG_TYPE", "Lorg.objectweb.asm.Type;", getCallerID());
            }

            object RetVal = longTypeHandle();
            return RetVal;
        }

        internal static CallerID getCallerID()
        {
            if (callerID == null)
            {
                callerID = new RangeCallerID();
            }
            
            return callerID;
        }

        /// <summary>
        /// Unlike the void helpers, returns the slot number the generator assigns for a local of
        /// the given ASM type.
        /// </summary>
        internal static int newLocal(object generator, object type)
        {
            if (newLocalHandle == null)
            {
                newLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "newLocal", "(Lorg.objectweb.asm.Type;)I", getCallerID());
            }

            return newLocalHandle(generator, type);
        }

        internal static void storeLocal(object generator, int local)
        {
            if (storeLocalHandle == null)
            {
                storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
            }

            storeLocalHandle(generator, local);
        }

        internal static void loadLocal(object generator, int local)
        {
            if (loadLocalHandle == null)
            {
                loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
            }

            loadLocalHandle(generator, local);
        }

        internal static void ifCmp(object generator, object type, int mode, object label)
        {
            if (ifCmpHandle == null)
            {
                ifCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object, int, object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "ifCmp", "(Lorg.objectweb.asm.Type;ILorg.objectweb.asm.Label;)V", getCallerID());
            }

            ifCmpHandle(generator, type, mode, label);
        }

        /// <summary>
        /// Bound with RefInvokeVirtual because it calls the Generator's own instance method
        /// invokeStaticMethod, which emits the static call.
        /// </summary>
        internal static void invokeStaticMethod(object generator, Class owner, string methodName, Class[] argumentTypes)
        {
            if (invokeStaticMethodHandle == null)
            {
                invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }

            invokeStaticMethodHandle(generator, owner, methodName, argumentTypes);
        }

        internal static void checkClass(object generator, Class type)
        {
            if (checkClassHandle == null)
            {
                checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
            }

            checkClassHandle(generator, type);
        }

        internal static void goTo(object generator, LabelInfo label)
        {
            if (goToHandle == null)
            {
                goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }

            goToHandle(generator, label);
        }

        /// <summary>
        /// Static lookup of Type.getType(Class), yielding the ASM type that newInstance needs.
        /// </summary>
        internal static object getAsmType(Class type)
        {
            if (getTypeHandle == null)
            {
                getTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<Class, object>>(RefInvokeStatic, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerID());
            }

            object RetVal = getTypeHandle(type);
            return RetVal;
        }

        internal static void newInstance(object generator, object type)
        {
            if (newInstanceHandle == null)
            {
                newInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerID());
            }

            newInstanceHandle(generator, type);
        }

        internal static void dup(object generator)
        {
            if (dupHandle == null)
            {
                dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
            }

            dupHandle(generator);
        }

        internal static void showLongVariable(object generator, CompilerService compiler, string name, int local)
        {
            if (showLongVariableHandle == null)
            {
                showLongVariableHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, CompilerService, string, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "showLongVariable", "(Lcom.weldelia.ee.bytecode.util.CompilerService;Ljava.lang.String;I)V", getCallerID());
            }

            showLongVariableHandle(generator, compiler, name, local);
        }

        internal static void invokeConstructor(object generator, Class owner, Class[] argumentTypes)
        {
            if (invokeConstructorHandle == null)
            {
                invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, Class[]>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerID());
            }

            invokeConstructorHandle(generator, owner, argumentTypes);
        }

        /// <summary>
        /// Marker subclass whose single instance is the CallerID passed to the lookups.
        /// </summary>
        private sealed class RangeCallerID : CallerID
        {
            internal RangeCallerID()
            {
            }
        }
    }
}
