/*
 * Emits code that builds a SimpleArrayItem from the members of a square array constructor. An
 * empty constructor becomes a static reference to SimpleArrayItem.jau. Otherwise the generated
 * code creates an ArrayList held in a local, appends one value per operand, and passes the list to
 * the SimpleArrayItem constructor. As in the other compilers, each static helper forwards one emit
 * call to the generator through a member handle resolved on first use and cached in a static
 * field.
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
	using global::net.sf.saxon.expr.oper;
	using global::net.sf.saxon.ma.arrays;
	using global::net.sf.saxon.om;
	using Class = global::java.lang.Class;
	
	public class SquareArrayConstructorCompiler : ToItemCompiler
	{
		/// <summary>
		/// Here newInstance takes a Class, not an ASM Type, so its handle is bound with the
		/// "(Ljava.lang.Class;)V" descriptor.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, java.lang.Class> newInstanceHandle;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;
		internal static IKVM.Runtime.MHV<object> dupHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		internal static IKVM.Runtime.MHV<object> popHandle;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		public SquareArrayConstructorCompiler()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 181, 103, 103, 108, 107, 104, 144, 106, 109,
			111, 102, 111, 102, 121, 108, 127, 8, 105, 108, 105, 116, 110, 138, 104, 159,
			3, 127, 11, 102, 101, 108, 159, 2 })]
		[ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			object obj = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			OperandArray operanda = ((SquareArrayConstructor)expression).getOperanda();
			ExpressionCompiler.visitAnnotation(compiler, "ArrayBlockCompiler");
			// With no operands nothing is emitted apart from the static reference, not even
			// line-number information.
			if (operanda.getNumberOfOperands() == 0)
			{
				ExpressionCompiler.allocateStatic(compiler, SimpleArrayItem.jau);
				return;
			}
			CompilerService compiler2 = compiler;
			object obj2 = obj;
			Expression instruction = expression;
			ExpressionCompiler.visitLineNumber(compiler2, obj2, instruction);
			// The list lives in a local so each loop pass can reload it while the uninitialized
			// SimpleArrayItem stays lower on the stack.
			int num = currentMethod.allocateLocal(ClassLiteral<ArrayList>.Value);
			object obj3 = obj;
			Class clazz = ClassLiteral<SimpleArrayItem>.Value;
			// After this new/dup and the ArrayList new/dup and constructor call, the stack holds
			// two SimpleArrayItem references and the list, which is then moved into the local.
			newInstance(obj3, clazz);
			dup(obj);
			object obj4 = obj;
			clazz = ClassLiteral<ArrayList>.Value;
			newInstance(obj4, clazz);
			dup(obj);
			object obj5 = obj;
			clazz = ClassLiteral<ArrayList>.Value;
			Class[] array = new Class[0];
			Class class2 = clazz;
			invokeConstructor(obj5, class2, array);
			object obj6 = obj;
			int num2 = num;
			storeLocal(obj6, num2);
			Iterator enumerator = expression.operands().iterator();
			while (enumerator.hasNext())
			{
				Operand operand = (Operand)enumerator.next();
				Expression childExpression = operand.getChildExpression();
				object obj7 = obj;
				num2 = num;
				// The list is loaded first so that it becomes the receiver of the add call emitted
				// after the member value.
				loadLocal(obj7, num2);
				// A literal is embedded as its value; a child whose cardinality is 16384 is
				// compiled to a single item; any other child is compiled to an iterator and
				// materialized, so each operand adds exactly one list element.
				if (childExpression is Literal)
				{
					ExpressionCompiler.allocateStatic(compiler, ((Literal)childExpression).getValue());
				}
				else if (childExpression.getCardinality() == 16384)
				{
					compiler.compileToItem(childExpression);
				}
				else
				{
					compiler.compileToIterator(childExpression);
					object obj8 = obj;
					Class clazz2 = ClassLiteral<SequenceIterator>.Value;
					string text = "materialize";
					array = new Class[0];
					string name = text;
					Class class3 = clazz2;
					invokeInstanceMethod(obj8, class3, name, array);
				}
				object obj9 = obj;
				Class clazz3 = ClassLiteral<List>.Value;
				string text2 = "add";
				array = new Class[] { ClassLiteral<java.lang.Object>.Value };
				string name2 = text2;
				Class class4 = clazz3;
				// List.add returns a boolean, which is popped so the stack is back to the two
				// SimpleArrayItem references before the next pass.
				invokeInstanceMethod(obj9, class4, name2, array);
				pop(obj);
			}
			object obj10 = obj;
			num2 = num;
			// The list is reloaded as the single argument of the constructor call.
			loadLocal(obj10, num2);
			object obj11 = obj;
			Class clazz4 = ClassLiteral<SimpleArrayItem>.Value;
			array = new Class[] { ClassLiteral<List>.Value };
			Class class5 = clazz4;
			// The constructor consumes one reference and the list, leaving the finished
			// SimpleArrayItem on the stack as this code's item.
			invokeConstructor(obj11, class5, array);
		}

		internal static void newInstance(object obj, java.lang.Class clazz)
		{
			if (newInstanceHandle == null)
			{
				newInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerId());
			}
			newInstanceHandle.Invoke(obj, clazz);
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

		internal static void dup(object obj)
		{
			if (dupHandle == null)
			{
				dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			}
			dupHandle.Invoke(obj);
		}

		internal static void invokeConstructor(object obj, java.lang.Class clazz, java.lang.Class[] array)
		{
			if (invokeConstructorHandle == null)
			{
				invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeConstructorHandle.Invoke(obj, clazz, array);
		}

		internal static void storeLocal(object obj, int num)
		{
			if (storeLocalHandle == null)
			{
				storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
			}
			storeLocalHandle.Invoke(obj, num);
		}

		/// <summary>
		/// Emits a load of the given local onto the stack; this is used for the list on every loop
		/// pass and once more before the final constructor.
		/// </summary>
		internal static void loadLocal(object obj, int num)
		{
			if (loadLocalHandle == null)
			{
				loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
			}
			loadLocalHandle.Invoke(obj, num);
		}

		internal static void invokeInstanceMethod(object obj, java.lang.Class clazz, string text, java.lang.Class[] array)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeInstanceMethodHandle.Invoke(obj, clazz, text, array);
		}

		internal static void pop(object obj)
		{
			if (popHandle == null)
			{
				popHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerId());
			}
			popHandle.Invoke(obj);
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
