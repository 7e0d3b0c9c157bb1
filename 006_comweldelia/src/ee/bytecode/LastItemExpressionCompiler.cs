/*
 * Emits bytecode that evaluates an operand to a SequenceIterator and leaves its last item on the
 * operand stack, or null when the sequence is empty. compileToItem stores the iterator in a
 * temporary local, then emits two paths that join at the end label. The fast path asks a
 * ReversibleIterator for its reverse iterator and takes that iterator's first item. The fallback
 * loop reads every item and keeps only the most recent one. The static helpers look up Generator
 * and ASM Type members by name on first use, cache them in volatile static fields and share one
 * CallerID from GetCallerId.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace com.weldelia.ee.bytecode
{
	
	public class LastItemExpressionCompiler:ToItemCompiler
	{
		/// <summary>
		/// Cached member handles, each null until its helper's first call; a race on that first
		/// call can only repeat the lookup.
		/// </summary>
		internal volatile static MHV<System.Object, System.Int32> storeLocalSite;
		[System.Runtime.CompilerServices.SpecialName]
		private volatile static ikvm.@internal.CallerID callerId;
		internal volatile static MHV<System.Object, System.Int32> loadLocalSite;
		internal volatile static MH<java.lang.Class, System.Object> getTypeSite;
		internal volatile static MHV<System.Object, System.Object> instanceOfSite;
		internal volatile static MHV<System.Object, System.Int32, System.Object> ifZCmpSite;
		internal volatile static MHV<System.Object, java.lang.Class> checkClassSite;
		internal volatile static MHV<System.Object, java.lang.Class, System.String, java.lang.Class[]> invokeInstanceMethodSite;
		internal volatile static MHV<System.Object, com.weldelia.ee.bytecode.util.LabelInfo> goToSite;
		internal volatile static MHV<System.Object> pushNullSite;
		internal volatile static MHV<System.Object> dupSite;
		internal volatile static MHV<System.Object, System.Object> ifNullSite;
		internal volatile static MHV<System.Object> swapSite;
		internal volatile static MHV<System.Object> popSite;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		public LastItemExpressionCompiler()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[LineNumberTable(new byte[]{159, 172, 108, 103, 103, 103, 106, 109, 108, 109, 
            109, 108, 116, 122, 108, 111, 127, 3, 127, 3, 108, 107, 
            104, 109, 102, 108, 127, 3, 134, 109, 113, 102, 102, 108, 127, 
            3, 102, 140, 104, 102, 136, 106})]
		public override void  compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.LastItemExpression lie = (net.sf.saxon.expr.LastItemExpression) expression;
			net.sf.saxon.expr.Expression operand = lie.getBaseExpression();
			System.Object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			
			// The operand's iterator must be on the stack before StoreLocal moves it into
			// iterLocal; both paths below reload it from that slot.
			compiler.compileToIterator(operand);
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			// The slot stays reserved while either path can still read it.
			int iterLocal = methodInfo.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
			StoreLocal(generator, iterLocal);
			
			com.weldelia.ee.bytecode.util.LabelInfo notReversible = methodInfo.newLabel("notReversible");
			com.weldelia.ee.bytecode.util.LabelInfo end = methodInfo.newLabel("endLast");
			
			LoadLocal(generator, iterLocal);
			InstanceOf(generator, AsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.ReversibleIterator>.Value));
			// The fall-through path casts the iterator to ReversibleIterator, so this branch sends
			// every other iterator to notReversible.
			IfZCmp(generator, 153, notReversible.label());
			
			LoadLocal(generator, iterLocal);
			CheckClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.ReversibleIterator>.Value);
			// The first item of the reverse iterator is the last item of the sequence; for an
			// empty sequence next yields null, the same result the fallback gives.
			InvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.ReversibleIterator>.Value, "getReverseIterator", new java.lang.Class[]{});
			InvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[]{});
			// Skipping the loop means the reverse path reaches end with exactly one value on the
			// stack, the same depth the fallback leaves.
			GoTo(generator, end);
			ExpressionCompiler.visitAnnotation(compiler, "LastItemExpression");
			methodInfo.placeLabel(notReversible);
			
			com.weldelia.ee.bytecode.util.LabelInfo noneFound = methodInfo.newLabel("doneLast");
			
			// This null is the default result: if the first next already returns null, the loop
			// exits at once and the null is what remains.
			PushNull(generator);
			LoadLocal(generator, iterLocal);
			InvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[]{});
			
			Dup(generator);
			// The loop label sits after the first Dup, so each pass starts with previous, current
			// and a copy of current; IfNull consumes the copy.
			com.weldelia.ee.bytecode.util.LabelInfo loop = methodInfo.placeNewLabel("loopLast");
			IfNull(generator, noneFound.label());
			
			// Current is non-null here, so swap and pop drop the previous item and keep current as
			// the candidate, then the next item is fetched and duplicated to repeat the test. For
			// a sequence (a, b) the stack goes null,a,a and keeps a, then a,b,b and keeps b, then
			// b,null,null and exits.
			Swap(generator);
			Pop(generator);
			LoadLocal(generator, iterLocal);
			InvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[]{});
			
			Dup(generator);
			GoTo(generator, loop);
			methodInfo.placeLabel(noneFound);
			
			// On exit the stack holds the last item and a null; popping the null leaves the last
			// item, or the initial null for an empty sequence.
			Pop(generator);
			methodInfo.placeLabel(end);
			
			// The slot is released only after end is placed, when neither path can read it any
			// more.
			methodInfo.releaseLocal(iterLocal);
		}
		
		internal static void  StoreLocal(System.Object a, System.Int32 b)
		{
			if (storeLocalSite == null)
				storeLocalSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, System.Int32>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", GetCallerId());
			LastItemExpressionCompiler.storeLocalSite.Invoke(a, b);
		}
		
		internal static ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new com.weldelia.ee.bytecode.LastItemExpressionCompiler.LastItemCallerId();
			}
			return LastItemExpressionCompiler.callerId;
		}
		
		internal static void  LoadLocal(System.Object a, System.Int32 b)
		{
			if (loadLocalSite == null)
				loadLocalSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, System.Int32>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", GetCallerId());
			LastItemExpressionCompiler.loadLocalSite.Invoke(a, b);
		}
		
		/// <summary>
		/// Converts a Java class to the ASM Type that InstanceOf expects, whereas CheckClass takes
		/// the Class itself.
		/// </summary>
		internal static System.Object AsmType(java.lang.Class a)
		{
			if (getTypeSite == null)
				getTypeSite = ByteCodeHelper.DynamicBinderMemberLookup<MH<java.lang.Class, System.Object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", GetCallerId());
			return LastItemExpressionCompiler.getTypeSite.Invoke(a);
		}
		
		internal static void  InstanceOf(System.Object a, System.Object b)
		{
			if (instanceOfSite == null)
				instanceOfSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "instanceOf", "(Lorg.objectweb.asm.Type;)V", GetCallerId());
			LastItemExpressionCompiler.instanceOfSite.Invoke(a, b);
		}
		
		/// <summary>
		/// b is the comparison code passed straight to Generator.ifZCmp and c is the target label;
		/// the value tested is the one on top of the generated stack.
		/// </summary>
		internal static void  IfZCmp(System.Object a, System.Int32 b, System.Object c)
		{
			if (ifZCmpSite == null)
				ifZCmpSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, System.Int32, System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", GetCallerId());
			LastItemExpressionCompiler.ifZCmpSite.Invoke(a, b, c);
		}
		
		internal static void  CheckClass(System.Object a, java.lang.Class b)
		{
			if (checkClassSite == null)
				checkClassSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", GetCallerId());
			LastItemExpressionCompiler.checkClassSite.Invoke(a, b);
		}
		
		internal static void  InvokeInstanceMethod(System.Object a, java.lang.Class b, System.String c, java.lang.Class[] d)
		{
			if (invokeInstanceMethodSite == null)
				invokeInstanceMethodSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, java.lang.Class, System.String, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", GetCallerId());
			LastItemExpressionCompiler.invokeInstanceMethodSite.Invoke(a, b, c, d);
		}
		
		internal static void  GoTo(System.Object a, com.weldelia.ee.bytecode.util.LabelInfo b)
		{
			if (goToSite == null)
				goToSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", GetCallerId());
			LastItemExpressionCompiler.goToSite.Invoke(a, b);
		}
		
		internal static void  PushNull(System.Object a)
		{
			if (pushNullSite == null)
				pushNullSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", GetCallerId());
			LastItemExpressionCompiler.pushNullSite.Invoke(a);
		}
		
		internal static void  Dup(System.Object a)
		{
			if (dupSite == null)
				dupSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", GetCallerId());
			LastItemExpressionCompiler.dupSite.Invoke(a);
		}
		
		internal static void  IfNull(System.Object a, System.Object b)
		{
			if (ifNullSite == null)
				ifNullSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object, System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", GetCallerId());
			LastItemExpressionCompiler.ifNullSite.Invoke(a, b);
		}
		
		internal static void  Swap(System.Object a)
		{
			if (swapSite == null)
				swapSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", GetCallerId());
			LastItemExpressionCompiler.swapSite.Invoke(a);
		}
		
		internal static void  Pop(System.Object a)
		{
			if (popSite == null)
				popSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<System.Object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", GetCallerId());
			LastItemExpressionCompiler.popSite.Invoke(a);
		}
		
		private sealed class LastItemCallerId : ikvm.@internal.CallerID
		{
			internal LastItemCallerId()
			{
			}
		}
	}
}
