/*
 * Generates bytecode that evaluates an expression by calling it as a Callable and returns the
 * result as an iterator. compileToIterator collects the operand expressions and hands them to
 * buildArgumentArray, which emits code to fill a Sequence[] held in a local slot. It then pushes
 * the expression, the context and that array, invokes call, and iterates the returned Sequence.
 * Each argument is converted to a Sequence in one of three ways, depending on its cardinality and
 * on whether it is a variable reference. The private helpers cache bound Generator and ASM
 * members, all resolved with one shared caller identity.
 */
namespace com.weldelia.ee.bytecode
{
	
	using net.sf.saxon.expr;
	using net.sf.saxon.om;
	using net.sf.saxon.value;
	
	using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
	using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;

    /// <summary>
    /// Compiler for expressions that return a Callable
    /// </summary>
	public class CallableExpressionCompiler:ToIteratorCompiler
	{
		private const int RefInvokeVirtual = 5;
		/// <summary>
		/// Used only for the lookup of the static ASM Type.getType. Every Generator method,
		/// including invokeStaticMethod, is an instance method and uses RefInvokeVirtual.
		/// </summary>
		private const int RefInvokeStatic = 6;

        /// <summary>
        /// Code to evaluate a set of expressions as arguments to a call
        /// </summary>
        /// <param name="compiler">the compiler service</param>
        /// <param name="ga">the bytecode generator</param>
        /// <param name="methodInfo">the method being generated</param>
        /// <param name="subExpressions">the argument expressions</param>
        /// <returns> the slot containing the results</returns>
        /// <exception cref="CannotCompileException">if for example the subexpressions have
        /// unknown dependencies</exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{159, 131, 111, 103, 105, 114, 108, 105, 107, 99, 127, 3, 105, 112, 110, 104, 113, 102, 109, 111, 102, 107, 104, 98, 105, 143, 104, 159, 11, 127, 4, 114, 101})]
		[IKVM.Attributes.Signature("(Lcom/weldelia/ee/bytecode/util/CompilerService;Lcom/weldelia/ee/bytecode/util/Generator;Lcom/weldelia/ee/bytecode/util/GeneratedMethodInfo;Ljava/util/List<Lnet/sf/saxon/expr/Expression;>;)I")]
		[IKVM.Attributes.Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		public static int buildArgumentArray(CompilerService compiler, object ga, GeneratedMethodInfo methodInfo, java.util.List subExpressions)
		{
			// The DynamicCast result is discarded: it only checks that a non-null ga is a
			// Generator, and it fails otherwise.
			if (ga != null)
			{
				IKVM.Runtime.ByteCodeHelper.DynamicCast(ga, generatorClass());
			}
			int nargs = subExpressions.size();
			// The array length is fixed when the code is compiled. For example, three argument
			// expressions push 3 and create a Sequence[3]. An empty list creates a zero-length
			// array.
			emitPush(ga, nargs);
			object expressionType = getAsmType(ikvm.@internal.ClassLiteral<Sequence>.Value);
			emitNewArray(ga, expressionType);
			// The array is kept in a newly allocated local rather than on the stack, and that slot
			// is returned so the caller can load it. This method does not release the slot.
			int slotNumber = methodInfo.allocateLocal(ikvm.@internal.ClassLiteral<Sequence[]>.Value);
			emitStoreLocal(ga, slotNumber);
			ExpressionCompiler.visitAnnotation(compiler, "CallableCompiler-ArrayCreated");
			int index = 0;
			java.util.Iterator it = subExpressions.iterator();
			while (true)
			{
				if (!it.hasNext())
				{
					break;
				}
				net.sf.saxon.expr.Expression exp = (net.sf.saxon.expr.Expression) it.next();
				// Each store needs the array and the index below the value, so they are pushed
				// before the argument code runs.
				emitLoadLocal(ga, slotNumber);
				emitPush(ga, index++);
				// Expressions that allow at most one item are compiled to a single item or null.
				// Expressions that allow many items take one of the two sequence paths below.
				if (!net.sf.saxon.value.Cardinality.allowsMany(exp.getCardinality()))
				{
					compiler.compileToItem(exp);
					// For zero-or-one cardinality a null item means empty. The dup lets ifNonNull
					// test a copy, and a null is popped and replaced by the shared EmptySequence
					// instance, so the array never holds null.
					if (net.sf.saxon.value.Cardinality.allowsZero(exp.getCardinality()))
					{
						emitDup(ga);
						LabelInfo labelNotNull = methodInfo.newLabel("notNull");
						emitIfNonNull(ga, labelNotNull.label());
						emitPop(ga);
						ExpressionCompiler.allocateStatic(compiler, EmptySequence.getInstance());
						methodInfo.placeLabel(labelNotNull);
					}
				}
				else if ((object) exp is VariableReference)
				{
					// A variable reference is compiled straight to its Sequence value, without an
					// iterator in between.
					VariableReferenceCompiler.compileToSequence(compiler, (VariableReference) exp);
				}
				else
				{
					compiler.compileToIterator(exp);
					// Other expressions produce an iterator, and SequenceTool.toLazySequence wraps
					// it as a Sequence so it can be stored.
					emitInvokeStaticMethod(ga, ikvm.@internal.ClassLiteral<SequenceTool>.Value, "toLazySequence", new java.lang.Class[]{ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value});
				}
				// index has already been incremented, so index - 1 labels the slot just filled.
				// For example, the first argument is tagged SetArg0.
				ExpressionCompiler.visitAnnotation(compiler, "CallableCompiler-SetArg" + (index - 1));
				expressionType = getAsmType(ikvm.@internal.ClassLiteral<Sequence>.Value);
				// arrayStore consumes the array, index and value pushed above, so the stack is
				// empty again before the next argument.
				emitArrayStore(ga, expressionType);
			}
			return slotNumber;
		}
		
		
		/// <exception cref="CannotCompileException"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[IKVM.Attributes.LineNumberTable(new byte[]{159, 167, 103, 127, 1, 109, 98, 103, 104, 127, 6, 140, 148, 103, 102, 108, 127, 19, 127, 3, 109})]
		public override void compileToIterator(CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// Initial capacity only, because the list grows for expressions with more than five
			// operands.
			java.util.ArrayList subExpressions = new java.util.ArrayList(5);
			// Operands are collected in the order operands() returns them, and that order becomes
			// the order of the Sequence[] passed to call.
			java.util.Iterator ops = expression.operands().iterator();
			while (ops.hasNext())
			{
				net.sf.saxon.expr.Operand op = (net.sf.saxon.expr.Operand) ops.next();
				subExpressions.add(op.getChildExpression());
			}
			object generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();			
			ExpressionCompiler.visitAnnotation(compiler, "CallableExpressionCompiler - " + expression.getExpressionName());
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			// The value returned is the local slot that holds the argument array, not the number
			// of arguments.
			int nargs = buildArgumentArray(compiler, generator, methodInfo, subExpressions);
			// The expression object is pushed first as the receiver, so call finds the expression,
			// the context and then the array on the stack.
			ExpressionCompiler.allocateStatic(compiler, expression);
			compiler.generateGetContext();
			emitLoadLocal(generator, nargs);
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Callable>.Value, "call", new java.lang.Class[]{ikvm.@internal.ClassLiteral<XPathContext>.Value, ikvm.@internal.ClassLiteral<Sequence[]>.Value});
			// call returns a Sequence, and iterate turns it into the iterator that
			// compileToIterator must leave on the stack.
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<Sequence>.Value, "iterate", new java.lang.Class[0]);
			ExpressionCompiler.visitAnnotation(compiler, "CallableCompiler-Done");
		}
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
		internal static void emitLoadLocal(object generator, int slot)
		{
            if ((object)loadLocalHandle == null)
			{
				loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
			}
			loadLocalHandle(generator, slot);
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		
		private static ikvm.@internal.CallerID callerId;
		internal static ikvm.@internal.CallerID getCallerId()
		{
			if ((object)callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		internal static void emitInvokeInstanceMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
		{
			if ((object)invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeInstanceMethodHandle(generator, owner, methodName, argumentTypes);
		}
		internal static java.lang.Class generatorClassLiteral;
		internal static java.lang.Class generatorClass()
		{
			if ((object)generatorClassLiteral == null)
			{
				generatorClassLiteral = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
			}
			return generatorClassLiteral;
		}
		internal static IKVM.Runtime.MHV<object, int> pushHandle;
		internal static void emitPush(object generator, int value)
		{
			if ((object)pushHandle == null)
			{
				pushHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
			}
			pushHandle(generator, value);
		}
		internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
		/// <summary>
		/// Converts a Java class to the ASM Type that newArray and arrayStore expect. The static
		/// getType is bound once and cached.
		/// </summary>
		internal static object getAsmType(java.lang.Class type)
		{
			if ((object)getTypeHandle == null)
			{
				getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(RefInvokeStatic, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
			}
			return getTypeHandle(type);
		}
		internal static IKVM.Runtime.MHV<object, object> newArrayHandle;
		internal static void emitNewArray(object generator, object elementType)
		{
			if ((object)newArrayHandle == null)
			{
				newArrayHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "newArray", "(Lorg.objectweb.asm.Type;)V", getCallerId());
			}
			newArrayHandle(generator, elementType);
		}
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
		internal static void emitStoreLocal(object generator, int slot)
		{
			if ((object)storeLocalHandle == null)
			{
				storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
			}
			storeLocalHandle(generator, slot);
		}
		internal static IKVM.Runtime.MHV<object> dupHandle;
		internal static void emitDup(object generator)
		{
			if ((object)dupHandle == null)
			{
				dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			}
			dupHandle(generator);
		}
		internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;
		/// <summary>
		/// Like ifNull, this binding takes a raw ASM Label, so buildArgumentArray passes
		/// labelNotNull.label().
		/// </summary>
		internal static void emitIfNonNull(object generator, object label)
		{
			if ((object)ifNonNullHandle == null)
			{
				ifNonNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
			}
			ifNonNullHandle(generator, label);
		}
		internal static IKVM.Runtime.MHV<object> popHandle;
		internal static void emitPop(object generator)
		{
			if ((object)popHandle == null)
			{
				popHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerId());
			}
			popHandle(generator);
		}
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
		/// <summary>
		/// Generator.invokeStaticMethod is an instance method, so it is bound with RefInvokeVirtual
		/// even though the code it emits calls a static method.
		/// </summary>
		internal static void emitInvokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
		{
			if ((object)invokeStaticMethodHandle == null)
			{
				invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeStaticMethodHandle(generator, owner, methodName, argumentTypes);
		}
		internal static IKVM.Runtime.MHV<object, object> arrayStoreHandle;
		internal static void emitArrayStore(object generator, object elementType)
		{
			if ((object)arrayStoreHandle == null)
			{
				arrayStoreHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(RefInvokeVirtual, "com.weldelia.ee.bytecode.util.Generator", "arrayStore", "(Lorg.objectweb.asm.Type;)V", getCallerId());
			}
			arrayStoreHandle(generator, elementType);
		}
				
		/// <summary>
		/// An empty subclass whose only use is as the caller identity given to this class's dynamic
		/// member and class-literal lookups.
		/// </summary>
		private sealed class CallerIdImpl:ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}

		}
	}
}
