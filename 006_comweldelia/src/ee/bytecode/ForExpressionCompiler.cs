/*
 * Compiles a ForExpression into JVM bytecode using a Generator and ASM class writers.
 * compileToPush emits an inline loop that takes each item from the sequence's iterator, binds it
 * to the expression's local slot in the XPathContext, and pushes the action's result.
 * compileToIterator picks one of three shapes by cardinality: an inline single-item binding, a
 * MappingIterator, or an ItemMappingIterator. The two mapping shapes need a generated helper
 * class, which generateSequenceMappingAction or generateItemMappingAction builds and which is
 * cached per expression through the compiler's compiled-class map. Every Generator and ASM call
 * goes through a static helper that looks up its target member by name and descriptor on first use
 * and caches the handle in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Holds no instance state. All shared state is in the lazily filled static fields below, and
	/// all emission goes to the Generator taken from, or built for, the CompilerService.
	/// </summary>
	public class ForExpressionCompiler : ToIteratorCompiler
	{
		/// <summary>
		/// Each MH or MHV field caches one looked-up member handle. Null means it has not been
		/// looked up yet, and the matching helper method fills it on first call. For MHV handles,
		/// the leading object argument is the receiver, either a Generator or a ClassVisitor.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
	
		/// <summary>
		/// The single caller identity passed to every member and class lookup in this class.
		/// getCallerID creates it on demand.
		/// </summary>
		[SpecialName]
		private static ikvm.@internal.CallerID callerID;
	
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
		
		internal static IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;
		
		internal static IKVM.Runtime.MHV<object> dupHandle;
		
		internal static IKVM.Runtime.MHV<object, object> ifNullHandle;
		
		internal static IKVM.Runtime.MHV<object> swapHandle;
		
		internal static IKVM.Runtime.MHV<object, int> pushIntHandle;
		
		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
		
		internal static IKVM.Runtime.MHV<object> popHandle;
		
		internal static IKVM.Runtime.MHV<object, global::java.lang.Class> newInstanceHandle;
		
		internal static IKVM.Runtime.MHV<object, global::java.lang.Class> checkClassHandle;
		
		internal static IKVM.Runtime.MHV<object, global::java.lang.Class, global::java.lang.Class[]> invokeConstructorHandle;
		
		internal static IKVM.Runtime.MHV<object, bool> pushBooleanHandle;
		
		/// <summary>
		/// The org.objectweb.asm.ClassWriter class, looked up by name and cached by
		/// getClassWriterClass.
		/// </summary>
		internal static global::java.lang.Class classWriterClass;
		
		internal static IKVM.Runtime.MH<int, object> newClassWriterHandle;
		
		internal static IKVM.Runtime.MHV<object, string, string> visitSourceHandle;
		
		internal static IKVM.Runtime.MHV<object, int, int, string, string, string, string[]> visitHandle;
		
		internal static IKVM.Runtime.MH<string, object> getMethodHandle;
		
		/// <summary>
		/// The Generator class, looked up by name and cached by getGeneratorClass.
		/// </summary>
		internal static global::java.lang.Class generatorClass;
		
		internal static IKVM.Runtime.MH<int, object, bool, object, object> newGeneratorHandle;
		
		internal static IKVM.Runtime.MHV<object> loadThisHandle;
		
		internal static IKVM.Runtime.MH<global::java.lang.Class, object> getTypeHandle;
		
		internal static IKVM.Runtime.MHV<object, object, object> invokeConstructorByTypeHandle;
		
		internal static IKVM.Runtime.MHV<object> returnValueHandle;
		
		internal static IKVM.Runtime.MHV<object> endMethodHandle;
		
		internal static IKVM.Runtime.MH<object, global::java.lang.Class, int> newLocalHandle;
		
		internal static IKVM.Runtime.MHV<object, object, string, object> getFieldHandle;

		internal static IKVM.Runtime.MHV<object, int> loadArgHandle;

		internal static IKVM.Runtime.MHV<object> visitEndHandle;
		
		internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;
		
		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.CompilerService, string> showMessageHandle;
		
		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.CompilerService, string, int> showObjectVariableHandle;

		/// <summary>
		/// Builds and loads a subclass of ForSequenceMappingAction. Its map(Item) method binds the
		/// incoming item to slotNumber and returns the action's iterator. compileToIterator caches
		/// the returned Class per expression, so for a given ForExpression this runs once and each
		/// evaluation only instantiates the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] 
		{ 160, 78, 102, 118, 98, 127, 10, 112, 140, 121, 
		  159, 14, 141, 108, 127, 0, 103, 123, 103, 135, 
		  108, 127, 0, 114, 115, 109, 103, 127, 11, 109, 
		  109, 108, 108, 159, 20, 103, 103, 103, 134, 103, 
		  127, 25 })]
		public static global::java.lang.Class generateSequenceMappingAction(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.ForExpression expression, net.sf.saxon.expr.Expression action, int slotNumber)
		{
			// Runs before any class is started, so the limit check comes ahead of all emission for
			// this class.
			compiler.checkMaxClassesLimit();
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getClassWriterClass());
			object classWriter = newClassWriter(compiler.getFlags());
			string className = new global::java.lang.StringBuilder().append("gen_ForSequenceMappingAction_line").append(expression.getLocation().getLineNumber()).append("_").append(com.weldelia.ee.bytecode.util.CompilerService.getUniqueNumber()).toString();
			// All later class-level emission goes to classVisitor, which wraps classWriter. The
			// finished bytes are taken from classWriter at the end.
			object classVisitor = compiler.makeAnnotatedTraceClassVisitor(classWriter, className);
			visitSource(classVisitor, expression.getLocation().getSystemId(), null);
			// Declares the class with version 49, access flags 1, no generic signature,
			// ForSequenceMappingAction as superclass and no extra interfaces.
			visit(classVisitor, 49, 1, className, null, "com/weldelia/ee/bytecode/map/ForSequenceMappingAction", new string[0]);
			// Registers this class as the current one so that compiler helpers emit against it
			// while the methods below are built.
			compiler.pushNewClassInfo(className, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForSequenceMappingAction>.Value, classWriter);
			// The no-argument constructor only calls the superclass constructor and returns.
			object method = getMethod("void <init> ()");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			object codeWriter = newGenerator(1, method, false, classVisitor);
			loadThis(codeWriter);
			invokeConstructorByType(codeWriter, getType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForSequenceMappingAction>.Value), method);
			returnValue(codeWriter);
			endMethod(codeWriter);
			// map(Item) is the mapping entry point. Argument 0 is the item being mapped.
			method = getMethod("net.sf.saxon.om.SequenceIterator map(net.sf.saxon.om.Item)");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			codeWriter = newGenerator(1, method, true, classVisitor);
			// Despite its name, itemArg is a new local of type XPathContext, not the item. The
			// item stays in argument 0.
			int itemArg = newLocal(codeWriter, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value);
			// Puts the new method and that context local on the compiler's method stack. Nested
			// compilation of the action then emits into map(Item) until popCurrentMethodInfo runs.
			compiler.pushNewMethodInfo(codeWriter, false, itemArg);
			ExpressionCompiler.visitLineNumber(compiler, codeWriter, expression);
			loadThis(codeWriter);
			// Pushes this.context, which compileToIterator sets through setContext on each new
			// instance, just before initNewMethod. The XPathContext local is read only afterwards,
			// so keep this order.
			getField(codeWriter, getType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForSequenceMappingAction>.Value), "context", getType(ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value));
			compiler.initNewMethod(codeWriter, false);
			// The stack becomes [context local, slotNumber, item], matching setLocalVariable(int,
			// Sequence) called on that context. This binds the for-variable before the action that
			// reads it is compiled.
			loadLocal(codeWriter, itemArg);
			pushInt(codeWriter, slotNumber);
			loadArg(codeWriter, 0);
			invokeInstanceMethod(codeWriter, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[]
			{
				global::java.lang.Integer.TYPE,
				ikvm.@internal.ClassLiteral<net.sf.saxon.om.Sequence>.Value
			});
			// Emits the action into map(Item) and leaves its SequenceIterator as the return value.
			compiler.compileToIterator(action);
			returnValue(codeWriter);
			endMethod(codeWriter);
			// Balances pushNewMethodInfo so that later emission returns to the caller's method.
			compiler.popCurrentMethodInfo();
			visitEnd(classVisitor);
			ExpressionCompiler.verify(classWriter, new global::java.lang.StringBuilder().append("For expression at line ").append(expression.getLocation().getLineNumber()).toString(), compiler.isDebugByteCode());
			// Loads the finished bytes under className and returns the resulting Class.
			return compiler.makeClass(classWriter, className);
		}

		/// <summary>
		/// Follows the same construction as generateSequenceMappingAction. The difference is that
		/// the subclass extends ForItemMappingAction and implements mapItem(Item), which returns
		/// what compileToItem leaves instead of an iterator. It also emits trace messages around
		/// the item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[]
		{ 160, 131, 102, 118, 98, 108, 127, 7, 112, 142,
		  123, 159, 16, 141, 108, 127, 0, 103, 123, 103,
		  135, 108, 127, 0, 114, 115, 104, 173, 110, 108,
		  114, 117, 105, 186, 103, 159, 13, 109, 109, 109,
		  108, 159, 20, 103, 117, 103, 103, 134, 103, 127,
		  25 })]
		private global::java.lang.Class generateItemMappingAction(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.ForExpression expression, net.sf.saxon.expr.Expression action, int slotNumber)
		{
			compiler.checkMaxClassesLimit();
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getClassWriterClass());
			object classWriter = newClassWriter(compiler.getFlags());
			int lineNumber = expression.getLocation().getLineNumber();
			string className = new global::java.lang.StringBuilder().append("gen_ForItemMappingAction_line").append(lineNumber <= 0 ? 0 : lineNumber).append("_").append(com.weldelia.ee.bytecode.util.CompilerService.getUniqueNumber()).toString();
			object classVisitor = compiler.makeAnnotatedTraceClassVisitor(classWriter, className);
			visitSource(classVisitor, expression.getLocation().getSystemId(), null);
			visit(classVisitor, 49, 1, className, null, "com/weldelia/ee/bytecode/map/ForItemMappingAction", new string[0]);
			compiler.pushNewClassInfo(className, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForItemMappingAction>.Value, classWriter);
			object method = getMethod("void <init> ()");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			object codeWriter = newGenerator(1, method, false, classVisitor);
			loadThis(codeWriter);
			invokeConstructorByType(codeWriter, getType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForItemMappingAction>.Value), method);
			returnValue(codeWriter);
			endMethod(codeWriter);
			method = getMethod("net.sf.saxon.om.Item mapItem(net.sf.saxon.om.Item)");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			codeWriter = newGenerator(1, method, true, classVisitor);
			int itemArg = newLocal(codeWriter, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value);
			compiler.pushNewMethodInfo(codeWriter, false, itemArg);
			// Fetched after pushNewMethodInfo, so this is the mapItem method, and labels created
			// on it belong to that method.
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo md = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, codeWriter, expression);
			// If argument 0 is non-null, execution jumps past the message. A null item only
			// produces the "Item is null" message and then reaches the same label, so the method
			// does not return early.
			com.weldelia.ee.bytecode.util.LabelInfo label = md.newLabel("itemNotNull");
			loadArg(codeWriter, 0);
			ifNonNull(codeWriter, label.label());
			showMessage(codeWriter, compiler, "Item is null");
			md.placeLabel(label);
			// Emits a trace of argument 0 under the name "itemArg".
			showObjectVariable(codeWriter, compiler, "itemArg", 0);
			loadThis(codeWriter);
			// Uses the same context sequence as map(Item): push this.context, call initNewMethod,
			// then bind argument 0 to slotNumber on the XPathContext local.
			getField(codeWriter, getType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForItemMappingAction>.Value), "context", getType(ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value));
			compiler.initNewMethod(codeWriter, false);
			loadLocal(codeWriter, itemArg);
			pushInt(codeWriter, slotNumber);
			loadArg(codeWriter, 0);
			invokeInstanceMethod(codeWriter, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[]
			{
				global::java.lang.Integer.TYPE,
				ikvm.@internal.ClassLiteral<net.sf.saxon.om.Sequence>.Value
			});
			// The action compiles to a single item, which stays on the stack across the
			// "Returning" message and becomes the return value.
			compiler.compileToItem(action);
			showMessage(codeWriter, compiler, "Returning");
			returnValue(codeWriter);
			endMethod(codeWriter);
			compiler.popCurrentMethodInfo();
			visitEnd(classVisitor);
			ExpressionCompiler.verify(classWriter, new global::java.lang.StringBuilder().append("For expression at line ").append(expression.getLocation().getLineNumber()).toString(), compiler.isDebugByteCode());
			return compiler.makeClass(classWriter, className);
		}

		/// <summary>
		/// Default constructor. The class keeps no instance state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)21)]
		public ForExpressionCompiler()
		{
		}

		/// <summary>
		/// Emits an inline loop over the sequence. Each pass binds the next item to the
		/// for-variable's slot and pushes the action's result. No helper class is generated on this
		/// path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] 
		{ 159, 177, 108, 108, 108, 103, 104, 107, 103, 110, 
		  108, 110, 110, 108, 127, 3, 102, 113, 102, 102, 
		  107, 102, 127, 19, 103, 140, 105, 134, 107 })]
		public override void compileToPush(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.Expression sequence = ((net.sf.saxon.expr.ForExpression)(object)expression).getSequence();
			net.sf.saxon.expr.Expression action = ((net.sf.saxon.expr.ForExpression)(object)expression).getAction();
			// Slot of the range variable in the XPathContext's local frame. Every pass of the loop
			// overwrites it.
			int slot = ((net.sf.saxon.expr.ForExpression)(object)expression).getLocalSlotNumber();
			object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo mi = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "ForExpression-push");
			// Leaves the sequence's SequenceIterator on the stack. It is stored in a method local
			// so the stack has the same depth at the loop head on every pass.
			compiler.compileToIterator(sequence);
			// The local is borrowed from the method's pool and handed back by releaseLocal after
			// the loop.
			int itCountdown = mi.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
			storeLocal(generator, itCountdown);
			com.weldelia.ee.bytecode.util.LabelInfo lDone = mi.newLabel("doneFor");
			// The loop head is placed after the iterator is stored, so the iterator is created
			// once and next() is called on each pass.
			com.weldelia.ee.bytecode.util.LabelInfo lLoopStart = mi.placeNewLabel("loopFor");
			loadLocal(generator, itCountdown);
			invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new global::java.lang.Class[0]);
			// next() returns null when the items run out. dup keeps one copy for ifNull to consume
			// and one for the body, so at lDone the stack still holds that null.
			dup(generator);
			ifNull(generator, lDone.label());
			// Stack trace: [item], then [item, context], swap to [context, item], push slot to
			// [context, item, slot], swap to [context, slot, item]. That is the
			// receiver-then-arguments order setLocalVariable(int, Sequence) needs.
			compiler.generateGetContext();
			swap(generator);
			pushInt(generator, slot);
			swap(generator);
			invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[]
			{
				global::java.lang.Integer.TYPE,
				ikvm.@internal.ClassLiteral<net.sf.saxon.om.Sequence>.Value
			});
			// Each pass pushes the action's result through compileToPush, then jumps back to fetch
			// the next item.
			compiler.compileToPush(action);
			goTo(generator, lLoopStart);
			mi.placeLabel(lDone);
			// Discards the null that dup left behind when the iterator ran out.
			pop(generator);
			mi.releaseLocal(itCountdown);
		}

		/// <summary>
		/// Emits code that leaves a SequenceIterator over the expression's results, choosing the
		/// shape from static cardinalities. A sequence of at most one item is bound inline. A
		/// many-valued action uses MappingIterator with a generated ForSequenceMappingAction. Any
		/// other action uses ItemMappingIterator with a generated ForItemMappingAction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] 
		{ 27, 108, 108, 107, 103, 135, 141, 144, 103, 102,
		  109, 109, 113, 102, 102, 109, 108, 102, 127, 19,
		  103, 108, 104, 102, 107, 136, 213, 111, 198, 199,
		  105, 100, 113, 137, 104, 127, 3, 207, 102, 102,
		  223, 11, 223, 10, 197, 111, 198, 231, 69, 105,
		  100, 114, 137, 104, 127, 3, 207, 102, 102, 223,
		  11, 123, 255, 18, 69 })]
		public override void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.Expression sequence = ((net.sf.saxon.expr.ForExpression)(object)expression).getSequence();
			net.sf.saxon.expr.Expression action = ((net.sf.saxon.expr.ForExpression)(object)expression).getAction();
			ExpressionCompiler.visitAnnotation(compiler, "Forexpression-itr");
			object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo mi = compiler.getCurrentMethod();
			int slot = ((net.sf.saxon.expr.ForExpression)(object)expression).getLocalSlotNumber();
			// The sequence cannot hold more than one item, so it is evaluated as a single item,
			// which is null when empty, and bound directly with no generated class.
			if (!net.sf.saxon.value.Cardinality.allowsMany(sequence.getCardinality()))
			{
				compiler.compileToItem(sequence);
				// dup lets ifNull consume one copy. The other copy is either bound to the slot or
				// popped at lNull.
				dup(generator);
				com.weldelia.ee.bytecode.util.LabelInfo lNull = mi.newLabel("nullLabel");
				com.weldelia.ee.bytecode.util.LabelInfo lEnd = mi.newLabel("endLabel");
				ifNull(generator, lNull.label());
				// Same stack shuffle as compileToPush, ending with [context, slot, item] for
				// setLocalVariable.
				compiler.generateGetContext();
				swap(generator);
				// Reads the slot again. It is the same value as slot above.
				int newStackFrameSlot = ((net.sf.saxon.expr.ForExpression)(object)expression).getLocalSlotNumber();
				pushInt(generator, newStackFrameSlot);
				swap(generator);
				invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[]
				{
					global::java.lang.Integer.TYPE,
					ikvm.@internal.ClassLiteral<net.sf.saxon.om.Sequence>.Value
				});
				// Both branches end with exactly one iterator on the stack: the action's iterator
				// here, or the empty iterator at lNull.
				compiler.compileToIterator(action);
				goTo(generator, lEnd);
				mi.placeLabel(lNull);
				pop(generator);
				// By this point the leftover null has been popped. allocateStatic supplies the
				// empty iterator, so an empty input gives an empty result.
				ExpressionCompiler.allocateStatic(compiler, net.sf.saxon.tree.iter.EmptyIterator.emptyIterator());
				mi.placeLabel(lEnd);
			}
			else if (net.sf.saxon.value.Cardinality.allowsMany(action.getCardinality()))
			{
				// Stack build-up: dup gives [MappingIterator, MappingIterator], then the base
				// iterator is added, then the mapping action. The constructor call consumes all
				// but the first reference.
				newInstance(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.MappingIterator>.Value);
				dup(generator);
				compiler.compileToIterator(sequence);
				// Helper classes are cached per expression, so compiling the same ForExpression
				// again reuses the first generated class.
				global::java.lang.Class cls = compiler.getCompiledClass(expression);
				if (cls == null)
				{
					cls = generateSequenceMappingAction(compiler, (net.sf.saxon.expr.ForExpression)(object)expression, action, slot);
					compiler.setCompiledClass(expression, cls);
				}
				// allocateStatic must leave the Class on the stack, because the next emitted call
				// invokes Class.newInstance on it. A fresh action object is therefore created on
				// each evaluation.
				ExpressionCompiler.allocateStatic(compiler, cls);
				invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value, "newInstance", new global::java.lang.Class[0]);
				// Casts the Object returned by newInstance to the action type, then dup. One copy
				// receives setContext with the current context, and the other remains as the
				// MappingFunction constructor argument.
				checkClass(generator, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForSequenceMappingAction>.Value);
				dup(generator);
				compiler.generateGetContext();
				invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForSequenceMappingAction>.Value, "setContext", new global::java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value
				});
				// Consumes [new object, base iterator, action] and leaves the initialized
				// MappingIterator as the result.
				invokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.MappingIterator>.Value, new global::java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value,
					ikvm.@internal.ClassLiteral<net.sf.saxon.expr.MappingFunction>.Value
				});
			}
			else
			{
				// Same construction as the MappingIterator branch, but with a ForItemMappingAction
				// and one extra boolean constructor argument.
				newInstance(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.ItemMappingIterator>.Value);
				dup(generator);
				compiler.compileToIterator(sequence);
				global::java.lang.Class cls2 = compiler.getCompiledClass(expression);
				if (cls2 == null)
				{
					cls2 = generateItemMappingAction(compiler, (net.sf.saxon.expr.ForExpression)(object)expression, action, slot);
					compiler.setCompiledClass(expression, cls2);
				}
				ExpressionCompiler.allocateStatic(compiler, cls2);
				invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value, "newInstance", new global::java.lang.Class[0]);
				checkClass(generator, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForItemMappingAction>.Value);
				dup(generator);
				compiler.generateGetContext();
				invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.ForItemMappingAction>.Value, "setContext", new global::java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value
				});
				// True only when the action's cardinality excludes the empty result. An
				// exactly-one action pushes true, and a zero-or-one action pushes false.
				pushBoolean(generator, !net.sf.saxon.value.Cardinality.allowsZero(action.getCardinality()));
				invokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.ItemMappingIterator>.Value, new global::java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value,
					ikvm.@internal.ClassLiteral<net.sf.saxon.expr.ItemMappingFunction>.Value,
					global::java.lang.Boolean.TYPE
				});
			}
		}
	
		/// <summary>
		/// Every helper below follows one pattern. On first call it looks up the named member by
		/// its descriptor through DynamicBinderMemberLookup with this class's caller ID. It then
		/// stores the handle in its static field and invokes it, and later calls skip the lookup.
		/// </summary>
		internal static void storeLocal(object generator, int local)
		{
			if ((object)storeLocalHandle == null)
			{
				storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
			}
			storeLocalHandle.Invoke(generator, local);
		}
	
		/// <summary>
		/// Creates the single ClassCallerID on first call. Every lookup in this class passes it.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if ((object)callerID == null)
			{
				callerID = new ForExpressionCompiler.ClassCallerID();
			}
			return callerID;
		}
	
		internal static void loadLocal(object generator, int local)
		{
			if ((object)loadLocalHandle == null)
			{
				loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
			}
			loadLocalHandle.Invoke(generator, local);
		}
	
		/// <summary>
		/// Emits an instance-method call identified by owner, name and parameter types. It is used
		/// for next(), setLocalVariable, setContext and Class.newInstance.
		/// </summary>
		internal static void invokeInstanceMethod(object generator, global::java.lang.Class owner, string methodName, global::java.lang.Class[] parameterTypes)
		{
			if ((object)invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle.Invoke(generator, owner, methodName, parameterTypes);
		}
	
		internal static void dup(object generator)
		{
			if ((object)dupHandle == null)
			{
				dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			dupHandle.Invoke(generator);
		}
	
		/// <summary>
		/// Takes the raw label from LabelInfo.label(), as ifNonNull does, whereas goTo takes the
		/// LabelInfo itself.
		/// </summary>
		internal static void ifNull(object generator, object label)
		{
			if ((object)ifNullHandle == null)
			{
				ifNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifNullHandle.Invoke(generator, label);
		}
	
		internal static void swap(object generator)
		{
			if ((object)swapHandle == null)
			{
				swapHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerID());
			}
			swapHandle.Invoke(generator);
		}
	
		/// <summary>
		/// Binds Generator.push with descriptor (I)V. pushBoolean binds the same name with (Z)V, so
		/// the descriptor selects the overload.
		/// </summary>
		internal static void pushInt(object generator, int value)
		{
			if ((object)pushIntHandle == null)
			{
				pushIntHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
			}
			pushIntHandle.Invoke(generator, value);
		}
	
		internal static void goTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo labelInfo)
		{
			if ((object)goToHandle == null)
			{
				goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			goToHandle.Invoke(generator, labelInfo);
		}
	
		internal static void pop(object generator)
		{
			if ((object)popHandle == null)
			{
				popHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
			}
			popHandle.Invoke(generator);
		}
	
		internal static void newInstance(object generator, global::java.lang.Class type)
		{
			if ((object)newInstanceHandle == null)
			{
				newInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, global::java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerID());
			}
			newInstanceHandle.Invoke(generator, type);
		}
	
		internal static void checkClass(object generator, global::java.lang.Class type)
		{
			if ((object)checkClassHandle == null)
			{
				checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, global::java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
			}
			checkClassHandle.Invoke(generator, type);
		}
	
		/// <summary>
		/// Binds the invokeConstructor overload that takes a Class. invokeConstructorByType binds
		/// the same name with an ASM Type and Method instead.
		/// </summary>
		internal static void invokeConstructor(object generator, global::java.lang.Class type, global::java.lang.Class[] parameterTypes)
		{
			if ((object)invokeConstructorHandle == null)
			{
				invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, global::java.lang.Class, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeConstructorHandle.Invoke(generator, type, parameterTypes);
		}
	
		internal static void pushBoolean(object generator, bool value)
		{
			if ((object)pushBooleanHandle == null)
			{
				pushBooleanHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerID());
			}
			pushBooleanHandle.Invoke(generator, value);
		}
	
		/// <summary>
		/// Looked up by name and cached. It is passed to DynamicNewCheckOnly before a ClassWriter
		/// is constructed.
		/// </summary>
		internal static global::java.lang.Class getClassWriterClass()
		{
			if ((object)classWriterClass == null)
			{
				classWriterClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.objectweb.asm.ClassWriter", getCallerID());
			}
			return classWriterClass;
		}

		/// <summary>
		/// Binds the ClassWriter constructor (&lt;init&gt;), so invoking the handle returns a new
		/// writer built with flags and no receiver.
		/// </summary>
		internal static object newClassWriter(int flags)
		{
			if ((object)newClassWriterHandle == null)
			{
				newClassWriterHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<int, object>>(8, "org.objectweb.asm.ClassWriter", "<init>", "(I)V", getCallerID());
			}
			return newClassWriterHandle.Invoke(flags);
		}
	
		internal static void visitSource(object classVisitor, string source, string debug)
		{
			if ((object)visitSourceHandle == null)
			{
				visitSourceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, string, string>>(5, "org.objectweb.asm.ClassVisitor", "visitSource", "(Ljava.lang.String;Ljava.lang.String;)V", getCallerID());
			}
			visitSourceHandle.Invoke(classVisitor, source, debug);
		}

		internal static void visit(object classVisitor, int version, int access, string name, string signature, string superName, string[] interfaces)
		{
			if ((object)visitHandle == null)
			{
				visitHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, int, string, string, string, string[]>>(5, "org.objectweb.asm.ClassVisitor", "visit", "(IILjava.lang.String;Ljava.lang.String;Ljava.lang.String;[Ljava.lang.String;)V", getCallerID());
			}
			visitHandle.Invoke(classVisitor, version, access, name, signature, superName, interfaces);
		}
	
		/// <summary>
		/// Binds the static ASM Method.getMethod. The handle has no receiver and parses a
		/// declaration such as "void &lt;init&gt; ()" into a Method.
		/// </summary>
		internal static object getMethod(string method)
		{
			if ((object)getMethodHandle == null)
			{
				getMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<string, object>>(6, "org.objectweb.asm.commons.Method", "getMethod", "(Ljava.lang.String;)Lorg.objectweb.asm.commons.Method;", getCallerID());
			}
			return getMethodHandle.Invoke(method);
		}
	
		/// <summary>
		/// Looked up by name and cached. It is passed to DynamicNewCheckOnly before each Generator
		/// is constructed.
		/// </summary>
		internal static global::java.lang.Class getGeneratorClass()
		{
			if ((object)generatorClass == null)
			{
				generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerID());
			}
			return generatorClass;
		}
	
		/// <summary>
		/// Binds the Generator constructor for one method of the class being built. Callers here
		/// pass false for the constructors and true for map and mapItem.
		/// </summary>
		internal static object newGenerator(int access, object method, bool flag, object classVisitor)
		{
			if ((object)newGeneratorHandle == null)
			{
				newGeneratorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<int, object, bool, object, object>>(8, "com.weldelia.ee.bytecode.util.Generator", "<init>", "(ILorg.objectweb.asm.commons.Method;ZLorg.objectweb.asm.ClassVisitor;)V", getCallerID());
			}
			return newGeneratorHandle.Invoke(access, method, flag, classVisitor);
		}
	
		internal static void loadThis(object generator)
		{
			if ((object)loadThisHandle == null)
			{
				loadThisHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadThis", "()V", getCallerID());
			}
			loadThisHandle.Invoke(generator);
		}
	
		/// <summary>
		/// Binds the static ASM Type.getType, which turns a Class into the Type used for field
		/// reads and the superclass constructor call.
		/// </summary>
		internal static object getType(global::java.lang.Class type)
		{
			if ((object)getTypeHandle == null)
			{
				getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<global::java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerID());
			}
			return getTypeHandle.Invoke(type);
		}
	
		/// <summary>
		/// Used for the superclass constructor call in the generated no-argument constructors.
		/// </summary>
		internal static void invokeConstructorByType(object generator, object type, object method)
		{
			if ((object)invokeConstructorByTypeHandle == null)
			{
				invokeConstructorByTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.commons.Method;)V", getCallerID());
			}
			invokeConstructorByTypeHandle.Invoke(generator, type, method);
		}
	
		internal static void returnValue(object generator)
		{
			if ((object)returnValueHandle == null)
			{
				returnValueHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "returnValue", "()V", getCallerID());
			}
			returnValueHandle.Invoke(generator);
		}
	
		internal static void endMethod(object generator)
		{
			if ((object)endMethodHandle == null)
			{
				endMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "endMethod", "()V", getCallerID());
			}
			endMethodHandle.Invoke(generator);
		}
	
		/// <summary>
		/// Allocates a Generator local of the given class and returns its index. The generated
		/// methods use it for their XPathContext local.
		/// </summary>
		internal static int newLocal(object generator, global::java.lang.Class cls)
		{
			if ((object)newLocalHandle == null)
			{
				newLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, global::java.lang.Class, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "newLocal", "(Ljava.lang.Class;)I", getCallerID());
			}
			return newLocalHandle.Invoke(generator, cls);
		}
	
		internal static void getField(object generator, object owner, string fieldName, object fieldType)
		{
			if ((object)getFieldHandle == null)
			{
				getFieldHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, string, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "getField", "(Lorg.objectweb.asm.Type;Ljava.lang.String;Lorg.objectweb.asm.Type;)V", getCallerID());
			}
			getFieldHandle.Invoke(generator, owner, fieldName, fieldType);
		}
	
		/// <summary>
		/// The generated methods load their Item parameter with index 0, separately from loadThis.
		/// </summary>
		internal static void loadArg(object generator, int arg)
		{
			if ((object)loadArgHandle == null)
			{
				loadArgHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadArg", "(I)V", getCallerID());
			}
			loadArgHandle.Invoke(generator, arg);
		}
	
		/// <summary>
		/// Closes the class on the visitor. It is called after the last method ends and before
		/// verification.
		/// </summary>
		internal static void visitEnd(object classVisitor)
		{
			if ((object)visitEndHandle == null)
			{
				visitEndHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "org.objectweb.asm.ClassVisitor", "visitEnd", "()V", getCallerID());
			}
			visitEndHandle.Invoke(classVisitor);
		}
	
		internal static void ifNonNull(object generator, object label)
		{
			if ((object)ifNonNullHandle == null)
			{
				ifNonNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifNonNullHandle.Invoke(generator, label);
		}
	
		/// <summary>
		/// Emits a message call into the generated code. Only the item mapping action uses it.
		/// </summary>
		internal static void showMessage(object generator, com.weldelia.ee.bytecode.util.CompilerService compilerService, string message)
		{
			if ((object)showMessageHandle == null)
			{
				showMessageHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.CompilerService, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "showMessage", "(Lcom.weldelia.ee.bytecode.util.CompilerService;Ljava.lang.String;)V", getCallerID());
			}
			showMessageHandle.Invoke(generator, compilerService, message);
		}

		/// <summary>
		/// Emits a trace of the object at the given index under a name. It is called with index 0
		/// for the item.
		/// </summary>
		internal static void showObjectVariable(object generator, com.weldelia.ee.bytecode.util.CompilerService compilerService, string message, int local)
		{
			if ((object)showObjectVariableHandle == null)
			{
				showObjectVariableHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.CompilerService, string, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "showObjectVariable", "(Lcom.weldelia.ee.bytecode.util.CompilerService;Ljava.lang.String;I)V", getCallerID());
			}
			showObjectVariableHandle.Invoke(generator, compilerService, message, local);
		}
	
		/// <summary>
		/// Marker subclass with no members. Its single instance identifies this class to the
		/// dynamic lookups.
		/// </summary>
		private sealed class ClassCallerID : ikvm.@internal.CallerID
		{
			internal ClassCallerID()
			{
			}
		}
	}
}
