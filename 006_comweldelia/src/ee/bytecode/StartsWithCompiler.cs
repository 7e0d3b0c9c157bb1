/*
 * Generates bytecode that leaves a boolean for an XPath starts-with or ends-with call, and treats
 * any target function that is not a StartsWith as ends-with. compileToBoolean compiles the second
 * argument and then the first, and after each it emits null and length tests that branch to shared
 * true or false exits. It then swaps the two strings and calls either java.lang.String's own
 * methods, for the codepoint collator, or the collator's SubstringMatcher methods. The static
 * helpers bind each Generator method once by name and descriptor, cache the handle in a static
 * field and share one caller token.
 */
namespace com.weldelia.ee.bytecode
{
	public class StartsWithCompiler : com.weldelia.ee.bytecode.ToBooleanCompiler
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort)21)]
		public StartsWithCompiler()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {
			"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 169, 103, 108, 106, 104, 105, 109, 168, 104, 
			117, 109, 120, 110, 110, 110, 110, 135, 105, 104, 
			205, 118, 109, 110, 135, 178, 124, 135, 159, 4, 
			155, 117, 109, 110, 135, 146, 124, 135, 159, 4, 
			155, 199, 140, 131, 108, 159, 22, 159, 12, 239, 
			72, 127, 30, 141, 137, 105, 135, 103, 109, 105, 
			103, 105, 135, 103, 105, 108, 109, 105, 108, 107
		})]
		public override void compileToBoolean(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.SystemFunctionCall call = (net.sf.saxon.expr.SystemFunctionCall)expression;
			net.sf.saxon.functions.CollatingFunctionFixed f = (net.sf.saxon.functions.CollatingFunctionFixed)call.getTargetFunction();
			// Any target other than StartsWith is compiled as ends-with; isStarts only selects the
			// label names, the annotation text and the method name invoked.
			int isStarts = f is net.sf.saxon.functions.StartsWith ? 1 : 0;
			net.sf.saxon.expr.Expression arg0 = call.getArg(0);
			net.sf.saxon.expr.Expression arg1 = call.getArg(1);
			// The collator decides the final call: a CodepointCollator uses plain String methods,
			// while any other collator is loaded as a receiver and called with both strings.
			net.sf.saxon.lib.SubstringMatcher matcher = (net.sf.saxon.lib.SubstringMatcher)f.getStringCollator();
			global::com.weldelia.ee.bytecode.util.Generator methodVisitor = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, isStarts == 0 ? "EndsWithCompiler" : "StartsWithCompiler");
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(compiler, methodVisitor, expression);
			global::com.weldelia.ee.bytecode.util.LabelInfo labelEndIf = methodInfo.newLabel(isStarts == 0 ? "endEndsWith" : "endStartsWith");
			global::com.weldelia.ee.bytecode.util.LabelInfo labelReturnTrue = methodInfo.newLabel("returnTrue");
			global::com.weldelia.ee.bytecode.util.LabelInfo labelReturnFalse = methodInfo.newLabel("returnFalse");
			global::com.weldelia.ee.bytecode.util.LabelInfo labelReturnTrue1 = methodInfo.newLabel("returnTrue1");
			global::com.weldelia.ee.bytecode.util.LabelInfo labelReturnFalse1 = methodInfo.newLabel("returnFalse1");
			// register mirrors the types the generated code has placed on the operand stack, and
			// it is handed to the empty-sequence handlers together with their jump targets.
			global::java.util.Stack register = new global::java.util.Stack();
			// Only a non-codepoint collator needs a receiver. It is loaded first so that it sits
			// beneath both strings, ready for SubstringMatcher.startsWith(String, String) or
			// endsWith.
			if (!(matcher is net.sf.saxon.expr.sort.CodepointCollator))
			{
				global::com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, matcher);
				register.push(global::ikvm.@internal.ClassLiteral<net.sf.saxon.lib.StringCollator>.Value);
			}
			// An empty second argument goes to returnTrue, because every string starts and ends
			// with the empty string; for example, starts-with("abc", ()) yields true.
			compiler.compileToPrimitive(arg1, global::ikvm.@internal.ClassLiteral<global::System.String>.Value, new global::com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(register, labelReturnTrue));
			register.push(global::ikvm.@internal.ClassLiteral<global::System.String>.Value);
			// When the second argument may be absent, its value can be null at run time. The Dup
			// keeps a copy because IfNull consumes the value it tests.
			if (net.sf.saxon.value.Cardinality.allowsZero(arg1.getCardinality()))
			{
				Dup(methodVisitor);
				IfNull(methodVisitor, labelReturnTrue1.label());
			}
			// The run-time length test is skipped only for a non-empty string literal, whose
			// length is known to be non-zero. Any other expression, or an empty literal, gets the
			// length test, which also leads to returnTrue1.
			if (!(arg1 is net.sf.saxon.expr.StringLiteral) || (global::java.lang.String.instancehelper_isEmpty((global::System.String)((net.sf.saxon.expr.StringLiteral)arg1).getStringValue())))
			{
				Dup(methodVisitor);
				InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<global::System.String>.Value, "length", new global::java.lang.Class[0]);
				IfZCmp(methodVisitor, 153, labelReturnTrue1.label());
			}
			// The first argument is compiled next, so the stack holds the collator (if any), then
			// arg1, then arg0. If arg0 is empty the result is false, as in starts-with((), "a").
			compiler.compileToPrimitive(arg0, global::ikvm.@internal.ClassLiteral<global::System.String>.Value, new global::com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(register, labelReturnFalse));
			register.push(global::ikvm.@internal.ClassLiteral<global::System.String>.Value);
			// These checks mirror the ones for the second argument but exit through returnFalse1,
			// which has one more stack entry to discard than returnTrue1.
			if (net.sf.saxon.value.Cardinality.allowsZero(arg1.getCardinality()))
			{
				Dup(methodVisitor);
				IfNull(methodVisitor, labelReturnFalse1.label());
			}
			if (!(arg1 is net.sf.saxon.expr.StringLiteral) || (global::java.lang.String.instancehelper_isEmpty((global::System.String)((net.sf.saxon.expr.StringLiteral)arg1).getStringValue())))
			{
				Dup(methodVisitor);
				InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<global::System.String>.Value, "length", new global::java.lang.Class[0]);
				IfZCmp(methodVisitor, 153, labelReturnFalse1.label());
			}
			// Swap makes arg0 the receiver or first parameter: starts-with("abc", "ab") becomes
			// "abc".startsWith("ab", 0), which is true.
			Swap(methodVisitor);
			if (matcher is net.sf.saxon.expr.sort.CodepointCollator)
			{
				if (isStarts != 0)
				{
					Push(methodVisitor, 0);
					InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<global::System.String>.Value, "startsWith", new global::java.lang.Class[] {
								global::ikvm.@internal.ClassLiteral<global::System.String>.Value, 
								global::java.lang.Integer.TYPE});
				}
				else
				{
					InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<global::System.String>.Value, "endsWith", new global::java.lang.Class[] {
								global::ikvm.@internal.ClassLiteral<global::System.String>.Value});
				}
				// Both comparison branches leave one boolean and jump past the exit blocks below,
				// so only the earlier branches reach those blocks.
				GoTo(methodVisitor, labelEndIf);
			}
			else
			{
				InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.lib.SubstringMatcher>.Value, isStarts == 0 ? "endsWith" : "startsWith", new global::java.lang.Class[] {
							global::ikvm.@internal.ClassLiteral<global::System.String>.Value, 
							global::ikvm.@internal.ClassLiteral<global::System.String>.Value});
				GoTo(methodVisitor, labelEndIf);
			}
			// returnTrue1 is reached with the second argument string on the stack, plus the
			// collator when it is not a codepoint collator. Both are popped before true is pushed.
			methodInfo.placeLabel(labelReturnTrue1);
			if (!(matcher is net.sf.saxon.expr.sort.CodepointCollator))
			{
				Pop(methodVisitor);
			}
			Pop(methodVisitor);
			GoTo(methodVisitor, labelReturnTrue);
			// returnFalse1 is reached with both strings, and possibly the collator, on the stack.
			// After popping them it falls through into returnFalse, which is also the target when
			// the first argument is empty.
			methodInfo.placeLabel(labelReturnFalse1);
			Pop(methodVisitor);
			if (!(matcher is net.sf.saxon.expr.sort.CodepointCollator))
			{
				Pop(methodVisitor);
			}
			Pop(methodVisitor);
			methodInfo.placeLabel(labelReturnFalse);
			Push(methodVisitor, false);
			GoTo(methodVisitor, labelEndIf);
			methodInfo.placeLabel(labelReturnTrue);
			Push(methodVisitor, true);
			// Every path arrives here with exactly one boolean on the stack.
			methodInfo.placeLabel(labelEndIf);
		}

		/// <summary>
		/// Emits a dup through a handle to Generator.dup, which is looked up on first use and
		/// cached in dupHandle. The other helpers below follow the same bind-and-cache pattern for
		/// their own Generator method.
		/// </summary>
		internal static void Dup(object obj)
		{
			if (dupHandle == null)
			{
				dupHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", GetCallerId());
			}
			dupHandle(obj);
		}

		/// <summary>
		/// Creates the caller token on first use and reuses it for every member lookup in this
		/// class.
		/// </summary>
		internal static global::ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdToken();
			}
			return callerId;
		}

		internal static void IfNull(object obj, object target)
		{
			if (ifNullHandle == null)
			{
				ifNullHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", GetCallerId());
			}
			ifNullHandle(obj, target);
		}

		internal static void InvokeInstanceMethod(object obj, global::java.lang.Class target, string name, global::java.lang.Class[] parms)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", GetCallerId());
			}
			invokeInstanceMethodHandle(obj, target, name, parms);
		}

		/// <summary>
		/// op is the branch opcode, passed unchanged to Generator.ifZCmp together with the target
		/// label.
		/// </summary>
		internal static void IfZCmp(object obj, int op, object target)
		{
			if (ifZCmpHandle == null)
			{
				ifZCmpHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", GetCallerId());
			}
			ifZCmpHandle(obj, op, target);
		}

		internal static void Swap(object obj)
		{
			if (swapHandle == null)
			{
				swapHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", GetCallerId());
			}
			swapHandle(obj);
		}

		/// <summary>
		/// Push is overloaded by argument type: this int form binds push with descriptor (I)V, and
		/// the bool form binds (Z)V, each to its own cached handle.
		/// </summary>
		internal static void Push(object obj, int target)
		{
			if (pushIntHandle == null)
			{
				pushIntHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", GetCallerId());
			}
			pushIntHandle(obj, target);
		}

		/// <summary>
		/// This goTo takes a LabelInfo, matching the descriptor that accepts LabelInfo rather than
		/// a raw label.
		/// </summary>
		internal static void GoTo(object obj, global::com.weldelia.ee.bytecode.util.LabelInfo target)
		{
			if (goToHandle == null)
			{
				goToHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", GetCallerId());
			}
			goToHandle(obj, target);
		}

		internal static void Pop(object obj)
		{
			if (popHandle == null)
			{
				popHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", GetCallerId());
			}
			popHandle(obj);
		}

		/// <summary>
		/// The boolean push has its own handle so that its descriptor does not clash with the int
		/// overload.
		/// </summary>
		internal static void Push(object obj, bool target)
		{
			if (pushBoolHandle == null)
			{
				pushBoolHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", GetCallerId());
			}
			pushBoolHandle(obj, target);
		}

		/// <summary>
		/// Each handle stays null until its helper first runs, and the stored handle is reused
		/// after that.
		/// </summary>
		internal static global::IKVM.Runtime.MHV<object> dupHandle;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		internal static global::IKVM.Runtime.MHV<object, object> ifNullHandle;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;
		internal static global::IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;
		internal static global::IKVM.Runtime.MHV<object> swapHandle;
		internal static global::IKVM.Runtime.MHV<object, int> pushIntHandle;
		internal static global::IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
		internal static global::IKVM.Runtime.MHV<object> popHandle;
		internal static global::IKVM.Runtime.MHV<object, bool> pushBoolHandle;

		/// <summary>
		/// Instances serve only as the caller identity passed to the member lookups.
		/// </summary>
		private sealed class CallerIdToken : global::ikvm.@internal.CallerID
		{
			internal CallerIdToken()
			{
			}
		}
	}
}
