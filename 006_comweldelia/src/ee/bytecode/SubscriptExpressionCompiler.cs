/*
 * Emits JVM bytecode that evaluates a positional subscript over a Saxon sequence and leaves the
 * selected item or null on the stack. compileToItem has two shapes. A whole-number literal
 * subscript is folded in as a constant. Any other subscript is evaluated at run time, kept within
 * 1 to Integer.MAX_VALUE, and stored as a zero-based index in a temporary local. Both shapes
 * compile the base to an iterator and dispatch on its kind: a MemoSequence.ProgressiveIterator, or
 * an iterator whose getProperties has its lowest bit set, is indexed with itemAt, and others are
 * advanced with TailIterator. Each emit step goes through a static helper that binds a Generator
 * member on first use, caches the handle in a static field, and shares one caller identity.
 */
using System;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Compiles a positional subscript such as seq[n] to bytecode that leaves one item, or null for
	/// the empty sequence, on the operand stack. The math and ifZCmp opcodes are JVM constants: 126
	/// is IAND, 100 is ISUB, 96 is IADD, 154 is IFNE, 155 is IFLT, 157 is IFGT
	/// and 158 is IFLE.
	/// </summary>
	public class SubscriptExpressionCompiler : global::com.weldelia.ee.bytecode.ToItemCompiler
	{
		/// <summary>
		/// Each handle field caches the bound Generator or Type member for one helper below. It
		/// stays null until that helper first runs, and is reused after that.
		/// </summary>
		internal static global::IKVM.Runtime.MHV<object> dupHandle;
		/// <summary>
		/// Created lazily by callerID() and passed to every member lookup in this class.
		/// </summary>
		private static global::ikvm.@internal.CallerID callerId;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, global::com.weldelia.ee.bytecode.util.LabelInfo> ifInstanceHandle;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;
		internal static global::IKVM.Runtime.MHV<object, int> pushIntHandle;
		internal static global::IKVM.Runtime.MH<object> intTypeHandle;
		internal static global::IKVM.Runtime.MHV<object, int, object> mathHandle;
		internal static global::IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeStaticMethodHandle;
		internal static global::IKVM.Runtime.MHV<object> swapHandle;
		internal static global::IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class> checkClassHandle;
		internal static global::IKVM.Runtime.MHV<object, object> ifNullHandle;
		internal static global::IKVM.Runtime.MHV<object, long> pushLongHandle;
		internal static global::IKVM.Runtime.MH<object> longTypeHandle;
		internal static global::IKVM.Runtime.MHV<object, object, object> castHandle;
		internal static global::IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo> ifFalseHandle;
		internal static global::IKVM.Runtime.MHV<object, int> storeLocalHandle;
		internal static global::IKVM.Runtime.MHV<object, int> loadLocalHandle;
		internal static global::IKVM.Runtime.MHV<object> popHandle;
		internal static global::IKVM.Runtime.MHV<object> pushNullHandle;

		[global::IKVM.Attributes.LineNumberTable(24)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SubscriptExpressionCompiler()
		{
		}

		/// <summary>
		/// Emits code that leaves one item or null for a SubscriptExpression. The casts assume the
		/// expression has that type. The literal shape returns early, so the labels and the local
		/// used by the runtime shape are created only when the subscript is not a whole-number
		/// literal.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		public override void compileToItem(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			global::net.sf.saxon.expr.Expression baseExpression = ((global::net.sf.saxon.expr.SubscriptExpression) expression).getBaseExpression();
			global::net.sf.saxon.expr.Expression subscription = ((global::net.sf.saxon.expr.SubscriptExpression) expression).getSubscriptExpression();
			// The generator is held as object. All emits go through the static helpers, which look
			// up Generator members by name and descriptor.
			object generator = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			global::net.sf.saxon.type.TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			// Records the itemAt annotation and the expression's source location before any
			// instruction for this expression is emitted.
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "itemAt");
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			// Constant shape. Only a Literal holding a whole NumericValue takes it, such as 3. A
			// literal 2.5 or a non-numeric literal falls through to the runtime shape.
			if (subscription is global::net.sf.saxon.expr.Literal)
			{
				global::net.sf.saxon.om.GroundedValue suba = ((global::net.sf.saxon.expr.Literal) subscription).getValue();
				if (suba is global::net.sf.saxon.value.NumericValue && ((global::net.sf.saxon.value.NumericValue) suba).isWholeNumber())
				{
					// These labels serve only the constant shape. memoIt and groundedIt are
					// reached by jumps, and end joins all three exits with the item on the stack.
					global::com.weldelia.ee.bytecode.util.LabelInfo groundedIt = methodInfo.newLabel("grounded");
					global::com.weldelia.ee.bytecode.util.LabelInfo memoIt = methodInfo.newLabel("memo");
					global::com.weldelia.ee.bytecode.util.LabelInfo end = methodInfo.newLabel("end");
					int n;
					try
					{
						// For a literal 3, n is 3: TailIterator.make receives 3, and the itemAt
						// calls below receive the zero-based 2.
						n = (int) ((global::net.sf.saxon.value.NumericValue) suba).longValue();
					}
					catch (global::net.sf.saxon.trans.XPathException)
					{
						throw new global::java.lang.AssertionError();
					}
					// Stack is now [iterator]. Each dup before a test keeps one copy for the
					// branch taken, because ifInstance and the property test each consume a copy.
					compiler.compileToIterator(baseExpression);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifInstance(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.MemoSequence.ProgressiveIterator>.Value, memoIt);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
					// getProperties AND 1 is tested with IFNE. A set lowest bit sends the iterator
					// to groundedIt; otherwise the TailIterator path below runs.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "getProperties", new global::java.lang.Class[0]);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, 1);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.math(generator, 126, global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intType());
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmp(generator, 154, groundedIt.label());
					// TailIterator.make(iterator, n) yields an iterator starting at position n.
					// Its first next() is the wanted item, or null if the sequence is shorter than
					// n.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, n);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.TailIterator>.Value, "make", new global::java.lang.Class[]
					{
						global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value,
						global::java.lang.Integer.TYPE
					});
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "next", new global::java.lang.Class[0]);
					// Stack [tail, item] becomes [item, tail], so close() consumes the tail
					// iterator and leaves only the item for end.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.swap(generator);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "close", new global::java.lang.Class[0]);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goTo(generator, end);
					// Reached only by the ifInstance jump, with [iterator] on the stack.
					// checkClass narrows the type so getMemoSequence can be invoked on it.
					methodInfo.placeLabel(memoIt);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClass(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.MemoSequence.ProgressiveIterator>.Value);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.MemoSequence.ProgressiveIterator>.Value, "getMemoSequence", new global::java.lang.Class[0]);
					// MemoSequence.itemAt is zero-based, hence n - 1.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, n - 1);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.MemoSequence>.Value, "itemAt", new global::java.lang.Class[]
					{
						global::java.lang.Integer.TYPE
					});
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goTo(generator, end);
					// Reached when the property bit was set. materialize turns the iterator into a
					// GroundedValue, which is indexed with the same zero-based n - 1.
					methodInfo.placeLabel(groundedIt);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClass(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.GroundedIterator>.Value);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.GroundedIterator>.Value, "materialize", new global::java.lang.Class[0]);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, n - 1);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.GroundedValue>.Value, "itemAt", new global::java.lang.Class[]
					{
						global::java.lang.Integer.TYPE
					});
					// All three paths meet here with exactly one item or null. Returning skips the
					// whole runtime shape.
					methodInfo.placeLabel(end);
					return;
				}
			}
			// Exit labels for the runtime path. returnEmpty expects nothing extra on the stack.
			// popAndreturnEmpty expects one leftover subscript value, a NumericValue or an int.
			global::com.weldelia.ee.bytecode.util.LabelInfo returnEmpty = methodInfo.newLabel("returnEmpty");
			global::com.weldelia.ee.bytecode.util.LabelInfo popAndreturnEmpty = methodInfo.newLabel("popAndReturnEmpty");
			// finish is the single exit of the runtime shape. Besides the normal paths, an empty
			// subscript compiled as an item jumps straight here, and its null becomes the result.
			global::com.weldelia.ee.bytecode.util.LabelInfo finish = methodInfo.newLabel("end");
			// Runtime shape, step one: get the subscript as an int on the stack, or leave through
			// the empty exits. An integer-typed subscript with a known upper bound can be compiled
			// straight to a primitive int.
			if (th.isSubType(subscription.getItemType(), global::net.sf.saxon.type.BuiltInAtomicType.INTEGER))
			{
				global::net.sf.saxon.value.IntegerValue[] bounds = subscription.getIntegerBounds();
				// bounds[1] is the upper bound. When it fits in an int, such as a subscript known
				// to lie in 1 to 10, no runtime upper check is emitted. A null bounds array means
				// the range is unknown, so the NumericValue checks below are used.
				if (bounds != null && bounds[1].compareTo(2147483647L) <= 0)
				{
					// If the subscript is empty, the compiled code unwinds and jumps to
					// returnEmpty. That exit has nothing extra to pop, so the result is null.
					compiler.compileToPrimitive(subscription, global::java.lang.Integer.TYPE, new global::com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(returnEmpty));
					// A subscript of 0 or less matches no position, so the int is popped and the
					// result is empty.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmp(generator, 158, popAndreturnEmpty.label());
				}
				else
				{
					// An integer subscript with unknown bounds, or one that may exceed an int, is
					// evaluated as an item and checked at run time.
					compiler.compileToItem(subscription);
					if (global::net.sf.saxon.value.Cardinality.allowsZero(subscription.getCardinality()))
					{
						// dup then IFNULL: for an empty subscript the remaining copy, a null,
						// stays on the stack and is the result at finish.
						global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
						global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifNull(generator, finish.label());
					}
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClass(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
					// compareTo against Integer.MAX_VALUE tested with IFGT rejects values no int
					// position can hold. For example, 3000000000 leaves through popAndreturnEmpty
					// with the NumericValue still to pop.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, 2147483647L);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value, "compareTo", new global::java.lang.Class[]
					{
						global::java.lang.Long.TYPE
					});
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmp(generator, 157, popAndreturnEmpty.label());
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, 1L);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value, "compareTo", new global::java.lang.Class[]
					{
						global::java.lang.Long.TYPE
					});
					// compareTo below zero means the subscript is less than 1, e.g. 0 or -2. No item
					// can have that position, so the value is popped and the result is empty.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmp(generator, 155, popAndreturnEmpty.label());
					// Both compareTo calls worked on dup'd copies. The original NumericValue is
					// consumed here and becomes a long.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value, "longValue", new global::java.lang.Class[0]);
					// This narrowing only runs after the value was shown to be from 1 to
					// Integer.MAX_VALUE.
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.cast(generator, global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.longType(), global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intType());
				}
			}
			else
			{
				// Any other subscript type goes through the same null and range checks, plus a
				// whole-number test.
				compiler.compileToItem(subscription);
				if (global::net.sf.saxon.value.Cardinality.allowsZero(subscription.getCardinality()))
				{
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
					global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifNull(generator, finish.label());
				}
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClass(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, 2147483647L);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value, "compareTo", new global::java.lang.Class[]
				{
					global::java.lang.Long.TYPE
				});
				// Same upper-bound and lower-bound exits as the integer branch.
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmp(generator, 157, popAndreturnEmpty.label());
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, 1L);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value, "compareTo", new global::java.lang.Class[]
				{
					global::java.lang.Long.TYPE
				});
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmp(generator, 155, popAndreturnEmpty.label());
				// isWholeNumber rules out fractions. A subscript of 2.5 passes both range checks,
				// but ifFalse sends it to popAndreturnEmpty, so the result is empty.
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value, "isWholeNumber", new global::java.lang.Class[0]);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifFalse(generator, popAndreturnEmpty);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.NumericValue>.Value, "longValue", new global::java.lang.Class[0]);
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.cast(generator, global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.longType(), global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intType());
			}
			// Step two starts with the int subscript n on the stack, whichever of the three
			// branches above produced it.
			global::com.weldelia.ee.bytecode.util.LabelInfo nonZero = methodInfo.newLabel("nonZero");
			global::com.weldelia.ee.bytecode.util.LabelInfo memoLabel = methodInfo.newLabel("memo");
			global::com.weldelia.ee.bytecode.util.LabelInfo groundedLabel = methodInfo.newLabel("grounded");
			// ISUB turns the 1-based subscript into a zero-based index, so 3 becomes 2. The index
			// is stored in a local because the base iterator must be compiled after it, and each
			// path reloads it.
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, 1);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.math(generator, 100, global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intType());
			// The slot is taken from methodInfo and released only after finish, so it stays
			// reserved across every path that loads it.
			int subscriptVar = methodInfo.allocateLocal(global::java.lang.Integer.TYPE);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.storeLocal(generator, subscriptVar);
			// Stack is now [iterator]. The index is loaded for the zero test, and again on
			// whichever indexed path runs.
			compiler.compileToIterator(baseExpression);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.loadLocal(generator, subscriptVar);
			// Index 0, i.e. subscript 1, needs just the iterator's first item, with no dispatch on
			// the iterator kind. Subscripts of 0 or less were sent to the empty exits above, so
			// only positive indexes take the nonZero branch.
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmp(generator, 154, nonZero.label());
			// Index 0: the iterator's next() is the first item, or null when the base is empty.
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "next", new global::java.lang.Class[0]);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goTo(generator, finish);
			methodInfo.placeLabel(nonZero);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
			// Same dispatch as the constant shape, but the position comes from the local instead
			// of a constant.
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifInstance(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.MemoSequence.ProgressiveIterator>.Value, memoLabel);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "getProperties", new global::java.lang.Class[0]);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, 1);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.math(generator, 126, global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intType());
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmp(generator, 154, groundedLabel.label());
			// IADD on the index restores the 1-based position for TailIterator.make, so index 2
			// gives 3.
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.loadLocal(generator, subscriptVar);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.push(generator, 1);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.math(generator, 96, global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intType());
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.TailIterator>.Value, "make", new global::java.lang.Class[]
			{
				global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value,
				global::java.lang.Integer.TYPE
			});
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dup(generator);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "next", new global::java.lang.Class[0]);
			// Swap and close as in the constant shape, leaving only the fetched item.
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.swap(generator);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "close", new global::java.lang.Class[0]);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goTo(generator, finish);
			// The exit blocks follow an unconditional goTo, so they run only when jumped to.
			// popAndreturnEmpty drops the leftover subscript value and falls through into
			// returnEmpty, which pushes the null result.
			methodInfo.placeLabel(popAndreturnEmpty);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pop(generator);
			methodInfo.placeLabel(returnEmpty);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushNull(generator);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goTo(generator, finish);
			// Reached by ifInstance with [iterator]. MemoSequence.itemAt takes the zero-based
			// index from the local.
			methodInfo.placeLabel(memoLabel);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClass(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.MemoSequence.ProgressiveIterator>.Value);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.MemoSequence.ProgressiveIterator>.Value, "getMemoSequence", new global::java.lang.Class[0]);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.loadLocal(generator, subscriptVar);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.MemoSequence>.Value, "itemAt", new global::java.lang.Class[]
			{
				global::java.lang.Integer.TYPE
			});
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goTo(generator, finish);
			// Reached when the lowest property bit was set. The materialized GroundedValue is
			// indexed with the same zero-based local.
			methodInfo.placeLabel(groundedLabel);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClass(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.GroundedIterator>.Value);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.GroundedIterator>.Value, "materialize", new global::java.lang.Class[0]);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.loadLocal(generator, subscriptVar);
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.GroundedValue>.Value, "itemAt", new global::java.lang.Class[]
			{
				global::java.lang.Integer.TYPE
			});
			// Every path meets here with one item or null on the stack. Releasing the local after
			// placing finish lets later code in the method reuse the slot.
			methodInfo.placeLabel(finish);
			methodInfo.releaseLocal(subscriptVar);
		}

		/// <summary>
		/// Emits a duplicate of the top stack value. Like the other emit helpers, it binds its
		/// Generator member by name and descriptor on the first call, caches the handle in its
		/// static field, and reuses it afterwards.
		/// </summary>
		internal static void dup(object generator)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dupHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dupHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.dupHandle.Invoke(generator);
		}

		/// <summary>
		/// Returns one shared LocalCallerID, created on first use, which every member lookup in
		/// this class passes to the binder.
		/// </summary>
		internal static global::ikvm.@internal.CallerID callerID()
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerId == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerId = new global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.LocalCallerID();
			}
			return global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerId;
		}

		/// <summary>
		/// Emits a type test that jumps to label when the top value is an instance of type.
		/// compileToItem dups before calling it, so the iterator survives for either branch.
		/// </summary>
		internal static void ifInstance(object generator, global::java.lang.Class type, global::com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifInstanceHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifInstanceHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, global::com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifInstanceHandle.Invoke(generator, type, label);
		}

		/// <summary>
		/// Emits a call on an object under its arguments. argTypes selects the overload: itemAt
		/// with Integer.TYPE, compareTo with Long.TYPE, and empty arrays for next, close and the
		/// other no-argument methods.
		/// </summary>
		internal static void invokeInstanceMethod(object generator, global::java.lang.Class type, string name, global::java.lang.Class[] argTypes)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethodHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeInstanceMethodHandle.Invoke(generator, type, name, argTypes);
		}

		/// <summary>
		/// Emits an int constant. The long overload below has its own handle field because the two
		/// descriptors differ.
		/// </summary>
		internal static void push(object generator, int value)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushIntHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushIntHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushIntHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Returns ASM's Type.INT_TYPE through a bound field accessor, cached like the emit
		/// handles. math and cast take it as their type argument.
		/// </summary>
		internal static object intType()
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intTypeHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intTypeHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			return global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.intTypeHandle.Invoke();
		}

		/// <summary>
		/// Emits an arithmetic opcode for type. compileToItem uses it only for IAND, ISUB and IADD
		/// on ints.
		/// </summary>
		internal static void math(object generator, int op, object type)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.mathHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.mathHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "math", "(ILorg.objectweb.asm.Type;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.mathHandle.Invoke(generator, op, type);
		}

		/// <summary>
		/// Emits a compare-with-zero branch. The descriptor takes an ASM Label, so callers pass
		/// LabelInfo.label() rather than the LabelInfo itself.
		/// </summary>
		internal static void ifZCmp(object generator, int mode, object label)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmpHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmpHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifZCmpHandle.Invoke(generator, mode, label);
		}

		/// <summary>
		/// Emits a static call. Here it is used only for TailIterator.make(SequenceIterator, int).
		/// </summary>
		internal static void invokeStaticMethod(object generator, global::java.lang.Class type, string name, global::java.lang.Class[] argTypes)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeStaticMethodHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeStaticMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.invokeStaticMethodHandle.Invoke(generator, type, name, argTypes);
		}

		/// <summary>
		/// Emits a swap of the top two stack values, so the tail iterator sits above the fetched
		/// item before close.
		/// </summary>
		internal static void swap(object generator)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.swapHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.swapHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.swapHandle.Invoke(generator);
		}

		/// <summary>
		/// Emits an unconditional jump. Unlike ifZCmp and ifNull, it takes the LabelInfo itself.
		/// </summary>
		internal static void goTo(object generator, global::com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goToHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goToHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.goToHandle.Invoke(generator, label);
		}

		/// <summary>
		/// Emits a checked cast to type, so the call that follows on
		/// MemoSequence.ProgressiveIterator, GroundedIterator or NumericValue is made on a value of
		/// that type.
		/// </summary>
		internal static void checkClass(object generator, global::java.lang.Class type)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClassHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClassHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.checkClassHandle.Invoke(generator, type);
		}

		/// <summary>
		/// Emits a branch taken when the top reference is null. Like ifZCmp, it takes an ASM Label.
		/// </summary>
		internal static void ifNull(object generator, object label)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifNullHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifNullHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifNullHandle.Invoke(generator, label);
		}

		/// <summary>
		/// Emits a long constant. compileToItem uses it for the Integer.MAX_VALUE and 1 bounds
		/// passed to compareTo(long).
		/// </summary>
		internal static void push(object generator, long value)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushLongHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushLongHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, long>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(J)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushLongHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Returns ASM's Type.LONG_TYPE, the source type when narrowing longValue to int.
		/// </summary>
		internal static object longType()
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.longTypeHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.longTypeHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "LONG_TYPE", "Lorg.objectweb.asm.Type;", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			return global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.longTypeHandle.Invoke();
		}

		/// <summary>
		/// Emits a primitive conversion from one ASM Type to another. compileToItem uses it only
		/// for long to int.
		/// </summary>
		internal static void cast(object generator, object from, object to)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.castHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.castHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "cast", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.Type;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.castHandle.Invoke(generator, from, to);
		}

		/// <summary>
		/// Emits a branch taken when the boolean on top of the stack is false. It is used after
		/// isWholeNumber.
		/// </summary>
		internal static void ifFalse(object generator, global::com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifFalseHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifFalseHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.ifFalseHandle.Invoke(generator, label);
		}

		/// <summary>
		/// Emits a store into slot. compileToItem stores the zero-based index with it exactly once.
		/// </summary>
		internal static void storeLocal(object generator, int slot)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.storeLocalHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.storeLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.storeLocalHandle.Invoke(generator, slot);
		}

		/// <summary>
		/// Emits a load from slot. The index is loaded once for the zero test, then once more on
		/// whichever indexed path runs.
		/// </summary>
		internal static void loadLocal(object generator, int slot)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.loadLocalHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.loadLocalHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.loadLocalHandle.Invoke(generator, slot);
		}

		/// <summary>
		/// Emits a pop. compileToItem uses it only at popAndreturnEmpty, to drop the leftover
		/// subscript value.
		/// </summary>
		internal static void pop(object generator)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.popHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.popHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.popHandle.Invoke(generator);
		}

		/// <summary>
		/// Emits a null reference push, the value this code uses for the empty result.
		/// </summary>
		internal static void pushNull(object generator)
		{
			if (global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushNullHandle == null)
			{
				global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushNullHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.callerID());
			}
			global::com.weldelia.ee.bytecode.SubscriptExpressionCompiler.pushNullHandle.Invoke(generator);
		}

		/// <summary>
		/// Empty CallerID subclass. The single instance kept by callerID() serves as the caller
		/// identity in each member lookup.
		/// </summary>
		private sealed class LocalCallerID : global::ikvm.@internal.CallerID
		{
			internal LocalCallerID()
			{
			}
		}
	}
}
