/*
 * Emits bytecode for string-join calls in two forms. One streams the joined text to the current
 * receiver. The other leaves one CharSequence, or a String when one is required, on the operand
 * stack. Both get an iterator over the first argument and call next until it returns null. They
 * branch separately for an empty sequence and a single item, and use the second argument as a
 * separator only when the call has two arguments. Jumps between labels depend on exact
 * operand-stack shapes. Locals are taken from the current method and released once the final label
 * is placed.
 */
using FastStringBuffer = net.sf.saxon.tree.util.FastStringBuffer;
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.@event;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.value;
using Type = org.objectweb.asm.Type;
using net.sf.saxon.tree.util;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Compiler for string-join calls; the expression passed in is cast to SystemFunctionCall, so
	/// any other expression type fails with a cast exception at compile time.
	/// </summary>
	public class StringJoinCompiler : ToStringCompiler
	{
		/// <summary>
		/// Generates code that sends the result to the receiver as character events. A
		/// ComplexContentOutputter receiver gets events piece by piece; any other receiver gets a
		/// single item appended. Example: items "a","b","c" with separator "," produce an
		/// empty-string item, then characters "a", ",", "b", ",", "c", then another empty-string
		/// item.
		/// </summary>
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			SystemFunctionCall systemFunctionCall = (SystemFunctionCall)expression;
			Expression arg = systemFunctionCall.getArg(0);
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "StringJoin-push");
			LabelInfo notInstanceOfLabel = currentMethod.newLabel("notInstanceOf");
			LabelInfo endLabel = currentMethod.newLabel("endSJ");
			LabelInfo notNullLabel = currentMethod.newLabel("strJnotNull");
			compiler.generateGetReceiver();
			// Receivers that are not ComplexContentOutputter skip the whole streaming body and go
			// to the fallback at notInstanceOfLabel.
			currentGenerator.ifNotInstance(ClassLiteral
				<ComplexContentOutputter>.Value, notInstanceOfLabel);
			// Appends StringValue.EMPTY_STRING as an item before any characters. Stack order is
			// receiver, item, location, 0, matching append(Item, Location, int).
			compiler.generateGetReceiver();
			currentGenerator.getStaticField(ClassLiteral<StringValue>
				.Value, "EMPTY_STRING", ClassLiteral<StringValue>.Value);
			// Supplies the Location argument. It sits between the item and the int 0 in the append
			// signature.
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			currentGenerator.push(0);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
				.Value, "append", new Class[3]
			{
				ClassLiteral<Item>.Value,
				ClassLiteral<Location>.Value,
				ClassLiteral<int>.Value
			});
			ExpressionCompiler.visitAnnotation(compiler, "StringJoin-iterate-first-arg-enter");
			// Leaves a SequenceIterator over the first argument on the stack. It is kept in a
			// local because every later next call needs it.
			compiler.compileToIterator(arg);
			ExpressionCompiler.visitAnnotation(compiler, "StringJoin-iterate-first-arg-exit");
			int iteratorLocal = currentMethod.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			currentGenerator.storeLocal(iteratorLocal);
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			currentGenerator.loadLocal(iteratorLocal);
			currentGenerator.showObject(compiler, "SequenceIterator (SJ arg 0) A: ");
			currentGenerator.invokeInstanceMethod(ClassLiteral<SequenceIterator>
				.Value, "next", new Class[0]);
			int itemLocal = currentMethod.allocateLocal(ClassLiteral<Item>.Value);
			currentGenerator.storeLocal(itemLocal);
			currentGenerator.loadLocal(itemLocal);
			// An empty first argument jumps straight to the end, so the receiver sees only the
			// leading empty-string item.
			currentGenerator.ifNull(endLabel.label());
			currentGenerator.loadLocal(itemLocal);
			ExpressionCompiler.visitAnnotation(compiler, "StringJoin-process-first");
			currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
				.Value, "getStringValueCS", new Class[0]);
			// The first item's string value is stored before being written. The local is released
			// only at endLabel, after both paths.
			int firstStringLocal = currentMethod.allocateLocal(ClassLiteral<CharSequence>.Value);
			currentGenerator.storeLocal(firstStringLocal);
			compiler.generateGetReceiver();
			currentGenerator.loadLocal(firstStringLocal);
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			currentGenerator.push(0);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
				.Value, "characters", new Class[3]
			{
				ClassLiteral<CharSequence>.Value,
				ClassLiteral<Location>.Value,
				ClassLiteral<int>.Value
			});
			currentGenerator.loadLocal(iteratorLocal);
			currentGenerator.showObject(compiler, "SequenceIterator (SJ arg 0) B: ");
			currentGenerator.invokeInstanceMethod(ClassLiteral<SequenceIterator>
				.Value, "next", new Class[0]);
			currentGenerator.storeLocal(itemLocal);
			currentGenerator.loadLocal(itemLocal);
			// A second item continues at notNullLabel. Otherwise execution falls into the trailing
			// block placed just below.
			currentGenerator.ifNonNull(notNullLabel.label());
			// This label is placed here, so the one-item case and both loops' exhaustion all share
			// the same closing append of EMPTY_STRING.
			LabelInfo trailingLabel = currentMethod.placeNewLabel("trailingSJ");
			ExpressionCompiler.visitAnnotation(compiler, "StringJoin-second-item-is-null");
			compiler.generateGetReceiver();
			currentGenerator.getStaticField(ClassLiteral<StringValue>
				.Value, "EMPTY_STRING", ClassLiteral<StringValue>.Value);
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			currentGenerator.push(0);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
				.Value, "append", new Class[3]
			{
				ClassLiteral<Item>.Value,
				ClassLiteral<Location>.Value,
				ClassLiteral<int>.Value
			});
			// Skips the loop bodies and the fallback, which follow in code order.
			currentGenerator.goTo(endLabel);
			currentMethod.placeLabel(notNullLabel);
			ExpressionCompiler.visitAnnotation(compiler, "StringJoin-process-second");
			// With one argument, items are written back to back with no separator.
			if (systemFunctionCall.getArity() == 1)
			{
				currentGenerator.loadLocal(itemLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
					.Value, "getStringValueCS", new Class[0]);
				compiler.generateGetReceiver();
				// Swap reorders the stack from CharSequence, receiver to receiver, CharSequence,
				// which characters(CharSequence, Location, int) needs.
				currentGenerator.swap();
				ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
				currentGenerator.push(0);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
					.Value, "characters", new Class[3]
				{
					ClassLiteral<CharSequence>.Value,
					ClassLiteral<Location>.Value,
					ClassLiteral<int>.Value
				});
				// The loop fetches the next item each pass; a null from next exits to
				// trailingLabel.
				LabelInfo loopLabel = currentMethod.placeNewLabel("loop");
				currentGenerator.loadLocal(iteratorLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<SequenceIterator>
					.Value, "next", new Class[0]);
				currentGenerator.storeLocal(itemLocal);
				currentGenerator.loadLocal(itemLocal);
				currentGenerator.ifNull(trailingLabel.label());
				ExpressionCompiler.visitAnnotation(compiler, "StringJoin-process-next");
				currentGenerator.loadLocal(itemLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
					.Value, "getStringValueCS", new Class[0]);
				compiler.generateGetReceiver();
				currentGenerator.swap();
				ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
				currentGenerator.push(0);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
					.Value, "characters", new Class[3]
				{
					ClassLiteral<CharSequence>.Value,
					ClassLiteral<Location>.Value,
					ClassLiteral<int>.Value
				});
				// Unconditional back-jump. The loop's only exit is the null check above, so
				// nothing falls through to the fallback block.
				currentGenerator.goTo(loopLabel);
			}
			else
			{
				// The separator is evaluated once, before the loop. An empty separator sequence
				// becomes an empty string, so "a","b" with an empty sequence gives "ab".
				compiler.compileToPrimitive(systemFunctionCall.getArg(1), ClassLiteral<CharSequence>.Value, OnEmpty.RETURN_EMPTY_STRING);
				ExpressionCompiler.visitAnnotation(compiler, "StringJoin-push-else");
				int separatorLocal = currentMethod.allocateLocal(ClassLiteral<CharSequence>.Value);
				currentGenerator.storeLocal(separatorLocal);
				compiler.generateGetReceiver();
				// Writes the separator before the second item. Items after the first are always
				// preceded by it, so n items produce n-1 separators.
				currentGenerator.loadLocal(separatorLocal);
				ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
				currentGenerator.push(0);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
					.Value, "characters", new Class[3]
				{
					ClassLiteral<CharSequence>.Value,
					ClassLiteral<Location>.Value,
					ClassLiteral<int>.Value
				});
				compiler.generateGetReceiver();
				currentGenerator.loadLocal(itemLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
					.Value, "getStringValueCS", new Class[0]);
				ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
				currentGenerator.push(0);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
					.Value, "characters", new Class[3]
				{
					ClassLiteral<CharSequence>.Value,
					ClassLiteral<Location>.Value,
					ClassLiteral<int>.Value
				});
				LabelInfo loopLabel = currentMethod.placeNewLabel("loop");
				currentGenerator.loadLocal(iteratorLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<SequenceIterator>
					.Value, "next", new Class[0]);
				currentGenerator.storeLocal(itemLocal);
				currentGenerator.loadLocal(itemLocal);
				// The loop exits to trailingLabel with nothing left on the stack, since the stored
				// copy of the item was the only one loaded for the test.
				currentGenerator.ifNull(trailingLabel.label());
				compiler.generateGetReceiver();
				currentGenerator.loadLocal(separatorLocal);
				ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
				currentGenerator.push(0);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
					.Value, "characters", new Class[3]
				{
					ClassLiteral<CharSequence>.Value,
					ClassLiteral<Location>.Value,
					ClassLiteral<int>.Value
				});
				compiler.generateGetReceiver();
				currentGenerator.loadLocal(itemLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
					.Value, "getStringValueCS", new Class[0]);
				ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
				currentGenerator.push(0);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
					.Value, "characters", new Class[3]
				{
					ClassLiteral<CharSequence>.Value,
					ClassLiteral<Location>.Value,
					ClassLiteral<int>.Value
				});
				currentGenerator.goTo(loopLabel);
				// Releasing here only frees the slot in the generator's bookkeeping. It emits no
				// instruction, so its place after the goTo changes no runtime behavior.
				currentMethod.releaseLocal(separatorLocal);
			}
			// Fallback for other receivers: the whole call is evaluated as one item by
			// compileToItem and appended once.
			currentMethod.placeLabel(notInstanceOfLabel);
			compiler.generateGetReceiver();
			compileToItem(compiler, expression);
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			currentGenerator.push(0);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>
				.Value, "append", new Class[3]
			{
				ClassLiteral<Item>.Value,
				ClassLiteral<Location>.Value,
				ClassLiteral<int>.Value
			});
			// Both the streaming path and the fallback meet here. The iterator, item and
			// first-string locals are released only now, because both paths may have used them.
			currentMethod.placeLabel(endLabel);
			currentMethod.releaseLocal(iteratorLocal);
			currentMethod.releaseLocal(itemLocal);
			currentMethod.releaseLocal(firstStringLocal);
		}

		/// <summary>
		/// Leaves the joined value on the stack without a receiver. Zero items follow the empty
		/// rule; one item yields its own string value with no buffer. Two or more are appended into
		/// a FastStringBuffer and condensed. Example: "a","b","c" with "-" builds "a", then "-b",
		/// then "-c", giving "a-b-c".
		/// </summary>
		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
		{
			SystemFunctionCall systemFunctionCall = (SystemFunctionCall)expression;
			Expression arg = systemFunctionCall.getArg(0);
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "StringJoin-Item");
			LabelInfo endLabel = currentMethod.newLabel("endSJ");
			LabelInfo notNullLabel = currentMethod.newLabel("strJnotNull");
			LabelInfo secondNotNullLabel = currentMethod.newLabel("strJnotNull2");
			compiler.compileToIterator(arg);
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			ExpressionCompiler.visitAnnotation(compiler, "StringJoin-Item-1");
			int iteratorLocal = currentMethod.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			currentGenerator.storeLocal(iteratorLocal);
			currentGenerator.loadLocal(iteratorLocal);
			currentGenerator.invokeInstanceMethod(ClassLiteral<SequenceIterator>
				.Value, "next", new Class[0]);
			// The dup keeps a copy of the item for later use, because ifNonNull consumes the one
			// it tests.
			currentGenerator.dup();
			currentGenerator.ifNonNull(notNullLabel.label());
			// On the null branch, the spare null copy is dropped so the stack is clean before the
			// empty result is pushed.
			currentGenerator.pop();
			// If the target StringJoin reports isReturnEmptyIfEmpty, the caller's OnEmpty policy
			// supplies the result; otherwise an empty string literal is pushed.
			if (((StringJoin)systemFunctionCall.getTargetFunction()).isReturnEmptyIfEmpty())
			{
				onEmpty.generate(currentGenerator);
			}
			else
			{
				currentGenerator.push("");
			}
			currentGenerator.goTo(endLabel);
			// At this label the stack holds the first item, which is turned straight into its
			// string value.
			currentMethod.placeLabel(notNullLabel);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
				.Value, "getStringValueCS", new Class[0]);
			int firstStringLocal = currentMethod.allocateLocal(ClassLiteral<CharSequence>.Value);
			currentGenerator.storeLocal(firstStringLocal);
			currentGenerator.loadLocal(iteratorLocal);
			currentGenerator.invokeInstanceMethod(ClassLiteral<SequenceIterator>
				.Value, "next", new Class[0]);
			currentGenerator.dup();
			currentGenerator.ifNonNull(secondNotNullLabel.label());
			// If there is exactly one item, the null copy is popped and the stored first string
			// becomes the result with no buffer allocated.
			currentGenerator.pop();
			currentGenerator.loadLocal(firstStringLocal);
			currentGenerator.goTo(endLabel);
			currentMethod.placeLabel(secondNotNullLabel);
			// From here the second item stays on the stack underneath while the buffer is built.
			// New, dup and the constructor call with int 64 leave one buffer reference, which is
			// stored.
			currentGenerator.newInstance(Type.getType(ClassLiteral
				<FastStringBuffer>.Value));
			currentGenerator.dup();
			currentGenerator.push(64);
			currentGenerator.invokeConstructor(ClassLiteral<FastStringBuffer>
				.Value, new Class[1]
			{
				ClassLiteral<int>.Value
			});
			int bufferLocal = currentMethod.allocateLocal(ClassLiteral<FastStringBuffer>.Value);
			currentGenerator.storeLocal(bufferLocal);
			currentGenerator.loadLocal(bufferLocal);
			currentGenerator.loadLocal(firstStringLocal);
			// No pop follows this append, so the code relies on append leaving nothing on the
			// stack. Only the second item remains below.
			currentGenerator.invokeInstanceMethod(ClassLiteral<FastStringBuffer>
				.Value, "append", new Class[1]
			{
				ClassLiteral<CharSequence>.Value
			});
			LabelInfo doneLabel = currentMethod.newLabel("doneSJ");
			int separatorLocal = -1;
			if (((SystemFunctionCall)expression).getArity() == 1)
			{
				currentGenerator.loadLocal(bufferLocal);
				// Swap turns buffer, item into item, buffer so that getStringValueCS is called on
				// the second item and its result is appended to the buffer.
				currentGenerator.swap();
				currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
					.Value, "getStringValueCS", new Class[0]);
				currentGenerator.invokeInstanceMethod(ClassLiteral<FastStringBuffer>
					.Value, "append", new Class[1]
				{
					ClassLiteral<CharSequence>.Value
				});
			}
			else
			{
				// With two arguments, the separator is computed once and stored. An empty sequence
				// becomes an empty string. The separator is written before the second item here
				// and before each later item in the loop.
				compiler.compileToPrimitive(((SystemFunctionCall)expression).getArg(1), ClassLiteral<CharSequence>.Value, OnEmpty.RETURN_EMPTY_STRING);
				separatorLocal = currentMethod.allocateLocal(ClassLiteral<CharSequence>.Value);
				currentGenerator.storeLocal(separatorLocal);
				currentGenerator.loadLocal(bufferLocal);
				currentGenerator.loadLocal(separatorLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<FastStringBuffer>
					.Value, "append", new Class[1]
				{
					ClassLiteral<CharSequence>.Value
				});
				currentGenerator.loadLocal(bufferLocal);
				currentGenerator.swap();
				currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
					.Value, "getStringValueCS", new Class[0]);
				currentGenerator.invokeInstanceMethod(ClassLiteral<FastStringBuffer>
					.Value, "append", new Class[1]
				{
					ClassLiteral<CharSequence>.Value
				});
			}
			// Each pass appends one more item. The duplicated next result is consumed by the null
			// test, leaving one copy for the append.
			LabelInfo loopLabel = currentMethod.placeNewLabel("loop");
			currentGenerator.loadLocal(iteratorLocal);
			currentGenerator.invokeInstanceMethod(ClassLiteral<SequenceIterator>
				.Value, "next", new Class[0]);
			currentGenerator.dup();
			// On exit, one null copy is still on the stack; it is popped at doneLabel.
			currentGenerator.ifNull(doneLabel.label());
			currentGenerator.loadLocal(bufferLocal);
			// A separator local of -1 marks the one-argument form, so the loop skips the separator
			// append.
			if (separatorLocal >= 0)
			{
				currentGenerator.loadLocal(separatorLocal);
				currentGenerator.invokeInstanceMethod(ClassLiteral<FastStringBuffer>
					.Value, "append", new Class[1]
				{
					ClassLiteral<CharSequence>.Value
				});
				currentGenerator.loadLocal(bufferLocal);
			}
			// Swap puts the item on top of the buffer reference so that its string value ends up
			// as the argument to append.
			currentGenerator.swap();
			currentGenerator.invokeInstanceMethod(ClassLiteral<Item>
				.Value, "getStringValueCS", new Class[0]);
			currentGenerator.invokeInstanceMethod(ClassLiteral<FastStringBuffer>
				.Value, "append", new Class[1]
			{
				ClassLiteral<CharSequence>.Value
			});
			currentGenerator.goTo(loopLabel);
			currentMethod.placeLabel(doneLabel);
			// Drops the null left by the loop's last next call before the buffer is loaded.
			currentGenerator.pop();
			currentGenerator.loadLocal(bufferLocal);
			// Condense produces the CharSequence result from the buffer. All three paths reach
			// endLabel with one value on the stack.
			currentGenerator.invokeInstanceMethod(ClassLiteral<FastStringBuffer>
				.Value, "condense", new Class[0]);
			currentMethod.placeLabel(endLabel);
			currentMethod.releaseLocal(iteratorLocal);
			currentMethod.releaseLocal(bufferLocal);
			currentMethod.releaseLocal(separatorLocal);
			// Only when a String is required is toString called on the result. Other required
			// classes get the CharSequence unchanged.
			if (requiredClass == ClassLiteral<string>.Value)
			{
				currentGenerator.invokeInstanceMethod(ClassLiteral<object>
					.Value, "toString", new Class[0]);
			}
		}
	}
}
