/*
 * Emits code for numeric calls whose target function is Floor, Ceiling, Round, RoundHalfToEven or
 * Abs. In each case the first argument is compiled to one item, and a null operand yields null.
 * The operand is stored in a temporary local, and the matching NumericValue method is called on
 * it. Round and RoundHalfToEven also compile an optional precision argument and narrow it to int,
 * and RoundHalfToEven can add runtime range checks on that precision. The static helpers bind
 * Generator methods, or ASM Type fields, on first use and cache each handle in a static field that
 * shares one caller identity.
 */
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;

using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode
{
	public class RoundingCompiler : ToItemCompiler
	{
		/// <summary>
		/// Each handle field is set on first use by the helper of the same name and reused
		/// afterwards. pushIntHandle and pushLongHandle serve the two push overloads.
		/// </summary>
		internal static MHV<object, java.lang.Class> checkClassHandle;
		[SpecialName]
		private static ikvm.@internal.CallerID callerId;
		internal static MHV<object> dupHandle;
		internal static MHV<object, object> ifNonNullHandle;
		internal static MHV<object> popHandle;
		internal static MHV<object> pushNullHandle;
		internal static MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
		internal static MHV<object, int> storeLocalHandle;
		internal static MHV<object, int> loadLocalHandle;
		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		/// <summary>
		/// These two handles read the ASM Type fields, so they are MH handles that return a value.
		/// The MHV handles are for Generator methods that return nothing.
		/// </summary>
		internal static MH<object> longTypeHandle;
		internal static MH<object> intTypeHandle;
		internal static MHV<object, object, object> castHandle;
		internal static MHV<object, int> pushIntHandle;
		internal static MHV<object, long> pushLongHandle;
		internal static MHV<object, int, object> ifZCmpHandle;

		/// <summary>
		/// Appends the code for one SystemFunctionCall. The labels roundNotNull and endRound are
		/// created up front because the null path and the overflow path both jump to endRound.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			164,
			103,
			103,
			103,
			103,
			109,
			109,
			109,
			111,
			102,
			113,
			102,
			102,
			140,
			104,
			111,
			109,
			108,
			104,
			108,
			127,
			8,
			104,
			108,
			127,
			8,
			139,
			108,
			108,
			109,
			111,
			127,
			3,
			154,
			139,
			159,
			16,
			107,
			108,
			99,
			108,
			109,
			111,
			110,
			121,
			109,
			102,
			112,
			127,
			11,
			122,
			102,
			108,
			136,
			121,
			109,
			109,
			102,
			112,
			127,
			11,
			122,
			102,
			111,
			108,
			136,
			127,
			3,
			120,
			98,
			139,
			100,
			136,
			127,
			11,
			106,
			108,
			159,
			5,
			144,
			136,
			138
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.weldelia.ee.bytecode.util.CannotCompileException"
		})]
		public override void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, Expression expression)
		{
			SystemFunctionCall systemFunctionCall = (SystemFunctionCall)expression;
			SystemFunction targetFunction = systemFunctionCall.getTargetFunction();
			object currentGenerator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo = currentMethod.newLabel("roundNotNull");
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo2 = currentMethod.newLabel("endRound");
			compiler.compileToItem(systemFunctionCall.getArg(0));
			// The first argument is compiled to a single item and cast to AtomicValue before the
			// null test.
			RoundingCompiler.checkClass(currentGenerator, ikvm.@internal.ClassLiteral<AtomicValue>.Value);
			// dup lets ifNonNull use up a copy. If the item is null, the remaining original is
			// popped, null is pushed and control jumps to endRound, so an empty operand gives a
			// null result.
			RoundingCompiler.dup(currentGenerator);
			RoundingCompiler.ifNonNull(currentGenerator, labelInfo.label());
			RoundingCompiler.pop(currentGenerator);
			RoundingCompiler.pushNull(currentGenerator);
			RoundingCompiler.goTo(currentGenerator, labelInfo2);
			currentMethod.placeLabel(labelInfo);
			RoundingCompiler.checkClass(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value);
			// The non-null operand is cast to NumericValue and popped into a newly allocated
			// local. Whichever branch below applies reloads it from there.
			int num = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<NumericValue>.Value);
			RoundingCompiler.storeLocal(currentGenerator, num);
			// Only one branch below runs. It loads the saved operand and emits one NumericValue
			// method call on it, and floor and ceiling take no further argument.
			if (targetFunction is Floor)
			{
				RoundingCompiler.loadLocal(currentGenerator, num);
				RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "floor", new java.lang.Class[0]);
			}
			else if (targetFunction is Ceiling)
			{
				RoundingCompiler.loadLocal(currentGenerator, num);
				RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "ceiling", new java.lang.Class[0]);
			}
			else if (targetFunction is Round)
			{
				RoundingCompiler.loadLocal(currentGenerator, num);
				// Arity is read from the target function, not from the call's arguments. With
				// arity 2 the precision argument is compiled, cast to NumericValue, converted with
				// longValue and cast from long to int.
				if (targetFunction.getArity() == 2)
				{
					compiler.compileToItem(systemFunctionCall.getArg(1));
					RoundingCompiler.checkClass(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value);
					RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "longValue", new java.lang.Class[0]);
					RoundingCompiler.cast(currentGenerator, RoundingCompiler.longType(), RoundingCompiler.intType());
				}
				else
				{
					// With a single argument the precision pushed for round is the int 0.
					RoundingCompiler.push(currentGenerator, 0);
				}
				RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "round", new java.lang.Class[]
				{
					java.lang.Integer.TYPE
				});
			}
			else if (targetFunction is RoundHalfToEven)
			{
				RoundingCompiler.loadLocal(currentGenerator, num);
				// labelInfo3 (doRounding) stays null unless the lower range check below is
				// emitted. It is placed just before the roundHalfToEven call only in that case.
				com.weldelia.ee.bytecode.util.LabelInfo labelInfo3 = null;
				if (targetFunction.getArity() == 2)
				{
					compiler.compileToItem(systemFunctionCall.getArg(1));
					RoundingCompiler.checkClass(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value);
					// Static integer bounds of the precision argument decide whether runtime range
					// checks are emitted at all.
					IntegerValue[] integerBounds = systemFunctionCall.getArg(1).getIntegerBounds();
					// The upper check is emitted when there are no bounds or when element 0 of the
					// bounds is above 2147483647. When the bounds are null, both this check and
					// the lower one are emitted.
					if (integerBounds == null || integerBounds[0].compareTo(2147483647L) > 0)
					{
						com.weldelia.ee.bytecode.util.LabelInfo labelInfo4 = currentMethod.newLabel("notTooBig");
						// The precision is duplicated and compared with 2147483647L through
						// NumericValue.compareTo(long). ifZCmp in mode 158 on the result jumps to
						// notTooBig.
						RoundingCompiler.dup(currentGenerator);
						RoundingCompiler.push(currentGenerator, 2147483647L);
						RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "compareTo", new java.lang.Class[]
						{
							java.lang.Long.TYPE
						});
						RoundingCompiler.ifZCmp(currentGenerator, 158, labelInfo4.label());
						// If that branch is not taken, the precision is popped and control jumps
						// to endRound. The result is then the loaded operand itself, unrounded,
						// and the stack still holds one item, as the other paths do.
						RoundingCompiler.pop(currentGenerator);
						RoundingCompiler.goTo(currentGenerator, labelInfo2);
						currentMethod.placeLabel(labelInfo4);
					}
					// The lower check is emitted when there are no bounds or when element 0 of the
					// bounds is below -2147483648.
					if (integerBounds == null || integerBounds[0].compareTo(-2147483648L) < 0)
					{
						com.weldelia.ee.bytecode.util.LabelInfo labelInfo5 = currentMethod.newLabel("notTooBig");
						labelInfo3 = currentMethod.newLabel("doRounding");
						// The precision is compared with -2147483648L, and ifZCmp in mode 156
						// jumps to the second notTooBig label. If that branch is not taken, the
						// precision is replaced by int.MinValue and control jumps straight to
						// doRounding, skipping longValue.
						RoundingCompiler.dup(currentGenerator);
						RoundingCompiler.push(currentGenerator, -2147483648L);
						RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "compareTo", new java.lang.Class[]
						{
							java.lang.Long.TYPE
						});
						RoundingCompiler.ifZCmp(currentGenerator, 156, labelInfo5.label());
						RoundingCompiler.pop(currentGenerator);
						RoundingCompiler.push(currentGenerator, int.MinValue);
						RoundingCompiler.goTo(currentGenerator, labelInfo3);
						currentMethod.placeLabel(labelInfo5);
					}
					// On the path that passes both checks, the precision is converted with
					// longValue and cast from long to int, and only then is roundHalfToEven
					// called.
					RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "longValue", new java.lang.Class[0]);
					RoundingCompiler.cast(currentGenerator, RoundingCompiler.longType(), RoundingCompiler.intType());
				}
				else
				{
					RoundingCompiler.push(currentGenerator, 0);
				}
				if (labelInfo3 != null)
				{
					currentMethod.placeLabel(labelInfo3);
				}
				RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "roundHalfToEven", new java.lang.Class[]
				{
					java.lang.Integer.TYPE
				});
			}
			else
			{
				// Any other target function makes compilation fail with
				// UnsupportedOperationException.
				if (!(targetFunction is Abs))
				{
					throw new java.lang.UnsupportedOperationException("Unknown rounding function");
				}
				RoundingCompiler.loadLocal(currentGenerator, num);
				RoundingCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "abs", new java.lang.Class[0]);
			}
			// endRound is shared by the null path, the too-large-precision path and the normal
			// path, and each arrives with one item on the stack.
			currentMethod.placeLabel(labelInfo2);
			// The local is released only after every instruction that loads it has been emitted.
			currentMethod.releaseLocal(num);
		}
		
		internal static void checkClass(object o0, java.lang.Class o1)
		{
			if (RoundingCompiler.checkClassHandle == null)
			{
				RoundingCompiler.checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.checkClassHandle.Invoke(o0, o1);
		}
		
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (RoundingCompiler.callerId == null)
			{
				RoundingCompiler.callerId = new RoundingCompiler.CallerIdentity();
			}
			return RoundingCompiler.callerId;
		}
		
		internal static void dup(object o0)
		{
			if (RoundingCompiler.dupHandle == null)
			{
				RoundingCompiler.dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.dupHandle.Invoke(o0);
		}
		
		internal static void ifNonNull(object o0, object o1)
		{
			if (RoundingCompiler.ifNonNullHandle == null)
			{
				RoundingCompiler.ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.ifNonNullHandle.Invoke(o0, o1);
		}
		
		internal static void pop(object o0)
		{
			if (RoundingCompiler.popHandle == null)
			{
				RoundingCompiler.popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.popHandle.Invoke(o0);
		}
		
		internal static void pushNull(object o0)
		{
			if (RoundingCompiler.pushNullHandle == null)
			{
				RoundingCompiler.pushNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.pushNullHandle.Invoke(o0);
		}
		
		internal static void goTo(object o0, com.weldelia.ee.bytecode.util.LabelInfo o1)
		{
			if (RoundingCompiler.goToHandle == null)
			{
				RoundingCompiler.goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.goToHandle.Invoke(o0, o1);
		}
		
		internal static void storeLocal(object o0, int o1)
		{
			if (RoundingCompiler.storeLocalHandle == null)
			{
				RoundingCompiler.storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.storeLocalHandle.Invoke(o0, o1);
		}
		
		internal static void loadLocal(object o0, int o1)
		{
			if (RoundingCompiler.loadLocalHandle == null)
			{
				RoundingCompiler.loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.loadLocalHandle.Invoke(o0, o1);
		}
		
		internal static void invokeInstanceMethod(object o0, java.lang.Class o1, string o2, java.lang.Class[] o3)
		{
			if (RoundingCompiler.invokeInstanceMethodHandle == null)
			{
				RoundingCompiler.invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.invokeInstanceMethodHandle.Invoke(o0, o1, o2, o3);
		}
		
		/// <summary>
		/// Reads the static LONG_TYPE field of org.objectweb.asm.Type through a cached handle.
		/// Together with intType it gives the source and target types passed to cast.
		/// </summary>
		internal static object longType()
		{
			if (RoundingCompiler.longTypeHandle == null)
			{
				RoundingCompiler.longTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object>>(2, "org.objectweb.asm.Type", "LONG_TYPE", "Lorg.objectweb.asm.Type;", RoundingCompiler.getCallerID());
			}
			return RoundingCompiler.longTypeHandle.Invoke();
		}
		
		internal static object intType()
		{
			if (RoundingCompiler.intTypeHandle == null)
			{
				RoundingCompiler.intTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", RoundingCompiler.getCallerID());
			}
			return RoundingCompiler.intTypeHandle.Invoke();
		}
		
		/// <summary>
		/// Forwards to Generator.cast with two ASM Type values, and is used here only to cast from
		/// long to int.
		/// </summary>
		internal static void cast(object o0, object o1, object o2)
		{
			if (RoundingCompiler.castHandle == null)
			{
				RoundingCompiler.castHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "cast", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.Type;)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.castHandle.Invoke(o0, o1, o2);
		}
		
		internal static void push(object o0, int o1)
		{
			if (RoundingCompiler.pushIntHandle == null)
			{
				RoundingCompiler.pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.pushIntHandle.Invoke(o0, o1);
		}
		
		/// <summary>
		/// This long overload binds Generator.push with descriptor (J)V and pushes the 2147483647L
		/// and -2147483648L constants. push(0) and push(int.MinValue) use the int overload.
		/// </summary>
		internal static void push(object o0, long o1)
		{
			if (RoundingCompiler.pushLongHandle == null)
			{
				RoundingCompiler.pushLongHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, long>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(J)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.pushLongHandle.Invoke(o0, o1);
		}
		
		/// <summary>
		/// Binds Generator.ifZCmp, which takes a mode and the ASM Label from labelInfo.label(), not
		/// the LabelInfo itself.
		/// </summary>
		internal static void ifZCmp(object o0, int o1, object o2)
		{
			if (RoundingCompiler.ifZCmpHandle == null)
			{
				RoundingCompiler.ifZCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", RoundingCompiler.getCallerID());
			}
			RoundingCompiler.ifZCmpHandle.Invoke(o0, o1, o2);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RoundingCompiler()
		{
		}
		
		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			
			internal CallerIdentity()
			{
			}
		}
	}
}
