/*
 * Emits bytecode that evaluates a call of the matches function to a boolean on the operand stack.
 * When the function has a static regular expression, the code pushes that regex and the input as a
 * CharSequence and calls containsMatch. Otherwise it emits a dynamic path that evaluates input,
 * pattern and optional flags when the code runs. On that path a null input is replaced by a
 * constant, a null pattern yields false, and the code otherwise calls evalMatches on the function
 * object. The emit helpers bind Generator methods on first use and cache the handles in static
 * fields.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162


namespace com.weldelia.ee.bytecode
{


	public class MatchesCompiler : ToBooleanCompiler
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(15)]
		public MatchesCompiler()
		{
		}

		/// <summary>
		/// The expression must be a SystemFunctionCall whose target is a Matches; both casts happen
		/// before anything is emitted. Argument 0 is the input and argument 1 is the pattern.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 170, 103, 108, 104, 104, 104, 136,
			104, 135, 110, 110, 110, 103, 103, 112,
			103, 114, 103, 107, 105, 103, 103, 114,
			103, 103, 103, 108, 109, 105, 112, 105,
			146, 151, 102, 127, 36, 105, 130, 104,
			113, 191, 12
		})]
		public override void compileToBoolean(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.SystemFunctionCall systemFunctionCall = (net.sf.saxon.expr.SystemFunctionCall)expression;
			net.sf.saxon.functions.Matches matches = (net.sf.saxon.functions.Matches)systemFunctionCall.getTargetFunction();
			net.sf.saxon.expr.Expression arg = systemFunctionCall.getArg(0);
			net.sf.saxon.expr.Expression arg1 = systemFunctionCall.getArg(1);
			object obj = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			// A null result selects the dynamic path; a non-null regex is pushed as a constant and
			// used directly.
			net.sf.saxon.regex.RegularExpression staticRegex = matches.getStaticRegex();
			if (null == staticRegex)
			{
				// endMatches joins the null-pattern exit and the normal call; notNull and notNull1
				// are the targets when the input and the pattern, respectively, are not null.
				com.weldelia.ee.bytecode.util.LabelInfo label = currentMethod.newLabel("endMatches");
				com.weldelia.ee.bytecode.util.LabelInfo label2 = currentMethod.newLabel("notNull");
				com.weldelia.ee.bytecode.util.LabelInfo label3 = currentMethod.newLabel("notNull1");
				// Pushes the Matches instance first, as the receiver of the evalMatches call
				// emitted at the end.
				ExpressionCompiler.allocateStatic(compiler, matches);
				compiler.compileToItem(arg);
				emitCheckClass(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value);
				// The dup keeps a copy for the null test, which consumes one. When the input is
				// null, the remaining copy is popped and the StringValue.lkk constant is pushed in
				// its place.
				emitDup(obj);
				emitIfNonNull(obj, label2.label());
				emitPop(obj);
				ExpressionCompiler.allocateStatic(compiler, net.sf.saxon.value.StringValue.lkk);
				currentMethod.placeLabel(label2);
				compiler.compileToItem(arg1);
				// Stack trace: before this step it holds receiver and input; after the dup it
				// holds receiver, input, pattern, pattern; the null test leaves receiver, input,
				// pattern. For a null pattern, the three pops empty it, false is pushed and
				// control jumps to the end, so both exits leave exactly one boolean.
				emitDup(obj);
				emitIfNonNull(obj, label3.label());
				emitPop(obj);
				emitPop(obj);
				emitPop(obj);
				emitPush(obj, false);
				emitGoTo(obj, label);
				currentMethod.placeLabel(label3);
				emitCheckClass(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value);
				// With two arguments an empty flags string is pushed; with three, the third
				// argument is compiled straight to a CharSequence in the OnEmpty.flq mode.
				if (matches.getArity() == 2)
				{
					emitPush(obj, "");
				}
				else
				{
					compiler.compileToPrimitive(systemFunctionCall.getArg(2), ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
				}
				// The context goes last, matching the AtomicValue, AtomicValue, CharSequence,
				// XPathContext parameter order of evalMatches.
				compiler.generateGetContext();
				emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.functions.Matches>.Value, "evalMatches", new java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value,
					ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value,
					ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value,
					ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value
				});
				// Both dynamic exits meet here, and the return keeps the static-regex code below
				// from also being emitted.
				currentMethod.placeLabel(label);
				return;
			}
			// The static regex is the receiver, and the input is compiled directly to a
			// CharSequence, so no null checks or labels are needed; empty input is left to the
			// OnEmpty.flq mode.
			ExpressionCompiler.allocateStatic(compiler, staticRegex);
			compiler.compileToPrimitive(arg, ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
			emitInvokeInstanceMethod(obj, ikvm.@internal.ClassLiteral<global::net.sf.saxon.regex.RegularExpression>.Value, "containsMatch", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value
			});
		}

		/// <summary>
		/// Each compiler class keeps its own handles and resolves them on first use.
		/// </summary>
		internal static global::IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;

		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerID;

		internal static void emitCheckClass(object _obj, java.lang.Class _class)
		{
			if (checkClassHandle == null)
			{
				checkClassHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
			}
			checkClassHandle.Invoke(_obj, _class);
		}

		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (callerID == null)
			{
				callerID = new CallerIDImpl();
			}
			return callerID;
		}

		internal static global::IKVM.Runtime.MHV<object> dupHandle;

		internal static void emitDup(object _obj)
		{
			if (dupHandle == null)
			{
				dupHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			dupHandle.Invoke(_obj);
		}

		internal static global::IKVM.Runtime.MHV<object, object> ifNonNullHandle;

		/// <summary>
		/// Takes the ASM Label from LabelInfo.label(), whereas emitGoTo takes the LabelInfo itself.
		/// </summary>
		internal static void emitIfNonNull(object _obj, object _object)
		{
			if (ifNonNullHandle == null)
			{
				ifNonNullHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifNonNullHandle.Invoke(_obj, _object);
		}

		internal static global::IKVM.Runtime.MHV<object> popHandle;

		/// <summary>
		/// Used four times on the dynamic path: once to discard a null input, and three times to
		/// clear the stack for a null pattern.
		/// </summary>
		internal static void emitPop(object _obj)
		{
			if (popHandle == null)
			{
				popHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
			}
			popHandle.Invoke(_obj);
		}

		internal static global::IKVM.Runtime.MHV<object, bool> pushBooleanHandle;

		/// <summary>
		/// The boolean and string overloads keep separate handles because they bind different push
		/// overloads, (Z)V and (Ljava.lang.String;)V.
		/// </summary>
		internal static void emitPush(object _obj, bool _boolean)
		{
			if (pushBooleanHandle == null)
			{
				pushBooleanHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerID());
			}
			pushBooleanHandle.Invoke(_obj, _boolean);
		}

		internal static global::IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;

		internal static void emitGoTo(object _obj, com.weldelia.ee.bytecode.util.LabelInfo _labelInfo)
		{
			if (goToHandle == null)
			{
				goToHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			goToHandle.Invoke(_obj, _labelInfo);
		}

		internal static global::IKVM.Runtime.MHV<object, string> pushStringHandle;

		/// <summary>
		/// Used only for the empty flags string when the call has two arguments.
		/// </summary>
		internal static void emitPush(object _obj, string _string)
		{
			if (pushStringHandle == null)
			{
				pushStringHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", getCallerID());
			}
			pushStringHandle.Invoke(_obj, _string);
		}

		internal static global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;

		/// <summary>
		/// Used for both evalMatches and containsMatch; the array of parameter classes selects the
		/// overload.
		/// </summary>
		internal static void emitInvokeInstanceMethod(object _obj, java.lang.Class _class, string _string, java.lang.Class[] _classArray)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle.Invoke(_obj, _class, _string, _classArray);
		}

		/// <summary>
		/// Empty subclass that gives this class its own CallerID instance.
		/// </summary>
		private sealed class CallerIDImpl : ikvm.@internal.CallerID
		{
			internal CallerIDImpl()
			{
			}
		}
	}

}
