/*
 * Emits JVM bytecode, through a generator object, that evaluates a substring-after call on two
 * string arguments and leaves the resulting string on the operand stack. When the function's
 * collator is a CodepointCollator, the work is inlined as String.indexOf followed by
 * String.substring, with a branch that yields the empty string when the jump to the found label is
 * not taken. For any other collator it emits a call to that collator's substringAfter method. Each
 * generator operation goes through a static helper that looks up the member by class name, member
 * name and descriptor on first use, caches the handle in a static field and reuses it after that.
 * All lookups share one lazily created caller identity.
 */
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.sort;
using net.sf.saxon.functions;
using net.sf.saxon.lib;

namespace com.weldelia.ee.bytecode
{
    public class SubstringAfterCompiler : ToStringCompiler
    {
        /// <summary>
        /// Each handle field starts null and is filled by its helper on the first call; nothing
        /// clears it, so later calls skip the lookup.
        /// </summary>
        internal static MHV<object> dupHandle;

        /// <summary>
        /// Created by getCallerID the first time any helper binds a handle, and passed to every
        /// later lookup.
        /// </summary>
        [SpecialName]
        private static CallerID callerIdentity;

        internal static MHV<object, int> storeLocalHandle;

        internal static MHV<object, int> loadLocalHandle;

        internal static MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;

        internal static MHV<object, int, object> ifZCmpHandle;

        internal static MHV<object> popHandle;

        internal static MHV<object, string> pushStringHandle;

        internal static MHV<object, LabelInfo> goToHandle;

        internal static MH<object> intTypeHandle;

        internal static MHV<object, int, object> mathHandle;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(15)]
        public SubstringAfterCompiler()
        {
        }

        /// <summary>
        /// The expression must be a SystemFunctionCall whose target is SubstringAfter with a
        /// collator castable to SubstringMatcher, or the casts throw. Both branches finish at the
        /// substringReturn label with exactly one string on the stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 161, 103, 108, 103, 103, 139, 109, 141, 141, 108, 151, 134, 151, 109, 108, 140, 159, 11, 134,
            154, 102, 102, 111, 140, 136, 108, 159, 3, 149, 159, 11, 104, 133, 136, 119, 119, 223, 19, 138 })]
        [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
        {
            SystemFunctionCall systemFunctionCall = (SystemFunctionCall)(object)expression;
            SubstringAfter substringAfter = (SubstringAfter)(object)systemFunctionCall.getTargetFunction();
            object generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo method = compiler.getCurrentMethod();
            ExpressionCompiler.visitAnnotation(compiler, "SubstringAfter-str");
            LabelInfo labelInfo = method.newLabel("substringReturn");
            LabelInfo labelInfo2 = method.newLabel("found");
            SubstringMatcher stringCollator = (SubstringMatcher)(object)substringAfter.getStringCollator();
            // Only the codepoint case is inlined; other collators keep their own matching rules by
            // being called at run time.
            if ((object)stringCollator is CodepointCollator)
            {
                // After this argument and the dup below, the stack holds subject and subject; the
                // lower copy stays as the receiver for the final substring call.
                compiler.compileToPrimitive(systemFunctionCall.getArg(0), ClassLiteral<string>.Value, OnEmpty.DECLINE);
                dup(generator);
                compiler.compileToPrimitive(systemFunctionCall.getArg(1), ClassLiteral<string>.Value, OnEmpty.DECLINE);
                // The search string is needed twice, by indexOf and later for its length, so a
                // copy goes into a fresh local. Storing and then loading leaves the stack
                // unchanged while the local keeps the value.
                int searchLocal = method.allocateLocal(ClassLiteral<string>.Value);
                storeLocal(generator, searchLocal);
                loadLocal(generator, searchLocal);
                // Consumes the upper subject copy and the search string, leaving subject and
                // index; indexOf gives -1 when the search string does not occur. Example: subject
                // "abcde" with search "bc" gives 1.
                invokeInstanceMethod(generator, ClassLiteral<string>.Value, "indexOf", new Class[1] { ClassLiteral<string>.Value });
                // The index is duplicated because the conditional jump consumes one copy, and the
                // found path still needs it.
                dup(generator);
                // The mode value decides which index values jump to the found label, with subject
                // and index still on the stack.
                ifZCmp(generator, 156, labelInfo2.label());
                // On the fall-through path, dropping both the index and the subject before pushing
                // "" leaves a single string, the same stack shape the found path ends with.
                pop(generator);
                pop(generator);
                push(generator, "");
                goTo(generator, labelInfo);
                method.placeLabel(labelInfo2);
                loadLocal(generator, searchLocal);
                // Pushes the search length. The arithmetic step then folds index and length into
                // one int, which the one-argument substring uses as its start offset, returning
                // the rest of the subject.
                invokeInstanceMethod(generator, ClassLiteral<CharSequence>.Value, "length", new Class[0]);
                math(generator, 96, intType());
                invokeInstanceMethod(generator, ClassLiteral<string>.Value, "substring", new Class[1] { Integer.TYPE });
                // The local is released only after its last load on this path.
                method.releaseLocal(searchLocal);
            }
            else
            {
                // Emitted before the arguments so the collator lies beneath them as the receiver
                // of the instance call on SubstringMatcher.
                ExpressionCompiler.allocateStatic(compiler, (object)stringCollator);
                compiler.compileToPrimitive(systemFunctionCall.getArg(0), ClassLiteral<string>.Value, OnEmpty.DECLINE);
                compiler.compileToPrimitive(systemFunctionCall.getArg(1), ClassLiteral<string>.Value, OnEmpty.DECLINE);
                invokeInstanceMethod(generator, ClassLiteral<SubstringMatcher>.Value, "substringAfter", new Class[2] { ClassLiteral<string>.Value, ClassLiteral<string>.Value });
            }

            // Both branches meet here; the goTo on the empty-result path targets this label.
            method.placeLabel(labelInfo);
        }

        internal static void dup(object generator)
        {
            if ((object)dupHandle == null)
            {
                dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
            }

            dupHandle.Invoke(generator);
        }

        /// <summary>
        /// Creates the shared CallerIdentity on first request and returns the same instance
        /// afterwards.
        /// </summary>
        internal static CallerID getCallerID()
        {
            if ((object)callerIdentity == null)
            {
                callerIdentity = new CallerIdentity();
            }

            return callerIdentity;
        }

        internal static void storeLocal(object generator, int local)
        {
            if ((object)storeLocalHandle == null)
            {
                storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
            }

            storeLocalHandle.Invoke(generator, local);
        }

        internal static void loadLocal(object generator, int local)
        {
            if ((object)loadLocalHandle == null)
            {
                loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
            }

            loadLocalHandle.Invoke(generator, local);
        }

        /// <summary>
        /// Emits an instance call chosen by owner class, method name and parameter types; the
        /// receiver and arguments must already be on the stack in that order.
        /// </summary>
        internal static void invokeInstanceMethod(object generator, Class type, string name, Class[] parameterTypes)
        {
            if ((object)invokeInstanceMethodHandle == null)
            {
                invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }

            invokeInstanceMethodHandle.Invoke(generator, type, name, parameterTypes);
        }

        /// <summary>
        /// Emits a jump that compares the top int against zero, with the mode selecting the
        /// comparison; the target is the ASM label from LabelInfo.label(), unlike goTo, which takes
        /// the LabelInfo itself.
        /// </summary>
        internal static void ifZCmp(object generator, int mode, object label)
        {
            if ((object)ifZCmpHandle == null)
            {
                ifZCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", getCallerID());
            }

            ifZCmpHandle.Invoke(generator, mode, label);
        }

        internal static void pop(object generator)
        {
            if ((object)popHandle == null)
            {
                popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
            }

            popHandle.Invoke(generator);
        }

        internal static void push(object generator, string value)
        {
            if ((object)pushStringHandle == null)
            {
                pushStringHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", getCallerID());
            }

            pushStringHandle.Invoke(generator, value);
        }

        internal static void goTo(object generator, LabelInfo label)
        {
            if ((object)goToHandle == null)
            {
                goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
            }

            goToHandle.Invoke(generator, label);
        }

        /// <summary>
        /// Binds a static field of the ASM Type class rather than a generator method, and returns
        /// the int type object that math expects.
        /// </summary>
        internal static object intType()
        {
            if ((object)intTypeHandle == null)
            {
                intTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", getCallerID());
            }

            return intTypeHandle.Invoke();
        }

        /// <summary>
        /// Emits the arithmetic instruction named by operation for the given ASM type, replacing
        /// the top two stack values with the result.
        /// </summary>
        internal static void math(object generator, int operation, object type)
        {
            if ((object)mathHandle == null)
            {
                mathHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "math", "(ILorg.objectweb.asm.Type;)V", getCallerID());
            }

            mathHandle.Invoke(generator, operation, type);
        }

        /// <summary>
        /// Exists only to supply the caller identity object that the member lookups require.
        /// </summary>
        private sealed class CallerIdentity : CallerID
        {
            internal CallerIdentity()
            {
            }
        }
    }
}
