/*
 * Compiles an IndexedFilterExpression whose base is a variable reference into generated code that
 * yields an iterator over the matching items. compileToIterator evaluates the variable and returns
 * an empty iterator for an empty sequence. Otherwise it turns a value that is not yet a
 * SearchableValue into one and writes it back to the variable's local slot or global binding, so
 * later evaluations find it already indexed. It ends by calling findItems with the use expression,
 * the compiled search iterator and the comparer. Each emitting helper forwards to a Generator
 * method, or to ASM's Type.getType, through a handle looked up on first use and cached in a static
 * field.
 */
namespace com.weldelia.ee.bytecode
{
	using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
	using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
	using Actor = net.sf.saxon.expr.instruct.Actor;
	using Binding = net.sf.saxon.expr.Binding;
	using Expression = net.sf.saxon.expr.Expression;
	using GlobalVariable = net.sf.saxon.expr.instruct.GlobalVariable;
	using LocalBinding = net.sf.saxon.expr.LocalBinding;
	using PackageData = net.sf.saxon.expr.PackageData;
	using VariableReference = net.sf.saxon.expr.VariableReference;
	using AtomicComparer = net.sf.saxon.expr.sort.AtomicComparer;
	using Bindery = net.sf.saxon.expr.instruct.Bindery;
	using XPathContext = net.sf.saxon.expr.XPathContext;
	using GroundedValue = net.sf.saxon.om.GroundedValue;
	using Sequence = net.sf.saxon.om.Sequence;
	using SequenceIterator = net.sf.saxon.om.SequenceIterator;
	using EmptyIterator = net.sf.saxon.tree.iter.EmptyIterator;
	using EmptySequence = net.sf.saxon.value.EmptySequence;
	using Controller = net.sf.saxon.Controller;
	using IndexedFilterExpression = com.weldelia.ee.optim.IndexedFilterExpression;
	using IndexedValue = com.weldelia.extra.IndexedValue;
	using SearchableValue = com.weldelia.ee.optim.SearchableValue;
	using ikvm.@internal;
	using IKVM.Runtime;

	public class IndexedFilterExpressionCompiler : ToIteratorCompiler
	{


		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"> </exception>
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			// The generator is held as a plain object and is only ever handed to the static
			// helpers below, which resolve the Generator methods at run time.
			object generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo meth = compiler.getCurrentMethod();
			// The cast throws InvalidCastException if any other Expression type reaches this
			// compiler.
			IndexedFilterExpression ix = (IndexedFilterExpression) expression;
			Expression baseExp = ix.getBaseExpression();
			// The write-back steps further down need the variable's binding, so any base other
			// than a VariableReference is refused with CannotCompileException.
			if (!(baseExp is VariableReference))
			{
				throw new CannotCompileException("IndexedFilterExpression has been rewritten", false);
			}
			VariableReference baseref = (VariableReference) baseExp;
			// Leaves the variable's value on the operand stack; it is moved into a fresh local
			// that is held until the release after exitLab.
			VariableReferenceCompiler.genEvaluateVariable(compiler, generator, baseref);
			int seqVar = meth.allocateLocal(ClassLiteral<GroundedValue>.Value);
			storeLocal(generator, seqVar);
			// Flow: empty sequence goes to exitLab; already searchable goes to isIndexed;
			// otherwise convert, write back and fall into isIndexed; zero length goes to exitLab;
			// non-zero goes to notZero and the search.
			LabelInfo notEmpty = meth.newLabel("IXFnotEmpty");
			LabelInfo isIndexed = meth.newLabel("isIdxVal");
			LabelInfo exitLab = meth.newLabel("endIxFlt");
			LabelInfo notZero = meth.newLabel("notZero");
			// Empty-sequence shortcut: EmptyIterator.getInstance is cast to SequenceIterator so
			// the value left at exitLab carries that type on this path too.
			loadLocal(generator, seqVar);
			ifNotInstance(generator, ClassLiteral<EmptySequence>.Value, notEmpty);
			invokeStaticMethod(generator, ClassLiteral<EmptyIterator>.Value, "getInstance", new java.lang.Class[0]);
			checkClass(generator, ClassLiteral<SequenceIterator>.Value);
			goTo(generator, exitLab);
			meth.placeLabel(notEmpty);
			loadLocal(generator, seqVar);
			// A value that is already a SearchableValue jumps past the conversion and write-back.
			ifInstance(generator, ClassLiteral<SearchableValue>.Value, isIndexed);
			loadLocal(generator, seqVar);
			// Iterates the grounded value and builds a SearchableValue from it, replacing the
			// contents of the local.
			invokeInstanceMethod(generator, ClassLiteral<Sequence>.Value, "iterate", new java.lang.Class[0]);
			invokeStaticMethod(generator, ClassLiteral<SearchableValue>.Value, "makeSearchableValue", new java.lang.Class[]{ClassLiteral<SequenceIterator>.Value});
			storeLocal(generator, seqVar);
			Binding sourceBinding = baseref.getBinding();
			// Pushes context, slot number and the new value in the order setLocalVariable(int,
			// Sequence) expects, so later reads of this variable in the same context see the
			// searchable value and take the isIndexed branch.
			if (sourceBinding is LocalBinding)
			{
				compiler.generateGetContext();
				push(generator, ((LocalBinding)sourceBinding).getLocalSlotNumber());
				loadLocal(generator, seqVar);
				invokeInstanceMethod(generator, ClassLiteral<XPathContext>.Value, "setLocalVariable", new java.lang.Class[]{java.lang.Integer.TYPE, ClassLiteral<Sequence>.Value});
			}
			else if (sourceBinding is GlobalVariable)
			{
				// Stack trace: context becomes its Controller; the GlobalVariable constant becomes
				// its PackageData; getBindery consumes both and leaves the Bindery.
				compiler.generateGetContext();
				invokeInstanceMethod(generator, ClassLiteral<XPathContext>.Value, "getController", new java.lang.Class[0]);
				ExpressionCompiler.allocateStatic(compiler, sourceBinding);
				invokeInstanceMethod(generator, ClassLiteral<Actor>.Value, "getPackageData", new java.lang.Class[0]);
				invokeInstanceMethod(generator, ClassLiteral<Controller>.Value, "getBindery", new java.lang.Class[]{ClassLiteral<PackageData>.Value});
				// The binding is pushed a second time because getPackageData consumed the first
				// copy and setGlobalVariable needs it as its first argument.
				ExpressionCompiler.allocateStatic(compiler, sourceBinding);
				checkClass(generator, ClassLiteral<GlobalVariable>.Value);
				loadLocal(generator, seqVar);
				invokeInstanceMethod(generator, ClassLiteral<Bindery>.Value, "setGlobalVariable", new java.lang.Class[]{ClassLiteral<GlobalVariable>.Value, ClassLiteral<GroundedValue>.Value});
			}
			else
			{
				// For any other binding, the searchable value is wrapped in a new IndexedValue
				// built from its iterator. Only the local is replaced here and nothing is written
				// back. The dup keeps the object reference on the stack after the constructor
				// consumes one copy.
				newInstance(generator, getType(ClassLiteral<IndexedValue>.Value));
				dup(generator);
				loadLocal(generator, seqVar);
				invokeInstanceMethod(generator, ClassLiteral<Sequence>.Value, "iterate", new java.lang.Class[0]);
				invokeConstructor(generator, ClassLiteral<IndexedValue>.Value, new java.lang.Class[]{ClassLiteral<SequenceIterator>.Value});
				storeLocal(generator, seqVar);
			}

			// Every non-empty path meets here with the local holding the value to search; the cast
			// is needed because the local is declared as GroundedValue.
			meth.placeLabel(isIndexed);
			loadLocal(generator, seqVar);
			checkClass(generator, ClassLiteral<SearchableValue>.Value);
			// Compares the length with zero. A length of 3 jumps to notZero, while a length of 0
			// falls through and returns the empty iterator, so findItems never runs on an empty
			// value.
			invokeInstanceMethod(generator, ClassLiteral<SearchableValue>.Value, "getLength", new java.lang.Class[0]);
			push(generator, 0);
			const int compareNotEqual = 154;
			// ifICmp takes the raw ASM Label, hence label() rather than the LabelInfo.
			ifICmp(generator, compareNotEqual, notZero.label());
			invokeStaticMethod(generator, ClassLiteral<EmptyIterator>.Value, "getInstance", new java.lang.Class[0]);
			checkClass(generator, ClassLiteral<SequenceIterator>.Value);
			goTo(generator, exitLab);
			meth.placeLabel(notZero);

			Expression use = ix.getUseExpression();
			Expression search = ix.getSearchExpression();

			// From here the stack is built in the exact parameter order of findItems: receiver,
			// use expression, search iterator, two booleans, comparer, context.
			loadLocal(generator, seqVar);
			checkClass(generator, ClassLiteral<SearchableValue>.Value);

			// The use Expression object itself is pushed as a stored constant, so findItems
			// evaluates it against the indexed items at run time.
			ExpressionCompiler.allocateStatic(compiler, use);
			// The search expression is compiled inline to an iterator, so the searched-for values
			// are computed on each evaluation.
			compiler.compileToIterator(search);
			// Carries the expression's untyped-conversion flag into the call; the second boolean
			// is always false here.
			push(generator, ix.isConvertUntypedToOther());
			push(generator, false);
			AtomicComparer comparer = ix.getComparer();
			// The comparer is pushed and then given the current context through provideContext,
			// whose result stays on the stack as the comparer argument.
			ExpressionCompiler.allocateStatic(compiler, comparer);
			compiler.generateGetContext();
			invokeInstanceMethod(generator, ClassLiteral<AtomicComparer>.Value, "provideContext", new java.lang.Class[]{ClassLiteral<XPathContext>.Value});
			compiler.generateGetContext();
			invokeInstanceMethod(generator, ClassLiteral<SearchableValue>.Value, "findItems", new java.lang.Class[]{ClassLiteral<Expression>.Value, ClassLiteral<SequenceIterator>.Value, java.lang.Boolean.TYPE, java.lang.Boolean.TYPE, ClassLiteral<AtomicComparer>.Value, ClassLiteral<XPathContext>.Value});

			// Both the empty shortcuts and the findItems call reach this label with one iterator
			// on the stack.
			meth.placeLabel(exitLab);
			// The local is released only after all paths have merged, since every branch above
			// reads it.
			meth.releaseLocal(seqVar);
		}
		/// <summary>
		/// One cached handle per Generator operation used above; each stays null until its helper
		/// is first called.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, com.weldelia.ee.bytecode.util.LabelInfo> ifNotInstanceHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, com.weldelia.ee.bytecode.util.LabelInfo> ifInstanceHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		internal static IKVM.Runtime.MHV<object, int> pushIntHandle;
		internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
		internal static IKVM.Runtime.MHV<object, object> newInstanceHandle;
		internal static IKVM.Runtime.MHV<object> dupHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
		internal static IKVM.Runtime.MHV<object, int, object> ifICmpHandle;
		internal static IKVM.Runtime.MHV<object, bool> pushBooleanHandle;
		/// <summary>
		/// Lazy-binding pattern shared by every helper below: resolve the named method by name and
		/// descriptor on the first call, keep the handle, and on each call invoke it with the
		/// generator as receiver.
		/// </summary>
		internal static void storeLocal(object a, int b)
		{
			if ((object)storeLocalHandle == (object)null)
			{
				storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
			}
			storeLocalHandle.Invoke(a, b);
		}
		/// <summary>
		/// Creates a single CallerIdImpl on first use; every member lookup in this class passes
		/// this same caller id.
		/// </summary>
		internal static global::ikvm.@internal.CallerID getCallerId()
		{
			if ((object)callerId == (object)null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}
		internal static void loadLocal(object a, int b)
		{
			if ((object)loadLocalHandle == (object)null)
			{
				loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
			}
			loadLocalHandle.Invoke(a, b);
		}
		internal static void ifNotInstance(object a, java.lang.Class b, com.weldelia.ee.bytecode.util.LabelInfo c)
		{
			if ((object)ifNotInstanceHandle == (object)null)
			{
				ifNotInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNotInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			ifNotInstanceHandle.Invoke(a, b, c);
		}
		internal static void invokeStaticMethod(object a, java.lang.Class b, string c, java.lang.Class[] d)
		{
			if ((object)invokeStaticMethodHandle == (object)null)
			{
				invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeStaticMethodHandle.Invoke(a, b, c, d);
		}
		internal static void checkClass(object a, java.lang.Class b)
		{
			if ((object)checkClassHandle == (object)null)
			{
				checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
			}
			checkClassHandle.Invoke(a, b);
		}
		internal static void goTo(object a, com.weldelia.ee.bytecode.util.LabelInfo b)
		{
			if ((object)goToHandle == (object)null)
			{
				goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			goToHandle.Invoke(a, b);
		}
		internal static void ifInstance(object a, java.lang.Class b, com.weldelia.ee.bytecode.util.LabelInfo c)
		{
			if ((object)ifInstanceHandle == (object)null)
			{
				ifInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			ifInstanceHandle.Invoke(a, b, c);
		}
		internal static void invokeInstanceMethod(object a, java.lang.Class b, string c, java.lang.Class[] d)
		{
			if ((object)invokeInstanceMethodHandle == (object)null)
			{
				invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeInstanceMethodHandle.Invoke(a, b, c, d);
		}
		/// <summary>
		/// The int overload of push; it binds the "(I)V" descriptor and uses its own handle,
		/// separate from the boolean overload.
		/// </summary>
		internal static void push(object a, int b)
		{
			if ((object)pushIntHandle == (object)null)
			{
				pushIntHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerId());
			}
			pushIntHandle.Invoke(a, b);
		}
		/// <summary>
		/// Unlike the other helpers this resolves a static method on ASM's Type and returns its
		/// result; newInstance needs that Type rather than a Class.
		/// </summary>
		internal static object getType(java.lang.Class a)
		{
			if ((object)getTypeHandle == (object)null)
			{
				getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
			}
			return getTypeHandle.Invoke(a);
		}
		internal static void newInstance(object a, object b)
		{
			if ((object)newInstanceHandle == (object)null)
			{
				newInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerId());
			}
			newInstanceHandle.Invoke(a, b);
		}
		internal static void dup(object a)
		{
			if ((object)dupHandle == (object)null)
			{
				dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			}
			dupHandle.Invoke(a);
		}
		internal static void invokeConstructor(object a, java.lang.Class b, java.lang.Class[] c)
		{
			if ((object)invokeConstructorHandle == (object)null)
			{
				invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeConstructorHandle.Invoke(a, b, c);
		}
		/// <summary>
		/// Takes an integer comparison code and a Label; the caller supplies compareNotEqual and
		/// notZero.label().
		/// </summary>
		internal static void ifICmp(object a, int b, object c)
		{
			if ((object)ifICmpHandle == (object)null)
			{
				ifICmpHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifICmp", "(ILorg.objectweb.asm.Label;)V", getCallerId());
			}
			ifICmpHandle.Invoke(a, b, c);
		}
		/// <summary>
		/// The boolean overload of push binds the "(Z)V" descriptor, so it needs a handle distinct
		/// from the int version.
		/// </summary>
		internal static void push(object a, bool b)
		{
			if ((object)pushBooleanHandle == (object)null)
			{
				pushBooleanHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerId());
			}
			pushBooleanHandle.Invoke(a, b);
		}
		/// <summary>
		/// Shared by all lookups; created lazily by getCallerId.
		/// </summary>
		private static global::ikvm.@internal.CallerID callerId;
		/// <summary>
		/// Has no members of its own; its instances serve only as the caller id handed to each
		/// lookup.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}

	}

}
