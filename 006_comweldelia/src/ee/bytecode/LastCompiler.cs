/*
 * Emits bytecode for the last() function, producing the context size as a primitive int or long,
 * and an item form through compileItemFromInt. compileToPrimitive drives a Generator object taken
 * from the CompilerService through small static helpers. Each helper looks up a Generator or ASM
 * Type member by name on its first call and caches the handle in a volatile static field, and
 * every lookup passes the CallerID from GetCallerId. When the function reports that its context
 * may be undefined, the generated code first tests the context item and raises XPDY0002 if it is
 * null, before calling getLast.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace com.weldelia.ee.bytecode
{
	
	public class LastCompiler:ToItemCompiler
	{
		/// <summary>
		/// Cached member handles, one per helper below; each stays null until that helper's first
		/// call, and a concurrent first call can only repeat the lookup.
		/// </summary>
		internal volatile static MHV<System.Object, java.lang.Class, System.String, java.lang.Class[]> invokeInstanceMethodSite;
		[System.Runtime.CompilerServices.SpecialName]
		private volatile static ikvm.@internal.CallerID callerId;
		internal volatile static MHV<System.Object, System.Object> ifNonNullSite;
		internal volatile static MH<System.Object> intTypeSite;
		internal volatile static MH<System.Object> longTypeSite;
		internal volatile static MHV<System.Object, System.Object, System.Object> castSite;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(13)]
		public LastCompiler()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 158, 103, 108, 103, 103, 108, 107, 107, 
            102, 127, 3, 109, 145, 119, 136, 102, 127, 3, 104, 
            152})]
		public override void  compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
		{
			// Both casts assume a system function call whose target is a Last; any other
			// expression fails here before any code is emitted.
			net.sf.saxon.expr.SystemFunctionCall systemFunctionCall = (net.sf.saxon.expr.SystemFunctionCall) expression;
			net.sf.saxon.functions.PositionAndLast.Last fn = (net.sf.saxon.functions.PositionAndLast.Last) systemFunctionCall.getTargetFunction();
			System.Object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			ExpressionCompiler.visitAnnotation(compiler, "Last");
			
			// The generated check pushes the context, replaces it with its context item and pops
			// that with ifNonNull, so the stack is unchanged when okLabel is reached.
			if (fn.isContextPossiblyUndefined())
			{
				compiler.generateGetContext();
				InvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "getContextItem", new java.lang.Class[]{});
				com.weldelia.ee.bytecode.util.LabelInfo okLabel = methodInfo.newLabel("lab");
				IfNonNull(generator, okLabel.label());
				// This code runs only when the context item is null; the non-null branch resumes
				// at okLabel, placed just after it.
				compiler.generateDynamicError("The context for last() is absent", "XPDY0002", expression.getLocation(), false);
				methodInfo.placeLabel(okLabel);
			}

			// getLast leaves an int on the stack, which is the value returned for an int target.
			compiler.generateGetContext();
			InvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "getLast", new java.lang.Class[]{});

			// For a long target the int is widened in the generated code, e.g. a context size of 3
			// is pushed as the long 3. Any other requiredClass gets the int unchanged.
			if (requiredClass == java.lang.Long.TYPE)
			{
				Cast(generator, IntType(), LongType());
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[LineNumberTable(new byte[]{159, 191, 106})]
		public override void  compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// No item code is emitted here; compileItemFromInt does all the work for this
			// expression.
			compileItemFromInt(compiler, expression);
		}
		
		internal static void  InvokeInstanceMethod(System.Object a, java.lang.Class b, System.String c, java.lang.Class[] d)
		{
			if (invokeInstanceMethodSite == null)
				invokeInstanceMethodSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, java.lang.Class, System.String, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", GetCallerId());
			LastCompiler.invokeInstanceMethodSite.Invoke(a, b, c, d);
		}
		
		internal static ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new com.weldelia.ee.bytecode.LastCompiler.LastCallerId();
			}
			return LastCompiler.callerId;
		}
		
		internal static void  IfNonNull(System.Object a, System.Object b)
		{
			if (ifNonNullSite == null)
				ifNonNullSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", GetCallerId());
			LastCompiler.ifNonNullSite.Invoke(a, b);
		}
		
		internal static System.Object IntType()
		{
			if (intTypeSite == null)
				intTypeSite = ByteCodeHelper.DynamicBinderMemberLookup<MH<System.Object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", GetCallerId());
			return LastCompiler.intTypeSite.Invoke();
		}
		
		internal static System.Object LongType()
		{
			if (longTypeSite == null)
				longTypeSite = ByteCodeHelper.DynamicBinderMemberLookup<MH<System.Object>>(2, "org.objectweb.asm.Type", "LONG_TYPE", "Lorg.objectweb.asm.Type;", GetCallerId());
			return LastCompiler.longTypeSite.Invoke();
		}
		
		internal static void  Cast(System.Object a, System.Object b, System.Object c)
		{
			if (castSite == null)
				castSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, System.Object, System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "cast", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.Type;)V", GetCallerId());
			LastCompiler.castSite.Invoke(a, b, c);
		}
		
		private sealed class LastCallerId : ikvm.@internal.CallerID
		{
			internal LastCallerId()
			{
			}
		}
	}
}
