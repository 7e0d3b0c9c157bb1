/*
 * Emits bytecode for a cast from double to boolean. compileToPrimitive compiles the base
 * expression as a double and turns it into a JVM boolean by comparing it with 0.0 and testing for
 * NaN, with NaN giving false. compileToItem reuses that code and wraps the boolean with
 * BooleanValue.get. When the cast allows empty input, it routes the empty case to a label that
 * yields null. As in the generic converter, the static helpers bind Generator methods lazily and
 * cache their handles.
 */
using System;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.type;
using net.sf.saxon.value;
using IKVM.Attributes;
using IKVM.Runtime;
using System.Runtime.CompilerServices;
using ikvm.@internal;
namespace com.weldelia.ee.bytecode.converter
{
	public class DoubleToBooleanCompiler : global::com.weldelia.ee.bytecode.converter.ConverterCompiler
	{
		/// <summary>
		/// Leaves a boolean on the stack. The empty case is handled by onEmpty while the base
		/// expression is compiled. If the cast permits empty input, onEmpty must be an
		/// UnwindAndJump, or IllegalArgumentException is thrown before the base expression is
		/// compiled.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" }), LineNumberTable(new byte[] 
		{
			159, 189, 103, 103, 103, 103, 103, 103, 108, 108, 
			109, 107, 109, 139, 110, 109, 109, 109, 102, 111, 
			127, 4, 134, 107, 108, 104, 127, 11, 140, 107, 
			108, 104, 107, 106
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToPrimitive(CompilerService compiler, global::net.sf.saxon.expr.Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
		{
			CastExpression castExpr = (CastExpression)expression;
			net.sf.saxon.expr.Expression baseExpression = castExpr.getBaseExpression();
			castExpr.getTargetType();
			castExpr.getConverter();
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			compiler.getConfiguration().getTypeHierarchy();
			AtomicType inputType = (AtomicType)baseExpression.getItemType();
			bool allowsEmpty = net.sf.saxon.value.Cardinality.allowsZero(castExpr.getCardinality());
			ExpressionCompiler.visitAnnotation(compiler, "DoubleToBooleanConverter-Primitive");
			if (allowsEmpty && !(onEmpty is OnEmpty.UnwindAndJump))
			{
				throw new global::java.lang.IllegalArgumentException();
			}
			// After this call the double value is on the stack, and any empty input has already
			// been diverted by onEmpty.
			compiler.compileToPrimitive(baseExpression, global::java.lang.Double.TYPE, onEmpty);
			LabelInfo checkForNaN = currentMethod.newLabel("checkForNaN");
			LabelInfo isTrue = currentMethod.newLabel("isTrue_cast");
			LabelInfo castEnd = currentMethod.newLabel("castEnd");
			// The two-slot double is duplicated so that the comparison with 0.0 consumes one copy
			// and the other survives for the NaN test.
			dup2(currentGenerator);
			push(currentGenerator, 0.0);
			// Depending on the comparison, control either goes to checkForNaN with the double
			// still on the stack, or falls through, where pop2 discards the double and false
			// becomes the result.
			ifCmp(currentGenerator, doubleType(), 154, checkForNaN.label());
			pop2(currentGenerator);
			push(currentGenerator, false);
			goTo(currentGenerator, castEnd);
			currentMethod.placeLabel(checkForNaN);
			// isNaN consumes the remaining double. For NaN it returns true, so ifFalse does not
			// jump and false is pushed; for a value such as 2.5 it returns false and control jumps
			// to isTrue.
			invokeStaticMethod(currentGenerator, global::ikvm.@internal.ClassLiteral<global::java.lang.Double>.Value, "isNaN", new global::java.lang.Class[] { global::java.lang.Double.TYPE });
			ifFalse(currentGenerator, isTrue);
			push(currentGenerator, false);
			goTo(currentGenerator, castEnd);
			currentMethod.placeLabel(isTrue);
			push(currentGenerator, true);
			// All three paths end here with exactly one boolean on the stack.
			currentMethod.placeLabel(castEnd);
		}

		/// <summary>
		/// Leaves a BooleanValue on the stack, or null when the cast allows empty input and the
		/// base expression is empty.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" }), LineNumberTable(new byte[] 
		{
			159, 162, 103, 103, 103, 103, 103, 103, 108, 108, 
			109, 107, 103, 109, 109, 116, 127, 11, 108, 104, 
			102, 104, 98, 114, 159, 11
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToItem(CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			CastExpression castExpr = (CastExpression)expression;
			net.sf.saxon.expr.Expression baseExpression = castExpr.getBaseExpression();
			castExpr.getTargetType();
			castExpr.getConverter();
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			compiler.getConfiguration().getTypeHierarchy();
			AtomicType inputType = (AtomicType)baseExpression.getItemType();
			bool allowsEmpty = net.sf.saxon.value.Cardinality.allowsZero(castExpr.getCardinality());
			ExpressionCompiler.visitAnnotation(compiler, "DoubleToBooleanConverter-Item");
			// When empty input is allowed, UnwindAndJump sends the empty case to returnEmpty,
			// which satisfies the check in compileToPrimitive. The success path wraps the boolean
			// and jumps past the null push.
			if (allowsEmpty)
			{
				LabelInfo returnEmpty = currentMethod.newLabel("returnEmpty");
				LabelInfo end = currentMethod.newLabel("end");
				compileToPrimitive(compiler, expression, global::java.lang.Float.TYPE, new OnEmpty.UnwindAndJump(returnEmpty));
				invokeStaticMethod(currentGenerator, global::ikvm.@internal.ClassLiteral<BooleanValue>.Value, "get", new global::java.lang.Class[] { global::java.lang.Boolean.TYPE });
				goTo(currentGenerator, end);
				currentMethod.placeLabel(returnEmpty);
				pushNull(currentGenerator);
				currentMethod.placeLabel(end);
			}
			else
			{
				// When the base cannot be empty, OnEmpty.UNREACHABLE is passed and no merge labels
				// are needed.
				compileToPrimitive(compiler, expression, global::java.lang.Float.TYPE, OnEmpty.UNREACHABLE);
				invokeStaticMethod(currentGenerator, global::ikvm.@internal.ClassLiteral<BooleanValue>.Value, "get", new global::java.lang.Class[] { global::java.lang.Boolean.TYPE });
			}
		}

		/// <summary>
		/// These are cached handles, each filled on the first call to its helper and reused after
		/// that; callerIdentity is the single CallerID passed to every lookup.
		/// </summary>
		internal static MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeStaticMethodHandle;
		[SpecialName]
		private static CallerID callerIdentity;
		internal static MHV<object, LabelInfo> goToHandle;
		internal static MHV<object> pushNullHandle;
		internal static MHV<object> dup2Handle;
		internal static MHV<object, double> pushDoubleHandle;
		internal static MH<object> doubleTypeHandle;
		internal static MHV<object, object, int, object> ifCmpHandle;
		internal static MHV<object> pop2Handle;
		internal static MHV<object, bool> pushBooleanHandle;
		internal static MHV<object, LabelInfo> ifFalseHandle;

		internal static void invokeStaticMethod(object generator, global::java.lang.Class clazz, string methodName, global::java.lang.Class[] argumentTypes)
		{
			if (invokeStaticMethodHandle == null)
			{
				invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", callerID());
			}
			invokeStaticMethodHandle.Invoke(generator, clazz, methodName, argumentTypes);
		}

		internal static CallerID callerID()
		{
			if (callerIdentity == null)
			{
				callerIdentity = new DoubleToBooleanCompilerCallerID();
			}
			return callerIdentity;
		}

		internal static void goTo(object generator, LabelInfo label)
		{
			if (goToHandle == null)
			{
				goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", callerID());
			}
			goToHandle.Invoke(generator, label);
		}

		internal static void pushNull(object generator)
		{
			if (pushNullHandle == null)
			{
				pushNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", callerID());
			}
			pushNullHandle.Invoke(generator);
		}

		internal static void dup2(object generator)
		{
			if (dup2Handle == null)
			{
				dup2Handle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup2", "()V", callerID());
			}
			dup2Handle.Invoke(generator);
		}

		/// <summary>
		/// push is overloaded. The double and boolean versions bind different Generator overloads
		/// by descriptor, so each needs its own cached handle.
		/// </summary>
		internal static void push(object generator, double value)
		{
			if (pushDoubleHandle == null)
			{
				pushDoubleHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, double>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(D)V", callerID());
			}
			pushDoubleHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Unlike the other helpers, this one reads the static field DOUBLE_TYPE of the ASM Type
		/// class and returns it as the operand type for ifCmp.
		/// </summary>
		internal static object doubleType()
		{
			if (doubleTypeHandle == null)
			{
				doubleTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object>>(2, "org.objectweb.asm.Type", "DOUBLE_TYPE", "Lorg.objectweb.asm.Type;", callerID());
			}
			return doubleTypeHandle.Invoke();
		}

		/// <summary>
		/// mode is passed unchanged to Generator.ifCmp, together with the operand type and the
		/// branch target.
		/// </summary>
		internal static void ifCmp(object generator, object type, int mode, object label)
		{
			if (ifCmpHandle == null)
			{
				ifCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifCmp", "(Lorg.objectweb.asm.Type;ILorg.objectweb.asm.Label;)V", callerID());
			}
			ifCmpHandle.Invoke(generator, type, mode, label);
		}

		internal static void pop2(object generator)
		{
			if (pop2Handle == null)
			{
				pop2Handle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop2", "()V", callerID());
			}
			pop2Handle.Invoke(generator);
		}

		internal static void push(object generator, bool value)
		{
			if (pushBooleanHandle == null)
			{
				pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", callerID());
			}
			pushBooleanHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Binds Generator.ifFalse, which takes a LabelInfo, unlike ifCmp, which takes a raw ASM
		/// Label.
		/// </summary>
		internal static void ifFalse(object generator, LabelInfo label)
		{
			if (ifFalseHandle == null)
			{
				ifFalseHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", callerID());
			}
			ifFalseHandle.Invoke(generator, label);
		}

		[LineNumberTable(17), MethodImpl(MethodImplOptions.NoInlining)]
		public DoubleToBooleanCompiler()
			: base()
		{
		}

		/// <summary>
		/// A marker whose single instance identifies this class to the member lookups.
		/// </summary>
		private sealed class DoubleToBooleanCompilerCallerID : CallerID
		{
			internal DoubleToBooleanCompilerCallerID()
			{
			}
		}
	}
}
