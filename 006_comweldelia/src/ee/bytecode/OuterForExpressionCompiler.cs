/*
 * Generates JVM bytecode for an outer for expression: if the input sequence is empty, the return
 * action still runs once, with the range variable bound to the empty sequence. Both methods
 * compile the input to an iterator, wrap it in a lookahead iterator held in a freshly allocated
 * local, and test hasNext before consuming any item. An empty input branches to a fallback that
 * stores EmptySequence in the variable's context slot and compiles the action once. The push path
 * loops inline over the items, while the iterator path hands the lookahead iterator to a
 * MappingIterator driven by a generated mapping-action class.
 */
namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Overrides the push and iterator compilation paths; anything not overridden here comes from
	/// ToIteratorCompiler.
	/// </summary>
	public class OuterForExpressionCompiler : ToIteratorCompiler
	{
		public OuterForExpressionCompiler() : base()
		{
		}

		/// <summary>
		/// Emits a loop that binds each input item to the variable's slot and compiles the action
		/// in push mode, so its output goes straight to the current receiver rather than being
		/// collected.
		/// </summary>
		public override void compileToPush(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			global::net.sf.saxon.expr.Expression sequence = ((global::net.sf.saxon.expr.flwor.OuterForExpression)expression).getSequence();
			global::net.sf.saxon.expr.Expression action = ((global::net.sf.saxon.expr.flwor.OuterForExpression)expression).getAction();
			int slot = ((global::net.sf.saxon.expr.flwor.OuterForExpression)expression).getLocalSlotNumber();
			global::com.weldelia.ee.bytecode.util.Generator generator = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "OuterForExpression-push");
			int counterLocal = currentMethod.allocateLocal(global::java.lang.Integer.TYPE);
			generator.push(1);
			generator.storeLocal(counterLocal);
			global::com.weldelia.ee.bytecode.util.LabelInfo noNextItem = currentMethod.newLabel("noNextItem");
			global::com.weldelia.ee.bytecode.util.LabelInfo endLabel = currentMethod.newLabel("end_OuterFor");
			global::com.weldelia.ee.bytecode.util.LabelInfo itemNull = currentMethod.newLabel("itemNull_OuterFor");
			compiler.compileToIterator(sequence);
			// Wrapping the input in a lookahead iterator lets hasNext detect an empty input
			// without consuming the first item, so the loop below still sees every item from the
			// start.
			generator.invokeStaticMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.LookaheadIteratorImpl>.Value, "makeLookaheadIterator", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value });
			int iteratorLocal = currentMethod.allocateLocal(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.LookaheadIterator>.Value);
			generator.storeLocal(iteratorLocal);
			generator.loadLocal(iteratorLocal);
			generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.LookaheadIterator>.Value, "hasNext", new global::java.lang.Class[0]);
			generator.ifFalse(noNextItem);
			// Loop head; control only reaches it when at least one item exists.
			global::com.weldelia.ee.bytecode.util.LabelInfo loopStart = currentMethod.placeNewLabel("loopFor");
			generator.loadLocal(iteratorLocal);
			generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.LookaheadIterator>.Value, "next", new global::java.lang.Class[0]);
			// The copy is consumed by the null test, since next returning null marks the end of
			// the input; the original item stays on the stack for the binding.
			generator.dup();
			generator.ifNull(itemNull.label());
			compiler.generateGetContext();
			// Stack goes from [item, context] to [context, item], and after the slot push and
			// second swap to [context, slot, item], the argument order setLocalVariable(int,
			// Sequence) needs.
			generator.swap();
			generator.push(slot);
			generator.swap();
			generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[2]
			{
				global::java.lang.Integer.TYPE,
				global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value
			});
			compiler.compileToPush(action);
			generator.goTo(loopStart);
			currentMethod.placeLabel(itemNull);
			// The null test popped only the copy, so the original null is still on the stack and
			// must be discarded before leaving the loop.
			generator.pop();
			generator.goTo(endLabel);
			// Empty-input fallback: the action is compiled a second time here, so the generated
			// method holds two copies of it, and this branch falls through to endLabel.
			currentMethod.placeLabel(noNextItem);
			compiler.generateGetContext();
			generator.push(slot);
			generator.invokeStaticMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.EmptySequence>.Value, "getInstance", new global::java.lang.Class[0]);
			generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[2]
			{
				global::java.lang.Integer.TYPE,
				global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value
			});
			compiler.compileToPush(action);
			currentMethod.placeLabel(endLabel);
			// Both locals are returned to the method's pool only after all code that uses them has
			// been emitted.
			currentMethod.releaseLocal(iteratorLocal);
			currentMethod.releaseLocal(counterLocal);
		}

		/// <summary>
		/// Leaves a SequenceIterator on the stack: a MappingIterator over the input when items
		/// exist, otherwise the action's iterator evaluated with the variable set to the empty
		/// sequence.
		/// </summary>
		public override void compileToIterator(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			global::net.sf.saxon.expr.Expression sequence = ((global::net.sf.saxon.expr.flwor.OuterForExpression)expression).getSequence();
			global::net.sf.saxon.expr.Expression action = ((global::net.sf.saxon.expr.flwor.OuterForExpression)expression).getAction();
			int localSlotNumber = ((global::net.sf.saxon.expr.flwor.OuterForExpression)expression).getLocalSlotNumber();
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "OuterForexpression-itr");
			global::com.weldelia.ee.bytecode.util.Generator generator = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			global::com.weldelia.ee.bytecode.util.LabelInfo noNextItem = currentMethod.newLabel("noNextItem");
			global::com.weldelia.ee.bytecode.util.LabelInfo endLabel = currentMethod.newLabel("end_OuterFor");
			compiler.compileToIterator(sequence);
			generator.invokeStaticMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.LookaheadIteratorImpl>.Value, "makeLookaheadIterator", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value });
			int iteratorLocal = currentMethod.allocateLocal(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.LookaheadIterator>.Value);
			generator.storeLocal(iteratorLocal);
			generator.loadLocal(iteratorLocal);
			generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.tree.iter.LookaheadIterator>.Value, "hasNext", new global::java.lang.Class[0]);
			generator.ifFalse(noNextItem);
			// Stack is built as [uninitialised MappingIterator, same, lookahead iterator]; the
			// mapping action is added on top before the constructor call.
			generator.newInstance(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.MappingIterator>.Value);
			generator.dup();
			generator.loadLocal(iteratorLocal);
			// The mapping class is cached per expression, so compiling the same expression again
			// reuses the generated class instead of generating a new one.
			global::java.lang.Class actionClass = compiler.getCompiledClass(expression);
			if (actionClass == null)
			{
				actionClass = global::com.weldelia.ee.bytecode.ForExpressionCompiler.generateSequenceMappingAction(compiler, (global::net.sf.saxon.expr.ForExpression)expression, action, localSlotNumber);
				compiler.setCompiledClass(expression, actionClass);
			}
			// Class.newInstance is then invoked on the value left by allocateStatic, and the
			// result is cast so ForSequenceMappingAction methods can be called on it.
			global::com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, actionClass);
			generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value, "newInstance", new global::java.lang.Class[0]);
			generator.checkClass(global::ikvm.@internal.ClassLiteral<global::com.weldelia.ee.bytecode.map.ForSequenceMappingAction>.Value);
			// The duplicate is consumed by setContext, leaving one configured action instance as
			// the constructor's MappingFunction argument.
			generator.dup();
			compiler.generateGetContext();
			generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::com.weldelia.ee.bytecode.map.ForSequenceMappingAction>.Value, "setContext", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value });
			// Consumes the duplicate reference, the iterator and the action, leaving the
			// initialised MappingIterator as the result of the non-empty branch.
			generator.invokeConstructor(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.MappingIterator>.Value, new global::java.lang.Class[2]
			{
				global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value,
				global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.MappingFunction>.Value
			});
			generator.goTo(endLabel);
			currentMethod.placeLabel(noNextItem);
			compiler.generateGetContext();
			generator.push(localSlotNumber);
			generator.invokeStaticMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.EmptySequence>.Value, "getInstance", new global::java.lang.Class[0]);
			generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[2]
			{
				global::java.lang.Integer.TYPE,
				global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Sequence>.Value
			});
			compiler.compileToIterator(action);
			// The cast makes the fallback branch leave the same stack type as the MappingIterator
			// branch when the two paths merge at endLabel.
			generator.checkClass(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value);
			currentMethod.placeLabel(endLabel);
		}
	}
}
