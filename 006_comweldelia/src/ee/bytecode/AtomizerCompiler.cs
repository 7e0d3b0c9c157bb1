/*
 * Emits code that atomizes an expression's value in one of three forms: a single atomic item, a
 * String or CharSequence, or an atomizing iterator. Each entry point first compiles the base
 * expression through the CompilerService, which leaves its value on the generated method's stack,
 * and then emits calls that act on that value. Generator operations are reached through static
 * helpers. Each helper looks up a dynamic handle on its first call and caches it in a static
 * field, and all of these lookups share one lazily created caller identity. Every label comes from
 * the current GeneratedMethodInfo and is placed after the branch that targets it.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.value;
using com.weldelia.ee.bytecode.util;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Compiles Atomizer expressions, and hands any string request that it does not specialise back
	/// to the base compiler.
	/// </summary>
	public class AtomizerCompiler : ToIteratorCompiler
	{
		[LineNumberTable(17)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AtomizerCompiler()
		{
		}

		/// <summary>
		/// Leaves one atomic item on the stack by emitting atomize() and then head() on the base
		/// item. When the expression may be empty, a null item skips both calls and stays on the
		/// stack as the result.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 173, 103, 108, 103, 103, 107, 140, 199, 141, 
			109, 132, 102, 241, 69, 127, 3, 127, 3, 106
		})]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Atomizer atomizer = (Atomizer)expression;
			Expression expression2 = ((Atomizer)expression).getBaseExpression();
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "AtomizerCompiler-Item");
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			compiler.compileToItem(expression2);
			// For example, if the cardinality allows zero items, a base value that yields nothing
			// arrives here as null and needs the guard below.
			bool flag = Cardinality.allowsZero(atomizer.getCardinality());
			LabelInfo labelInfo = currentMethod.newLabel("endAtomizer");
			if (flag)
			{
				// The item is duplicated so that ifNull consumes the copy and the original is
				// still on the stack for atomize() or as the null result.
				AtomizerCompiler.dup(currentGenerator);
				object obj = currentGenerator;
				object value = labelInfo.label();
				AtomizerCompiler.ifNull(obj, value);
			}
			// If the item is not null, atomize() turns it into an AtomicSequence, and head() takes
			// its first value.
			AtomizerCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Item>.Value, "atomize", new java.lang.Class[0]);
			AtomizerCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<AtomicSequence>.Value, "head", new java.lang.Class[0]);
			currentMethod.placeLabel(labelInfo);
		}

		/// <summary>
		/// The specialised path applies only when the request is for String or CharSequence and the
		/// atomizer is untyped. In that case the item's string value is read directly instead of
		/// atomizing it. Every other combination goes to base.compileToPrimitive.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			10, 127, 4, 103, 108, 103, 103, 107, 140, 141, 
			135, 99, 100, 109, 102, 113, 109, 115, 168, 127, 
			3, 104, 191, 3, 100, 168, 98, 141
		})]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
		{
			if (ikvm.@internal.ClassLiteral<java.lang.String>.Value == requiredClass || ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value == requiredClass)
			{
				if (((Atomizer)expression).isUntyped())
				{
					Atomizer atomizer = (Atomizer)expression;
					Expression expression2 = ((Atomizer)expression).getBaseExpression();
					object currentGenerator = compiler.getCurrentGenerator();
					GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
					ExpressionCompiler.visitAnnotation(compiler, "AtomizerCompiler-String");
					ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
					bool flag = Cardinality.allowsZero(atomizer.getCardinality());
					compiler.compileToItem(expression2);
					LabelInfo labelInfo = null;
					// If empty is possible, a non-null item jumps to ACstrNotNull. A null item
					// falls through to handleEmptyStringResult, which acts according to onEmpty
					// and is given the itemToStringExit label.
					if (flag)
					{
						LabelInfo labelInfo2 = currentMethod.newLabel("ACstrNotNull");
						AtomizerCompiler.dup(currentGenerator);
						object obj = currentGenerator;
						object value = labelInfo2.label();
						AtomizerCompiler.ifNonNull(obj, value);
						labelInfo = currentMethod.newLabel("itemToStringExit");
						ExpressionCompiler.handleEmptyStringResult(onEmpty, currentGenerator, currentMethod, labelInfo);
						// ACstrNotNull is placed here, so only non-null items reach
						// getStringValueCS.
						currentMethod.placeLabel(labelInfo2);
					}
					AtomizerCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Item>.Value, "getStringValueCS", new java.lang.Class[0]);
					// A CharSequence request keeps the CharSequence result, and only a String
					// request adds the toString call.
					if (ikvm.@internal.ClassLiteral<java.lang.String>.Value == requiredClass)
					{
						AtomizerCompiler.invokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<java.lang.Object>.Value, "toString", new java.lang.Class[0]);
					}
					// The exit label exists only when the empty check was emitted, and it is
					// placed after the conversion so the empty-result path skips it.
					if (labelInfo != null)
					{
						currentMethod.placeLabel(labelInfo);
					}
					return;
				}
			}
			base.compileToPrimitive(compiler, expression, requiredClass, onEmpty);
		}

		/// <summary>
		/// Compiles the base expression as a SequenceIterator and wraps it by calling the static
		/// Atomizer.getAtomizingIterator(SequenceIterator, boolean).
		/// </summary>
		[LineNumberTable(new byte[]
		{
			59, 108, 103, 108, 103, 107, 140, 103, 124, 159, 
			19
		})]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			Expression expression2 = ((Atomizer)expression).getBaseExpression();
			object currentGenerator = compiler.getCurrentGenerator();
			compiler.getConfiguration().getTypeHierarchy();
			compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "AtomizerCompiler-Itr");
			bool flag = ((Atomizer)expression).isUntyped();
			compiler.compileToIterator(expression2);
			// The boolean is true only when the atomizer is untyped and the base expression's item
			// type is a NodeTest. In every other case false is pushed.
			AtomizerCompiler.push(currentGenerator, flag && expression2.getItemType() is NodeTest);
			AtomizerCompiler.invokeStaticMethod(currentGenerator, ikvm.@internal.ClassLiteral<Atomizer>.Value, "getAtomizingIterator", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<SequenceIterator>.Value,
				java.lang.Boolean.TYPE
			});
		}

		/// <summary>
		/// Creates the caller identity on its first call and returns the same instance afterwards.
		/// Every handle lookup below passes it.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (AtomizerCompiler.callerId == null)
			{
				AtomizerCompiler.callerId = new AtomizerCompiler.CallerIdImpl();
			}
			return AtomizerCompiler.callerId;
		}

		/// <summary>
		/// Each helper below follows the same pattern: a null cached handle triggers a lookup by
		/// Generator class name, method name and descriptor, and the handle is then invoked with
		/// the generator as its first argument.
		/// </summary>
		internal static void dup(object o)
		{
			if (AtomizerCompiler.dupHandle == null)
			{
				AtomizerCompiler.dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", AtomizerCompiler.getCallerID());
			}
			AtomizerCompiler.dupHandle.Invoke(o);
		}

		/// <summary>
		/// Emits a branch to the given label when the top of the stack is null, and the branch
		/// consumes that value.
		/// </summary>
		internal static void ifNull(object o, object dyn)
		{
			if (AtomizerCompiler.ifNullHandle == null)
			{
				AtomizerCompiler.ifNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", AtomizerCompiler.getCallerID());
			}
			AtomizerCompiler.ifNullHandle.Invoke(o, dyn);
		}

		internal static void invokeInstanceMethod(object o, java.lang.Class class0, string text, java.lang.Class[] classes)
		{
			if (AtomizerCompiler.invokeInstanceMethodHandle == null)
			{
				AtomizerCompiler.invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", AtomizerCompiler.getCallerID());
			}
			AtomizerCompiler.invokeInstanceMethodHandle.Invoke(o, class0, text, classes);
		}

		/// <summary>
		/// Emits a branch to the given label when the top of the stack is not null, and the branch
		/// consumes that value.
		/// </summary>
		internal static void ifNonNull(object o, object dyn)
		{
			if (AtomizerCompiler.ifNonNullHandle == null)
			{
				AtomizerCompiler.ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", AtomizerCompiler.getCallerID());
			}
			AtomizerCompiler.ifNonNullHandle.Invoke(o, dyn);
		}

		/// <summary>
		/// Emits a push of a boolean constant, which is used as the second argument of
		/// getAtomizingIterator.
		/// </summary>
		internal static void push(object o, bool flag)
		{
			if (AtomizerCompiler.pushHandle == null)
			{
				AtomizerCompiler.pushHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", AtomizerCompiler.getCallerID());
			}
			AtomizerCompiler.pushHandle.Invoke(o, flag);
		}

		/// <summary>
		/// Emits a static call that is selected by owner class, method name and parameter types.
		/// </summary>
		internal static void invokeStaticMethod(object o, java.lang.Class class0, string text, java.lang.Class[] classes)
		{
			if (AtomizerCompiler.invokeStaticMethodHandle == null)
			{
				AtomizerCompiler.invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", AtomizerCompiler.getCallerID());
			}
			AtomizerCompiler.invokeStaticMethodHandle.Invoke(o, class0, text, classes);
		}

		/// <summary>
		/// The handle fields stay null until the matching helper is first called, and are reused
		/// after that.
		/// </summary>
		internal static MHV<object> dupHandle;

		[SpecialName]
		private static ikvm.@internal.CallerID callerId;

		internal static MHV<object, object> ifNullHandle;

		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;

		internal static MHV<object, object> ifNonNullHandle;

		internal static MHV<object, bool> pushHandle;

		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;

		/// <summary>
		/// Instances serve only as the caller identity object that getCallerID hands out.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
