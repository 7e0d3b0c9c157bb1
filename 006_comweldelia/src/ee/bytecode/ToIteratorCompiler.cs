/*
 * Emits JVM bytecode that gets an expression's value through a SequenceIterator and derives the
 * other evaluation modes from it. compileToItem takes the first item returned by next().
 * compileToPush loops over next() and appends each item to the current receiver. compileToBoolean
 * reads the first item and generates type-specific tests for its effective boolean value. All
 * three write through the CompilerService's current generator and method, and each local they
 * allocate is released before they return.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.type;
using net.sf.saxon.pattern;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Each override here starts from the iterator code emitted for the expression and builds its
	/// result on top of it.
	/// </summary>
	public abstract class ToIteratorCompiler : ExpressionCompiler
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(23)]
        public ToIteratorCompiler()
		{
		}
        
        /// <summary>
        /// Leaves the first item of the sequence on the stack, or null when next() finds the
        /// sequence empty. No later item is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
        [LineNumberTable(new byte[]
        {
			159, 172, 103, 103, 124
		})]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Generator generator = compiler.getCurrentGenerator();
			// The iterator reference this pushes is consumed by the next() call emitted below.
			compiler.compileToIterator(expression);
			generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[0]);
		}

        /// <summary>
        /// Generates a loop that pulls items until next() yields null and appends each one to the
        /// receiver from generateGetReceiver.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
        [LineNumberTable(new byte[]
        {
			159, 180, 103, 103, 107, 104, 108, 137, 141, 109,
			105, 127, 3, 102, 113, 102, 102, 108, 109, 127,
			27, 140, 104, 134, 137
		})]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Generator generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo method = compiler.getCurrentMethod();
			visitAnnotation(compiler, "ToIteratorCompilerPush");
			compileToIterator(compiler, expression);
			// The iterator is kept in a local because each pass of the loop must reload it after
			// the append call has emptied the stack.
			int iteratorVar = method.allocateLocal(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
			generator.storeLocal(iteratorVar);
			LabelInfo doneLabel = method.newLabel("doneToItr");
			LabelInfo loopLabel = method.placeNewLabel("loop");
			generator.loadLocal(iteratorVar);
			generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[0]);
			// dup keeps a second copy of the item. ifNull consumes one copy, and the other becomes
			// the append argument or, on exit, the null popped at doneLabel.
			generator.dup();
			generator.ifNull(doneLabel.label());
			compiler.generateGetReceiver();
			// swap reorders item, receiver into receiver, item, the order the instance call to
			// append needs.
			generator.swap();
			// append takes an Item, a Location and an int, so after this call and the constant
			// push the stack must hold receiver, item, location and the flag.
			allocateStatic(compiler, expression.getLocation());
			generator.push(524288);
			generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.@event.Receiver>.Value, "append", new java.lang.Class[]
			{
				ClassLiteral<net.sf.saxon.om.Item>.Value,
				ClassLiteral<net.sf.saxon.expr.parser.Location>.Value,
				java.lang.Integer.TYPE
			});
			generator.goTo(loopLabel);
			method.placeLabel(doneLabel);
			// Discards the null left by the dup when the loop exits.
			generator.pop();
			method.releaseLocal(iteratorVar);
		}
        
        /// <summary>
        /// Generates the effective boolean value from the first item, emitting only the tests the
        /// static item type allows, each guarded by a runtime instanceof check. A test that yields
        /// a value jumps to endLabel, or to checkNoMoreItemsLabel when the cardinality allows
        /// several items. An item that no test accepts reaches the FORG0006 dynamic error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
        [LineNumberTable(new byte[]
        {
			18, 103, 103, 140, 108, 109, 109, 109, 131, 223, 
			11, 104, 109, 102, 204, 127, 3, 109, 204, 144, 
			107, 109, 108, 113, 139, 139, 232, 69, 119, 107, 
			108, 109, 149, 108, 111, 159, 3, 109, 99, 142, 
			171, 232, 69, 119, 139, 108, 109, 149, 118, 213, 
			107, 108, 111, 127, 3, 109, 108, 139, 109, 99, 
			142, 139, 200, 108, 111, 108, 127, 11, 109, 122, 
			139, 109, 99, 142, 171, 104, 139, 109, 99, 142, 
			171, 232, 69, 118, 116, 117, 107, 108, 109, 117, 
			108, 111, 127, 3, 134, 109, 99, 142, 171, 232, 
			69, 115, 105, 139, 107, 112, 101, 107, 108, 117, 
			139, 173, 236, 69, 103, 139, 104, 108, 159, 3, 
			144, 166, 104, 151, 104, 139, 139, 135, 104, 106
		})]
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			Generator generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo method = compiler.getCurrentMethod();
			net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
			LabelInfo endLabel = method.newLabel("endToIterB");
			LabelInfo checkNoMoreItemsLabel = method.newLabel("checkNoMoreItems");
			LabelInfo errorLabel = method.newLabel("error");
			LabelInfo falseLabel = method.newLabel("false");
			// Set when any branch jumps to checkNoMoreItemsLabel, so that label and its code are
			// only emitted when something targets it.
			int needsCheck = 0;
			visitAnnotation(compiler, new java.lang.StringBuilder().append("ToIteratorCompiler.compileToBoolean(").append((object)expression).append(")").toString());
			compileToIterator(compiler, expression);
			int iteratorVar = method.allocateLocal(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
			// The iterator is duplicated so one copy can be stored for the later check for a
			// second item while the other feeds next().
			generator.dup();
			generator.storeLocal(iteratorVar);
			generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[0]);
			int itemVar = method.allocateLocal(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
			generator.storeLocal(itemVar);
			// When the cardinality allows zero items, a null first item means an empty sequence.
			// It pushes false and skips every type test.
			if (net.sf.saxon.value.Cardinality.allowsZero(expression.getCardinality()))
			{
				visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): test if empty");
				LabelInfo notEmptyLabel = method.newLabel("notEmptySequence");
				generator.loadLocal(itemVar);
				generator.ifNonNull(notEmptyLabel.label());
				generator.push(false);
				generator.goTo(endLabel);
				method.placeLabel(notEmptyLabel);
			}
			// Each type block is emitted only when the relationship code between the static item
			// type and the tested type is not 4. At run time a failed instanceof check falls
			// through to the next block.
			if (4 != typeHierarchy.relationship(expression.getItemType(), BuiltInAtomicType.kuq))
			{
				visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): test boolean value");
				generator.loadLocal(itemVar);
				LabelInfo notBooleanLabel = method.newLabel("notBoolean");
				generator.ifNotInstance(ClassLiteral<net.sf.saxon.value.BooleanValue>.Value, notBooleanLabel);
				generator.loadLocal(itemVar);
				generator.checkClass(ClassLiteral<net.sf.saxon.value.BooleanValue>.Value);
				generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.BooleanValue>.Value, "getBooleanValue", new java.lang.Class[0]);
				// When several items are allowed, a boolean first item is accepted only after the
				// iterator shows there is no second item.
				if (net.sf.saxon.value.Cardinality.allowsMany(expression.getCardinality()))
				{
					needsCheck = 1;
					generator.goTo(checkNoMoreItemsLabel);
				}
				else
				{
					generator.goTo(endLabel);
				}
				method.placeLabel(notBooleanLabel);
			}
			if (4 != typeHierarchy.relationship(expression.getItemType(), NumericType.getInstance()))
			{
				visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): test numeric value");
				generator.loadLocal(itemVar);
				LabelInfo notNumericLabel = method.newLabel("notNumeric");
				generator.ifNotInstance(ClassLiteral<net.sf.saxon.value.NumericValue>.Value, notNumericLabel);
				// The NaN test is emitted if the item type may relate to either kvi or kvh. A NaN
				// value pushes false.
				if (4 != typeHierarchy.relationship(expression.getItemType(), BuiltInAtomicType.kvi) || 4 != typeHierarchy.relationship(expression.getItemType(), BuiltInAtomicType.kvh))
				{
					visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): test for NaN");
					generator.loadLocal(itemVar);
					generator.checkClass(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
					generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "isNaN", new java.lang.Class[0]);
					LabelInfo notNaNLabel = method.newLabel("notNaN");
					generator.ifFalse(notNaNLabel);
					generator.push(false);
					if (net.sf.saxon.value.Cardinality.allowsMany(expression.getCardinality()))
					{
						needsCheck = 1;
						generator.goTo(checkNoMoreItemsLabel);
					}
					else
					{
						generator.goTo(endLabel);
					}
					method.placeLabel(notNaNLabel);
				}
				generator.loadLocal(itemVar);
				generator.checkClass(ClassLiteral<net.sf.saxon.value.NumericValue>.Value);
				// The numeric value is compared with 0L. Its result is branched on to
				// numericZeroLabel, which pushes false, while the fall-through path pushes true.
				generator.push(0L);
				generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.NumericValue>.Value, "compareTo", new java.lang.Class[]
				{
					java.lang.Long.TYPE
				});
				LabelInfo numericZeroLabel = method.newLabel("numericZero");
				generator.ifZCmp(153, numericZeroLabel.label());
				generator.push(true);
				if (net.sf.saxon.value.Cardinality.allowsMany(expression.getCardinality()))
				{
					needsCheck = 1;
					generator.goTo(checkNoMoreItemsLabel);
				}
				else
				{
					generator.goTo(endLabel);
				}
				method.placeLabel(numericZeroLabel);
				generator.push(false);
				if (net.sf.saxon.value.Cardinality.allowsMany(expression.getCardinality()))
				{
					needsCheck = 1;
					generator.goTo(checkNoMoreItemsLabel);
				}
				else
				{
					generator.goTo(endLabel);
				}
				method.placeLabel(notNumericLabel);
			}
			// The string block is emitted if the item type may relate to any of kup, kvc or kvf.
			if (4 != typeHierarchy.relationship(expression.getItemType(), BuiltInAtomicType.kup) || 4 != typeHierarchy.relationship(expression.getItemType(), BuiltInAtomicType.kvc) || 4 != typeHierarchy.relationship(expression.getItemType(), BuiltInAtomicType.kvf))
			{
				visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): test string value");
				generator.loadLocal(itemVar);
				LabelInfo notStringLabel = method.newLabel("notString");
				generator.ifNotInstance(ClassLiteral<net.sf.saxon.value.StringValue>.Value, notStringLabel);
				generator.loadLocal(itemVar);
				generator.checkClass(ClassLiteral<net.sf.saxon.value.StringValue>.Value);
				generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "isZeroLength", new java.lang.Class[0]);
				// not() inverts isZeroLength, so a zero-length string gives false and any other
				// string gives true.
				generator.not();
				if (net.sf.saxon.value.Cardinality.allowsMany(expression.getCardinality()))
				{
					needsCheck = 1;
					generator.goTo(checkNoMoreItemsLabel);
				}
				else
				{
					generator.goTo(endLabel);
				}
				method.placeLabel(notStringLabel);
			}
			int nodeRelationship = typeHierarchy.relationship(expression.getItemType(), AnyNodeTest.getInstance());
			// Relationship codes 0 and 2 emit an unconditional true with no runtime check. Code 4
			// jumps straight to the error. Any other code checks for NodeInfo at run time and
			// sends a non-node to the error.
			if (nodeRelationship == 0 || nodeRelationship == 2)
			{
				visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): node exists");
				generator.push(true);
				generator.goTo(endLabel);
			}
			else if (nodeRelationship != 4)
			{
				visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): test node existence");
				generator.loadLocal(itemVar);
				generator.ifNotInstance(ClassLiteral<net.sf.saxon.om.NodeInfo>.Value, errorLabel);
				generator.push(true);
				generator.goTo(endLabel);
			}
			else
			{
				generator.goTo(errorLabel);
			}
			// If next() returns null, it jumps to endLabel with the computed boolean still on the
			// stack. Otherwise the extra item is popped and control falls into the error code,
			// because a value followed by more items has no effective boolean value here.
			if (needsCheck != 0)
			{
				visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): check no more items");
				method.placeLabel(checkNoMoreItemsLabel);
				generator.loadLocal(iteratorVar);
				generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[0]);
				generator.ifNull(endLabel.label());
				generator.pop();
			}
			// Reached by explicit jumps to errorLabel and by falling through from the check for
			// further items.
			method.placeLabel(errorLabel);
			compiler.generateDynamicError("Effective boolean value is not defined", "FORG0006", expression.getLocation(), false);
			method.placeLabel(falseLabel);
			generator.push(false);
			visitAnnotation(compiler, "ToIteratorCompiler.compileToBoolean(): return");
			// endLabel comes after the error code, so every successful branch jumps past it and
			// arrives with one boolean on the stack.
			method.placeLabel(endLabel);
			// Both locals are released only after all labels are placed, since every emitted path
			// uses them.
			method.releaseLocal(iteratorVar);
			method.releaseLocal(itemVar);
		}
	}
}
