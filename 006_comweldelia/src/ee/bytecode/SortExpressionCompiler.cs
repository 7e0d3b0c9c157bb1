/*
 * Emits code that builds a SortedIterator over the result of a sort expression's base expression.
 * compileToIterator runs the base expression's code and keeps its iterator in a local, creates a
 * minor context, and obtains the comparator array from one of two sources. If the expression
 * already holds comparators, they are embedded as a static. Otherwise compileSortKeyDefinitions
 * emits code that fills a fresh AtomicComparer array at run time and returns the local slot
 * holding it. Each small static helper forwards one emit call to the generator object through a
 * member handle that is looked up once and cached in the matching static field.
 */
#pragma warning disable 1591

namespace com.weldelia.ee.bytecode
{
	using global::System;
	using global::com.weldelia.ee.bytecode.util;
	using global::ikvm.@internal;
	using global::IKVM.Attributes;
	using global::IKVM.Runtime;
	using global::java.util;
	using global::net.sf.saxon.expr;
	using global::net.sf.saxon.expr.sort;
	using global::net.sf.saxon.om;
	using Class = global::java.lang.Class;
	
	public class SortExpressionCompiler : ToIteratorCompiler
	{
		/// <summary>
		/// Each handle field starts null and is filled by its helper method on first use, then
		/// reused for every later call.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
		internal static IKVM.Runtime.MHV<object, object> newInstanceHandle;
		internal static IKVM.Runtime.MHV<object> dupHandle;
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
		internal static IKVM.Runtime.MHV<object, bool> pushBooleanHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
		internal static IKVM.Runtime.MHV<object, int> pushIntHandle;
		internal static IKVM.Runtime.MHV<object, object> newArrayHandle;
		internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;
		internal static IKVM.Runtime.MHV<object> popHandle;
		internal static IKVM.Runtime.MHV<object, object> arrayStoreHandle;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 20, 103, 231, 73, 110, 114, 109, 106, 112, 138, 138,
			106, 104, 127, 3, 134, 109, 111, 134, 104, 134, 127, 11, 136, 242, 44, 235,
			86 })]
		public static int compileSortKeyDefinitions(CompilerService compiler, SortKeyDefinitionList definitions)
		{
			// The generator receives every emitted instruction, and the method info hands out the
			// local slots and labels.
			object obj = compiler.getCurrentGenerator();
			GeneratedMethodInfo generatedMethodInfo = compiler.getCurrentMethod();
			object obj2 = obj;
			int num = definitions.size();
			// The array length is fixed when the generated code runs; two definitions give an
			// AtomicComparer array of length 2, filled at indexes 0 and 1.
			push(obj2, num);
			object obj3 = obj;
			object obj4 = getType(ClassLiteral<AtomicComparer>.Value);
			newArray(obj3, obj4);
			// The new array is kept in a local so each loop pass can reload it, and the slot
			// number is the method's result.
			int num2 = generatedMethodInfo.allocateLocal(ClassLiteral<AtomicComparer[]>.Value);
			object obj5 = obj;
			num = num2;
			storeLocal(obj5, num);
			for (int i = 0; i < definitions.size(); i++)
			{
				object obj6 = obj;
				num = num2;
				// Array reference and index go on the stack first so that arrayStore at the end of
				// the pass finds them beneath the comparator.
				loadLocal(obj6, num);
				object obj7 = obj;
				num = i;
				push(obj7, num);
				SortKeyDefinition sortKeyDefinition = definitions.getSortKeyDefinition(i);
				// allocateStatic makes this definition the receiver of the getFinalComparator call
				// that follows.
				ExpressionCompiler.allocateStatic(compiler, sortKeyDefinition);
				object obj8 = obj;
				Class clazz = ClassLiteral<SortKeyDefinition>.Value;
				string text = "getFinalComparator";
				Class[] array = new Class[0];
				string name = text;
				Class @class = clazz;
				invokeInstanceMethod(obj8, @class, name, array);
				// The copy is consumed by the null test, so a non-null comparator is still on the
				// stack when the branch jumps to the label.
				dup(obj);
				// A new label is made on every pass because each pass has its own branch target.
				LabelInfo labelInfo = generatedMethodInfo.newLabel("nonNullComparator");
				object obj9 = obj;
				obj4 = labelInfo.label();
				ifNonNull(obj9, obj4);
				// On the null path the null copy is discarded, and makeComparator is called with
				// the current context to build the comparator at run time.
				pop(obj);
				ExpressionCompiler.allocateStatic(compiler, sortKeyDefinition);
				compiler.generateGetContext();
				object obj10 = obj;
				Class clazz2 = ClassLiteral<SortKeyDefinition>.Value;
				string text2 = "makeComparator";
				array = new Class[] { ClassLiteral<XPathContext>.Value };
				name = text2;
				@class = clazz2;
				invokeInstanceMethod(obj10, @class, name, array);
				// Both paths meet here with the array, the index and one comparator on the stack.
				generatedMethodInfo.placeLabel(labelInfo);
				object obj11 = obj;
				obj4 = getType(ClassLiteral<AtomicComparer>.Value);
				arrayStore(obj11, obj4);
			}
			// The caller loads this slot to pass the array and releases it afterwards.
			return num2;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(10)]
		public SortExpressionCompiler()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 157, 103, 103, 135, 107, 138, 104, 104, 109,
			140, 104, 99, 100, 104, 202, 102, 127, 3, 109, 172, 116, 102, 108, 108, 103,
			101, 138, 140, 118, 191, 34, 104, 104, 138 })]
		[ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			SortExpression sortExpression = (SortExpression)expression;
			object obj = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "SortExpressionCompiler");
			CompilerService compiler2 = compiler;
			object obj2 = obj;
			Expression instruction = expression;
			ExpressionCompiler.visitLineNumber(compiler2, obj2, instruction);
			Expression baseExpression = sortExpression.getBaseExpression();
			// The base expression's iterator is computed first and parked in a local, because
			// constructor arguments can only be pushed after the new/dup pair below.
			compiler.compileToIterator(baseExpression);
			int num = currentMethod.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			object obj3 = obj;
			int num2 = num;
			storeLocal(obj3, num2);
			AtomicComparer[] comparators = sortExpression.getComparators();
			// -1 marks that no local holds comparators, which selects the static-comparator path
			// further down.
			int num3 = -1;
			if (comparators == null)
			{
				// Comparators are built from the sort key definitions only when the expression
				// holds none.
				SortKeyDefinitionList sortKeyDefinitionList = sortExpression.getSortKeyDefinitionList();
				num3 = compileSortKeyDefinitions(compiler, sortKeyDefinitionList);
			}
			// The minor context is created now and stored, so it can be reloaded as the first
			// constructor argument.
			compiler.generateGetContext();
			object obj4 = obj;
			Class clazz = ClassLiteral<XPathContext>.Value;
			string text = "newMinorContext";
			Class[] array = new Class[0];
			string name = text;
			Class @class = clazz;
			invokeInstanceMethod(obj4, @class, name, array);
			int num4 = currentMethod.allocateLocal(ClassLiteral<XPathContext>.Value);
			object obj5 = obj;
			num2 = num4;
			storeLocal(obj5, num2);
			object obj6 = obj;
			object obj7 = getType(ClassLiteral<SortedIterator>.Value);
			// newInstance and dup leave two references to the new SortedIterator; the constructor
			// consumes one and the other remains as this code's result.
			newInstance(obj6, obj7);
			dup(obj);
			object obj8 = obj;
			num2 = num4;
			loadLocal(obj8, num2);
			object obj9 = obj;
			num2 = num;
			loadLocal(obj9, num2);
			// The sort expression itself is passed in the SortKeyEvaluator position of the
			// constructor.
			ExpressionCompiler.allocateStatic(compiler, sortExpression);
			if (num3 == -1)
			{
				ExpressionCompiler.allocateStatic(compiler, comparators);
			}
			else
			{
				object obj10 = obj;
				num2 = num3;
				loadLocal(obj10, num2);
			}
			object obj11 = obj;
			// Only the first sort key definition decides the boolean argument.
			bool flag = sortExpression.getSortKeyDefinition(0).isSetContextForSortKey();
			push(obj11, flag);
			object obj12 = obj;
			Class class2 = ClassLiteral<SortedIterator>.Value;
			array = new Class[]
			{
				ClassLiteral<XPathContext>.Value,
				ClassLiteral<SequenceIterator>.Value,
				ClassLiteral<SortKeyEvaluator>.Value,
				ClassLiteral<AtomicComparer[]>.Value,
				java.lang.Boolean.TYPE
			};
			@class = class2;
			// The argument list must match the push order above: context, base iterator,
			// evaluator, comparators, boolean.
			invokeConstructor(obj12, @class, array);
			// The three locals are handed back once their values have been consumed by the
			// constructor call.
			currentMethod.releaseLocal(num);
			currentMethod.releaseLocal(num4);
			currentMethod.releaseLocal(num3);
		}

		/// <summary>
		/// Emits a store of the stack top into the given local; "(I)V" is the descriptor of the
		/// Generator method taking one int.
		/// </summary>
		internal static void storeLocal(object obj, int num)
		{
			if (storeLocalHandle == null)
			{
				storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
			}
			storeLocalHandle.Invoke(obj, num);
		}

		/// <summary>
		/// Creates the CallerID on first call and returns the same instance afterwards.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new LocalCallerId();
			}
			return callerId;
		}

		internal static void invokeInstanceMethod(object obj, java.lang.Class clazz, string text, java.lang.Class[] array)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeInstanceMethodHandle.Invoke(obj, clazz, text, array);
		}

		/// <summary>
		/// Unlike the other helpers, this calls the static ASM Type.getType and returns the Type
		/// object that newArray, newInstance and arrayStore expect.
		/// </summary>
		internal static object getType(java.lang.Class clazz)
		{
			if (getTypeHandle == null)
			{
				getTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
			}
			return getTypeHandle.Invoke(clazz);
		}

		/// <summary>
		/// Here newInstance takes an ASM Type, so the lookup uses the descriptor with an
		/// org.objectweb.asm.Type parameter.
		/// </summary>
		internal static void newInstance(object obj, object obj2)
		{
			if (newInstanceHandle == null)
			{
				newInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerId());
			}
			newInstanceHandle.Invoke(obj, obj2);
		}

		internal static void dup(object obj)
		{
			if (dupHandle == null)
			{
				dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			}
			dupHandle.Invoke(obj);
		}

		internal static void loadLocal(object obj, int num)
		{
			if (loadLocalHandle == null)
			{
				loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
			}
			loadLocalHandle.Invoke(obj, num);
		}

		/// <summary>
		/// This overload and the int overload below bind to different Generator push methods, told
		/// apart by the "(Z)V" and "(I)V" descriptors, so each needs its own cached handle.
		/// </summary>
		internal static void push(object obj, bool flag)
		{
			if (pushBooleanHandle == null)
			{
				pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerId());
			}
			pushBooleanHandle.Invoke(obj, flag);
		}

		internal static void invokeConstructor(object obj, java.lang.Class clazz, java.lang.Class[] array)
		{
			if (invokeConstructorHandle == null)
			{
				invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeConstructorHandle.Invoke(obj, clazz, array);
		}

		internal static void push(object obj, int num)
		{
			if (pushIntHandle == null)
			{
				pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
			}
			pushIntHandle.Invoke(obj, num);
		}

		internal static void newArray(object obj, object obj2)
		{
			if (newArrayHandle == null)
			{
				newArrayHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newArray", "(Lorg.objectweb.asm.Type;)V", getCallerId());
			}
			newArrayHandle.Invoke(obj, obj2);
		}

		/// <summary>
		/// Emits a branch to the given ASM label that is taken when the stack top is not null,
		/// consuming that value.
		/// </summary>
		internal static void ifNonNull(object obj, object obj2)
		{
			if (ifNonNullHandle == null)
			{
				ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
			}
			ifNonNullHandle.Invoke(obj, obj2);
		}

		internal static void pop(object obj)
		{
			if (popHandle == null)
			{
				popHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerId());
			}
			popHandle.Invoke(obj);
		}

		internal static void arrayStore(object obj, object obj2)
		{
			if (arrayStoreHandle == null)
			{
				arrayStoreHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "arrayStore", "(Lorg.objectweb.asm.Type;)V", getCallerId());
			}
			arrayStoreHandle.Invoke(obj, obj2);
		}

		/// <summary>
		/// Empty subclass whose instances identify this class as the caller in member lookups.
		/// </summary>
		private sealed class LocalCallerId : CallerID
		{
			internal LocalCallerId()
			{
			}
		}
	}
}
