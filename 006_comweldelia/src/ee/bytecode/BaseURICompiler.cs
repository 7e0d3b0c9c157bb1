/*
 * Compiles a base-URI function call so that the generated code leaves either an AnyURIValue or
 * null on the stack. It first compiles argument 0 as an item, casts it to NodeInfo, and calls
 * getBaseURI. If either the node or its base URI is null, control jumps to a shared label that
 * replaces it with null. Each bytecode instruction is emitted through a static helper that lazily
 * binds and caches a Generator method.
 */
using System;
using IKVM.Runtime;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
namespace com.weldelia.ee.bytecode
{
	public class BaseURICompiler : ToItemCompiler
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute((ushort)12)]
		public BaseURICompiler()
		{
		}
		/// <summary>
		/// Relies on compiler.compileToItem leaving the argument's value on the stack before the
		/// checks that follow.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ThrowsAttribute(new string[]
	{
		"com.weldelia.ee.bytecode.util.CannotCompileException"
	})]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[]
	{
		159, 158, 109, 103, 103, 103, 108, 109, 
		111, 102, 112, 127, 3, 102, 112, 111, 
		102, 102, 127, 2, 140, 103, 102, 112, 
		106
	})]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Expression arg = ((SystemFunctionCall)expression).getArg(0);
			compiler.compileToItem(arg);
			object generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			var notnull_BaseURIStart = currentMethod.newLabel("notnull_BaseURI");
			var end_BaseURIStart = currentMethod.newLabel("end_BaseURI");
			// The cast comes before the null test, so a null argument still reaches the null
			// branch.
			checkClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value);
			// ifNull consumes the tested value, so dup keeps a copy on the stack for both
			// branches.
			dup(generator);
			ifNull(generator, notnull_BaseURIStart.label());
			// getBaseURI replaces the node with its URI; the second dup and ifNull repeat the same
			// null guard on that result.
			invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value, "getBaseURI", new java.lang.Class[0]);
			dup(generator);
			ifNull(generator, notnull_BaseURIStart.label());
			// Stack trace: uri becomes uri,new; dupX1 gives new,uri,new; swap gives new,new,uri;
			// the constructor consumes new,uri and leaves one initialized AnyURIValue.
			newInstance(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AnyURIValue>.Value);
			dupX1(generator);
			swap(generator);
			invokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.value.AnyURIValue>.Value, new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value
			});
			// Skips the null branch so the wrapped value is not popped.
			goTo(generator, end_BaseURIStart);
			// Either null branch arrives with one null left by dup, so pop and push null leave
			// exactly one value, as the other path does.
			currentMethod.placeLabel(notnull_BaseURIStart);
			pop(generator);
			push(generator, (string)null);
			currentMethod.placeLabel(end_BaseURIStart);
		}
		/// <summary>
		/// Handles to the Generator methods named in each field, cached after the first lookup by
		/// the helper of the same name.
		/// </summary>
		internal static MHV<object, java.lang.Class> checkClassSite;
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerID;
		internal static MHV<object> dupSite;
		internal static MHV<object, object> ifNullSite;
		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodSite;
		internal static MHV<object, java.lang.Class> newInstanceSite;
		internal static MHV<object> dupX1Site;
		internal static MHV<object> swapSite;
		internal static MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorSite;
		internal static MHV<object, LabelInfo> goToSite;
		internal static MHV<object> popSite;
		internal static MHV<object, string> pushSite;
		/// <summary>
		/// Looks up Generator.checkClass once and then reuses the cached handle; the helpers below
		/// follow the same pattern for their own members.
		/// </summary>
		internal static void checkClass(object @this, java.lang.Class classOfValue)
		{
			if (checkClassSite is null)
			{
				checkClassSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
			}
			checkClassSite.Invoke(@this, classOfValue);
		}
		/// <summary>
		/// Returns the single lazily created CallerIDImpl that every lookup in this class uses.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (callerID is null)
				callerID = new CallerIDImpl();
			return callerID;
		}
		internal static void dup(object @this)
		{
			if (dupSite is null)
			{
				dupSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			dupSite.Invoke(@this);
		}
		internal static void ifNull(object @this, object whenNull)
		{
			if (ifNullSite is null)
			{
				ifNullSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifNullSite.Invoke(@this, whenNull);
		}
		internal static void invokeInstanceMethod(object @this, java.lang.Class type, string name, java.lang.Class[] @params)
		{
			if (invokeInstanceMethodSite is null)
			{
				invokeInstanceMethodSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodSite.Invoke(@this, type, name, @params);
		}
		internal static void newInstance(object @this, java.lang.Class type)
		{
			if (newInstanceSite is null)
			{
				newInstanceSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerID());
			}
			newInstanceSite.Invoke(@this, type);
		}
		internal static void dupX1(object @this)
		{
			if (dupX1Site is null)
			{
				dupX1Site = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dupX1", "()V", getCallerID());
			}
			dupX1Site.Invoke(@this);
		}
		internal static void swap(object @this)
		{
			if (swapSite is null)
			{
				swapSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerID());
			}
			swapSite.Invoke(@this);
		}
		internal static void invokeConstructor(object @this, java.lang.Class type, java.lang.Class[] @params)
		{
			if (invokeConstructorSite is null)
			{
				invokeConstructorSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeConstructorSite.Invoke(@this, type, @params);
		}
		/// <summary>
		/// Unlike ifNull, this goTo overload takes the LabelInfo itself instead of its label.
		/// </summary>
		internal static void goTo(object @this, LabelInfo @final)
		{
			if (goToSite is null)
			{
				goToSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			goToSite.Invoke(@this, @final);
		}
		internal static void pop(object @this)
		{
			if (popSite is null)
			{
				popSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
			}
			popSite.Invoke(@this);
		}
		/// <summary>
		/// Binds to the String overload of push; the cast to string in compileToItem selects it for
		/// a null argument.
		/// </summary>
		internal static void push(object @this, string v)
		{
			if (pushSite is null)
			{
				pushSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", getCallerID());
			}
			pushSite.Invoke(@this, v);
		}
		private sealed class CallerIDImpl : ikvm.@internal.CallerID
		{
			internal CallerIDImpl()
			{
			}
		}
	}
}
