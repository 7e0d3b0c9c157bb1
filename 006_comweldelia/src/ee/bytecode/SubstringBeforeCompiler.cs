/*
 * Emits JVM bytecode, through a generator object, that evaluates a substring-before call on two
 * string arguments and leaves the resulting string on the operand stack. With a CodepointCollator
 * the work is inlined as String.indexOf followed by a two-argument String.substring from zero, and
 * the empty string is pushed when the jump to the found label is not taken. Other collators are
 * called through their substringBefore method. Generator operations are reached through static
 * helpers that bind a member handle on first use and cache it, with one shared, lazily created
 * caller identity for every lookup.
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
    public class SubstringBeforeCompiler : ToStringCompiler
    {
        /// <summary>
        /// Each handle field starts null and is filled by its helper on the first call, then
        /// reused.
        /// </summary>
        internal static MHV<object> dupHandle;

        [SpecialName]
        private static CallerID callerIdentity;

        internal static MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;

        internal static MHV<object, int, object> ifZCmpHandle;

        internal static MHV<object> popHandle;

        internal static MHV<object, string> pushStringHandle;

        internal static MHV<object, LabelInfo> goToHandle;

        internal static MHV<object, int> pushIntHandle;

        internal static MHV<object> swapHandle;
        /// <summary>
        /// Substring-before ends at the match, so unlike substring-after no search length is needed
        /// and no local is allocated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(14)]
        public SubstringBeforeCompiler()
        {
        }

        /// <summary>
        /// Requires a SystemFunctionCall targeting SubstringBefore whose collator casts to
        /// SubstringMatcher, or the casts throw. Both branches meet at substringReturn with a
        /// single string on the stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 161, 103, 108, 103, 103, 139, 109, 141, 141, 140, 119,
            134, 151, 159, 11, 102, 154, 102, 102, 111, 140, 136, 107, 134, 255,
            24, 69, 136, 119, 151, 191, 19, 138
        })]
        [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
        {
            SystemFunctionCall systemFunctionCall = (SystemFunctionCall)(object)expression;
            net.sf.saxon.functions.SubstringBefore substringBefore = (net.sf.saxon.functions.SubstringBefore)(object)systemFunctionCall.getTargetFunction();
            object generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo method = compiler.getCurrentMethod();
            ExpressionCompiler.visitAnnotation(compiler, "SubstringBefore-str");
            LabelInfo labelInfo = method.newLabel("substringReturn");
            LabelInfo labelInfo2 = method.newLabel("found");
            SubstringMatcher stringCollator = (SubstringMatcher)(object)substringBefore.getStringCollator();
            if ((object)stringCollator is CodepointCollator)
            {
                compiler.compileToPrimitive(systemFunctionCall.getArg(0), ClassLiteral<string>.Value, OnEmpty.DECLINE);
                // The duplicated subject stays under the index as the receiver of the final
                // substring call.
                dup(generator);
                compiler.compileToPrimitive(systemFunctionCall.getArg(1), ClassLiteral<string>.Value, OnEmpty.DECLINE);
                // Leaves subject and index; indexOf gives -1 when the search string is absent.
                // Example: subject "abcde" with search "cd" gives 2.
                invokeInstanceMethod(generator, ClassLiteral<string>.Value, "indexOf", new Class[1] { ClassLiteral<string>.Value });
                // One index copy is consumed by the conditional jump and the other is kept for the
                // found path.
                dup(generator);
                // This mode value differs from the one the substring-after compiler passes, so the
                // set of index values that reach the found label differs too.
                ifZCmp(generator, 157, labelInfo2.label());
                // Dropping the index and the subject before pushing "" leaves the same one-string
                // shape as the found path.
                pop(generator);
                pop(generator);
                push(generator, "");
                goTo(generator, labelInfo);
                method.placeLabel(labelInfo2);
                // Pushing zero and swapping turns subject, index into subject, 0, index: the begin
                // and end order that substring(int, int) expects. For "abcde" with index 2 this
                // yields "ab".
                push(generator, 0);
                swap(generator);
                invokeInstanceMethod(generator, ClassLiteral<string>.Value, "substring", new Class[2] { Integer.TYPE, Integer.TYPE });
            }
            else
            {
                // Emitted before the arguments so the collator lies beneath them as the receiver
                // of the SubstringMatcher call.
                ExpressionCompiler.allocateStatic(compiler, (object)stringCollator);
                compiler.compileToPrimitive(systemFunctionCall.getArg(0), ClassLiteral<string>.Value, OnEmpty.DECLINE);
                compiler.compileToPrimitive(systemFunctionCall.getArg(1), ClassLiteral<string>.Value, OnEmpty.DECLINE);
                invokeInstanceMethod(generator, ClassLiteral<SubstringMatcher>.Value, "substringBefore", new Class[2] { ClassLiteral<string>.Value, ClassLiteral<string>.Value });
            }

            // The goTo on the empty-result path and both compiled branches all end here.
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
        /// Returns the shared CallerIdentity, creating it on the first request.
        /// </summary>
        internal static CallerID getCallerID()
        {
            if ((object)callerIdentity == null)
            {
                callerIdentity = new CallerIdentity();
            }

            return callerIdentity;
        }

        /// <summary>
        /// Emits an instance call selected by owner, name and parameter types; the receiver and
        /// arguments must already be stacked in order.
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
        /// Emits a jump comparing the top int with zero under the given mode, targeting the raw ASM
        /// label rather than a LabelInfo.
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
        /// Overloads push for ints with a separate handle, since the generator's int and string
        /// push methods have different descriptors.
        /// </summary>
        internal static void push(object generator, int value)
        {
            if ((object)pushIntHandle == null)
            {
                pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
            }

            pushIntHandle.Invoke(generator, value);
        }

        /// <summary>
        /// Emits an exchange of the top two stack values, used to put the zero start offset beneath
        /// the match index.
        /// </summary>
        internal static void swap(object generator)
        {
            if ((object)swapHandle == null)
            {
                swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerID());
            }

            swapHandle.Invoke(generator);
        }

        /// <summary>
        /// Exists only to give the member lookups their caller identity object.
        /// </summary>
        private sealed class CallerIdentity : CallerID
        {
            internal CallerIdentity()
            {
            }
        }
    }
}
