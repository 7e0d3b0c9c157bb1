/*
 * Compiles Saxon document-node constructors (DocumentInstr) into JVM bytecode in three forms: code
 * that leaves one item on the operand stack, code that pushes the document into the current
 * receiver, and code that yields a SequenceIterator. The push and iterator forms reuse the item
 * form whenever they need the finished node, and every form hands the content expression back to
 * the CompilerService to compile recursively. Instructions this class emits itself go through
 * private static helpers that bind a Generator or ASM method by name and descriptor on first use
 * and cache the handle in a static field. The generated code keeps intermediate values on the
 * operand stack, so the dup, swap and pop calls around each invoke must keep matching the target
 * and argument order of the invoked method.
 */
using SingletonIterator = net.sf.saxon.tree.iter.SingletonIterator;
using EmptyIterator = net.sf.saxon.tree.iter.EmptyIterator;
using ParseOptions = net.sf.saxon.lib.ParseOptions;
using FastStringBuffer = net.sf.saxon.tree.util.FastStringBuffer;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon;
using net.sf.saxon.@event;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using net.sf.saxon.tree.util;
using net.sf.saxon.value;
namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// The expression passed to each entry point is cast to DocumentInstr without a check, so any
	/// other expression type fails with a cast exception while compiling rather than in the
	/// generated code.
	/// </summary>
	public class DocumentInstrCompiler : ToPushCompiler
	{
		/// <summary>
		/// Emits code that leaves one item on the stack: a text fragment when the instruction is
		/// text-only, otherwise the root node of a tree built at run time from the content
		/// expression.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Configuration configuration = compiler.getConfiguration();
			configuration.getTypeHierarchy();
			// Held as object because it is only passed to the dynamically bound emit helpers,
			// never called directly.
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "DocumentInstrCompiler-Item");
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			DocumentInstr documentInstr = (DocumentInstr)expression;
			if (documentInstr.isTextOnly())
			{
				// The Configuration goes on the stack first because makeTextFragment, invoked at
				// the end of this branch, takes (Configuration, CharSequence, String), and the
				// text and base URI are pushed on top of it.
				ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration());
				// When the text has a constant value it is emitted as a string literal; otherwise
				// the content is evaluated at run time and concatenated into a buffer.
				if (documentInstr.getConstantText().ToObject() != null)
				{
					emitPushString(currentGenerator, documentInstr.getConstantText().toString());
				}
				else
				{
					// The buffer and iterator live in locals so the loop body leaves the stack
					// exactly as it found it, with only the Configuration beneath.
					int bufferSlot = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<FastStringBuffer>.Value);
					int iteratorSlot = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<SequenceIterator>.Value);
					// The new/dup/constructor sequence keeps one buffer reference on the stack
					// after the constructor consumes the other; 64 is the buffer's initial size.
					emitNewInstance(currentGenerator, ikvm.@internal.ClassLiteral<FastStringBuffer>.Value);
					emitDup(currentGenerator);
					emitPushInt(currentGenerator, 64);
					emitInvokeConstructor(currentGenerator, ikvm.@internal.ClassLiteral<FastStringBuffer>.Value, new java.lang.Class[]
					{
						java.lang.Integer.TYPE
					});
					emitStoreLocal(currentGenerator, bufferSlot);
					// The content is compiled as an iterator; each item it yields contributes its
					// string value to the buffer.
					compiler.compileToIterator(documentInstr.getContentExpression());
					emitStoreLocal(currentGenerator, iteratorSlot);
					LabelInfo loopDoneLabel = currentMethod.newLabel("docLoopDone");
					LabelInfo loopLabel = currentMethod.placeNewLabel("docLoop");
					emitLoadLocal(currentGenerator, iteratorSlot);
					emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<SequenceIterator>.Value, "next", new java.lang.Class[0]);
					// The dup comes before the null test because ifNull consumes one copy: in the
					// body the remaining item is used, and on exit the remaining null is popped at
					// loopDone.
					emitDup(currentGenerator);
					emitIfNull(currentGenerator, loopDoneLabel.label());
					emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Item>.Value, "getStringValueCS", new java.lang.Class[0]);
					// After getStringValueCS the stack holds a CharSequence; loading the buffer
					// and swapping gives buffer then CharSequence, the target-then-argument order
					// that append needs.
					emitLoadLocal(currentGenerator, bufferSlot);
					emitSwap(currentGenerator);
					emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<FastStringBuffer>.Value, "append", new java.lang.Class[]
					{
						ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value
					});
					emitGoTo(currentGenerator, loopLabel);
					currentMethod.placeLabel(loopDoneLabel);
					// Discards the null left by the final next() call, so only the Configuration
					// and the condensed text remain for makeTextFragment.
					emitPop(currentGenerator);
					emitLoadLocal(currentGenerator, bufferSlot);
					emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<FastStringBuffer>.Value, "condense", new java.lang.Class[0]);
					// The slots are released only after the last emitted load, so later
					// allocations in this method can reuse them.
					currentMethod.releaseLocal(bufferSlot);
					currentMethod.releaseLocal(iteratorSlot);
				}
				// The static base URI is known while compiling and becomes the third argument of
				// makeTextFragment.
				emitPushString(currentGenerator, documentInstr.getStaticBaseURIString());
				emitInvokeStaticMethod(currentGenerator, ikvm.@internal.ClassLiteral<TextFragmentValue>.Value, "makeTextFragment", new java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<Configuration>.Value,
					ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value,
					ikvm.@internal.ClassLiteral<string>.Value
				});
				return;
			}
			// Non-text path: creates a Builder from the controller and configures it. Each setter
			// below is preceded by a dup, so the builder stays on the stack after the void call
			// consumes its copy.
			compiler.generateGetContext();
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "getController", new java.lang.Class[0]);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Controller>.Value, "makeBuilder", new java.lang.Class[0]);
			emitDup(currentGenerator);
			emitPushBoolean(currentGenerator, false);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Builder>.Value, "setUseEventLocation", new java.lang.Class[]
			{
				java.lang.Boolean.TYPE
			});
			emitDup(currentGenerator);
			emitPushString(currentGenerator, documentInstr.getStaticBaseURIString());
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Builder>.Value, "setBaseURI", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<string>.Value
			});
			emitDup(currentGenerator);
			emitPushBoolean(currentGenerator, false);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Builder>.Value, "setTiming", new java.lang.Class[]
			{
				java.lang.Boolean.TYPE
			});
			// This copy of the builder is the target of setPipelineConfiguration; the
			// configuration itself comes from a second controller lookup pushed on top of it.
			emitDup(currentGenerator);
			compiler.generateGetContext();
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "getController", new java.lang.Class[0]);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Controller>.Value, "makePipelineConfiguration", new java.lang.Class[0]);
			// The pipeline configuration is duplicated so that one copy survives setHostLanguage
			// and becomes the argument of setPipelineConfiguration.
			emitDup(currentGenerator);
			// The host language is read from the package data while compiling and emitted as an
			// int constant.
			emitPushInt(currentGenerator, documentInstr.getPackageData().getHostLanguage());
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<PipelineConfiguration>.Value, "setHostLanguage", new java.lang.Class[]
			{
				java.lang.Integer.TYPE
			});
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Receiver>.Value, "setPipelineConfiguration", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<PipelineConfiguration>.Value
			});
			// Another builder copy is wrapped by makeComplexContentReceiver together with the
			// instruction's validation options, leaving builder and wrapper on the stack.
			emitDup(currentGenerator);
			ExpressionCompiler.allocateStatic(compiler, documentInstr.getValidationOptions());
			emitInvokeStaticMethod(currentGenerator, ikvm.@internal.ClassLiteral<ComplexContentOutputter>.Value, "makeComplexContentReceiver", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<Receiver>.Value,
				ikvm.@internal.ClassLiteral<ParseOptions>.Value
			});
			// Pushing the context and swapping it under the wrapper gives context then receiver
			// for setReceiver, which consumes both and leaves only the builder.
			compiler.generateGetContext();
			emitSwap(currentGenerator);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "setReceiver", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<Receiver>.Value
			});
			// The receiver just installed is read back and handed to pushNewReceiverInfo, so
			// generateGetReceiver loads it until popReceiverInfo; the builder stays below it on
			// the stack.
			compiler.generateGetContext();
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "getReceiver", new java.lang.Class[0]);
			compiler.pushNewReceiverInfo(currentGenerator);
			compiler.generateGetReceiver();
			// The receiver must be opened and given startDocument, with properties 0, before any
			// content events, and must receive endDocument and close afterwards.
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Receiver>.Value, "open", new java.lang.Class[0]);
			compiler.generateGetReceiver();
			emitPushInt(currentGenerator, 0);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Receiver>.Value, "startDocument", new java.lang.Class[]
			{
				java.lang.Integer.TYPE
			});
			// Content events go through the complex-content wrapper into the builder, which
			// assembles the tree.
			compiler.compileToPush(documentInstr.getContentExpression());
			compiler.generateGetReceiver();
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Receiver>.Value, "endDocument", new java.lang.Class[0]);
			compiler.generateGetReceiver();
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Receiver>.Value, "close", new java.lang.Class[0]);
			// Restores the previous receiver info only after close has been emitted, so code
			// compiled afterwards targets the outer receiver again.
			compiler.popReceiverInfo();
			// getCurrentRoot runs on the builder that has stayed at the bottom of the stack
			// through this whole sequence, and its result is the item this method leaves.
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Builder>.Value, "getCurrentRoot", new java.lang.Class[0]);
		}

		/// <summary>
		/// Emits code that sends the document to the current receiver, either as a stream of
		/// document events or as one finished node.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Configuration configuration = compiler.getConfiguration();
			configuration.getTypeHierarchy();
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "DocumentInstrCompiler-Push");
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			DocumentInstr documentInstr = (DocumentInstr)expression;
			// Only a type-preserving instruction that is not text-only streams its content
			// straight into the current receiver between startDocument and endDocument, with no
			// intermediate tree; a text-only instruction always takes the path below, even when it
			// preserves types.
			if (documentInstr.isPreservingTypes() && !documentInstr.isTextOnly())
			{
				compiler.generateGetReceiver();
				emitPushInt(currentGenerator, 0);
				emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Receiver>.Value, "startDocument", new java.lang.Class[]
				{
					java.lang.Integer.TYPE
				});
				compiler.compileToPush(documentInstr.getContentExpression());
				compiler.generateGetReceiver();
				emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Receiver>.Value, "endDocument", new java.lang.Class[0]);
				return;
			}
			LabelInfo labelInfo = currentMethod.newLabel("docNonNull");
			LabelInfo gotoLabel = currentMethod.newLabel("docDone");
			// Builds the node with compileToItem and tests it: a null result is popped and nothing
			// is appended.
			this.compileToItem(compiler, expression);
			emitDup(currentGenerator);
			emitIfNonNull(currentGenerator, labelInfo.label());
			emitPop(currentGenerator);
			emitGoTo(currentGenerator, gotoLabel);
			currentMethod.placeLabel(labelInfo);
			// Loading the receiver and swapping puts it beneath the item, the target-then-argument
			// order of append.
			compiler.generateGetReceiver();
			emitSwap(currentGenerator);
			// The instruction's location and the integer constant 524288 become the last two
			// arguments of append(Item, Location, int).
			ExpressionCompiler.allocateStatic(compiler, documentInstr.getLocation());
			emitPushInt(currentGenerator, 524288);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Receiver>.Value, "append", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<Item>.Value,
				ikvm.@internal.ClassLiteral<Location>.Value,
				java.lang.Integer.TYPE
			});
			currentMethod.placeLabel(gotoLabel);
		}

		/// <summary>
		/// Emits code that leaves a SequenceIterator over the document, choosing one of three
		/// strategies from the bits of getImplementationMethod().
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			DocumentInstr documentInstr = (DocumentInstr)expression;
			ExpressionCompiler.visitAnnotation(compiler, "DocumentInstrCompiler-Iter");
			// Bits are tested in order, so bit 1 wins over bit 2: for a value of 3 the item path
			// is taken, for 2 the throwing path, and for 0 the outputter path.
			int implementationMethod = documentInstr.getImplementationMethod();
			LabelInfo notNullLabel = currentMethod.newLabel("notNullDocInstr");
			LabelInfo endLabel = currentMethod.newLabel("endDocInstr");
			if ((implementationMethod & 1) != 0)
			{
				// Evaluates the node as one item and wraps it: a null becomes the empty iterator
				// and anything else a singleton iterator, both joining at endLabel.
				this.compileToItem(compiler, expression);
				emitDup(currentGenerator);
				emitIfNonNull(currentGenerator, notNullLabel.label());
				emitPop(currentGenerator);
				emitInvokeStaticMethod(currentGenerator, ikvm.@internal.ClassLiteral<EmptyIterator>.Value, "emptyIterator", new java.lang.Class[0]);
				emitGoTo(currentGenerator, endLabel);
				currentMethod.placeLabel(notNullLabel);
				emitInvokeStaticMethod(currentGenerator, ikvm.@internal.ClassLiteral<SingletonIterator>.Value, "makeIterator", new java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<Item>.Value
				});
				currentMethod.placeLabel(endLabel);
				return;
			}
			if ((implementationMethod & 2) != 0)
			{
				// The generated code throws an AssertionError with this message when it runs; no
				// content is evaluated.
				emitThrowException(currentGenerator, getAsmType(ikvm.@internal.ClassLiteral<java.lang.AssertionError>.Value), "iterate() is not implemented in the subclass ");
				return;
			}
			// Default path: the content is pushed into a SequenceOutputter allocated by the
			// controller, which is then closed and iterated.
			compiler.generateGetContext();
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<XPathContext>.Value, "getController", new java.lang.Class[0]);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<Controller>.Value, "allocateSequenceOutputter", new java.lang.Class[0]);
			// The outputter lives in a local because it is needed three times: to set the host
			// language, as the receiver for the content, and for close and iterate.
			int outputterSlot = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<SequenceOutputter>.Value);
			emitStoreLocal(currentGenerator, outputterSlot);
			emitLoadLocal(currentGenerator, outputterSlot);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<SequenceOutputter>.Value, "getPipelineConfiguration", new java.lang.Class[0]);
			emitPushInt(currentGenerator, documentInstr.getPackageData().getHostLanguage());
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<PipelineConfiguration>.Value, "setHostLanguage", new java.lang.Class[]
			{
				java.lang.Integer.TYPE
			});
			// The outputter loaded here is taken by pushNewReceiverInfo, so the content compiled
			// next writes into it.
			emitLoadLocal(currentGenerator, outputterSlot);
			compiler.pushNewReceiverInfo(currentGenerator);
			compiler.compileToPush(documentInstr.getContentExpression());
			compiler.popReceiverInfo();
			// The outputter is closed before iterate is called, so the iterator sees the complete
			// output sequence.
			emitLoadLocal(currentGenerator, outputterSlot);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<SequenceOutputter>.Value, "close", new java.lang.Class[0]);
			emitInvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<SequenceOutputter>.Value, "iterate", new java.lang.Class[0]);
		}

		/// <summary>
		/// Each handle field is null until the matching emit helper first runs, which looks the
		/// method up and caches it here for every later call.
		/// </summary>
		internal static MHV<object, int> pushIntHandle;
		/// <summary>
		/// Built lazily by getCallerId and passed to every member lookup in this class.
		/// </summary>
		private static CallerID callerId;
		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		internal static MHV<object> dupHandle;
		internal static MHV<object, object> ifNonNullHandle;
		internal static MHV<object> popHandle;
		internal static MHV<object, LabelInfo> goToHandle;
		internal static MHV<object> swapHandle;
		internal static MHV<object, string> pushStringHandle;
		internal static MHV<object, java.lang.Class> newInstanceHandle;
		internal static MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;
		internal static MHV<object, int> storeLocalHandle;
		internal static MHV<object, int> loadLocalHandle;
		internal static MHV<object, object> ifNullHandle;
		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
		internal static MHV<object, bool> pushBooleanHandle;
		internal static MH<java.lang.Class, object> getAsmTypeHandle;
		internal static MHV<object, object, string> throwExceptionHandle;

		/// <summary>
		/// Creates the CallerIdImpl on first call and returns the same instance after that, unless
		/// concurrent first calls each create one.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (DocumentInstrCompiler.callerId == null)
			{
				DocumentInstrCompiler.callerId = new DocumentInstrCompiler.CallerIdImpl();
			}
			return DocumentInstrCompiler.callerId;
		}

		/// <summary>
		/// The three push overloads (int, String, boolean) are told apart by their descriptors,
		/// (I)V, (Ljava.lang.String;)V and (Z)V, and each is cached in its own field.
		/// </summary>
		private static void emitPushInt(object generator, int value)
		{
			if (DocumentInstrCompiler.pushIntHandle == null)
			{
				DocumentInstrCompiler.pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.pushIntHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Carries no state; an instance only serves as the caller identity passed to the member
		/// lookups.
		/// </summary>
		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}

		/// <summary>
		/// Emits a call to an instance method of owner; the target and the arguments must already
		/// be on the stack in that order.
		/// </summary>
		private static void emitInvokeInstanceMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
		{
			if (DocumentInstrCompiler.invokeInstanceMethodHandle == null)
			{
				DocumentInstrCompiler.invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.invokeInstanceMethodHandle.Invoke(generator, owner, methodName, argumentTypes);
		}

		private static void emitDup(object generator)
		{
			if (DocumentInstrCompiler.dupHandle == null)
			{
				DocumentInstrCompiler.dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.dupHandle.Invoke(generator);
		}

		/// <summary>
		/// Takes the raw label returned by LabelInfo.label(), as the descriptor's ASM Label
		/// parameter requires, whereas emitGoTo takes the LabelInfo itself.
		/// </summary>
		private static void emitIfNonNull(object generator, object label)
		{
			if (DocumentInstrCompiler.ifNonNullHandle == null)
			{
				DocumentInstrCompiler.ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.ifNonNullHandle.Invoke(generator, label);
		}

		private static void emitPop(object generator)
		{
			if (DocumentInstrCompiler.popHandle == null)
			{
				DocumentInstrCompiler.popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.popHandle.Invoke(generator);
		}

		private static void emitGoTo(object generator, LabelInfo label)
		{
			if (DocumentInstrCompiler.goToHandle == null)
			{
				DocumentInstrCompiler.goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.goToHandle.Invoke(generator, label);
		}

		/// <summary>
		/// Exchanges the top two stack values; this class uses it to put a receiver or buffer
		/// beneath the value it is given.
		/// </summary>
		private static void emitSwap(object generator)
		{
			if (DocumentInstrCompiler.swapHandle == null)
			{
				DocumentInstrCompiler.swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.swapHandle.Invoke(generator);
		}

		private static void emitPushString(object generator, string value)
		{
			if (DocumentInstrCompiler.pushStringHandle == null)
			{
				DocumentInstrCompiler.pushStringHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.pushStringHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Emits only the allocation; callers must dup and then call emitInvokeConstructor to
		/// initialise the object.
		/// </summary>
		private static void emitNewInstance(object generator, java.lang.Class type)
		{
			if (DocumentInstrCompiler.newInstanceHandle == null)
			{
				DocumentInstrCompiler.newInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.newInstanceHandle.Invoke(generator, type);
		}

		private static void emitInvokeConstructor(object generator, java.lang.Class type, java.lang.Class[] argumentTypes)
		{
			if (DocumentInstrCompiler.invokeConstructorHandle == null)
			{
				DocumentInstrCompiler.invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.invokeConstructorHandle.Invoke(generator, type, argumentTypes);
		}

		/// <summary>
		/// Slots come from GeneratedMethodInfo.allocateLocal; storing pops the value from the
		/// stack, so callers load it again before using it.
		/// </summary>
		private static void emitStoreLocal(object generator, int slot)
		{
			if (DocumentInstrCompiler.storeLocalHandle == null)
			{
				DocumentInstrCompiler.storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.storeLocalHandle.Invoke(generator, slot);
		}

		private static void emitLoadLocal(object generator, int slot)
		{
			if (DocumentInstrCompiler.loadLocalHandle == null)
			{
				DocumentInstrCompiler.loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.loadLocalHandle.Invoke(generator, slot);
		}

		/// <summary>
		/// Jumps when the top value is null and consumes it either way, which is why callers dup
		/// first when they still need the value.
		/// </summary>
		private static void emitIfNull(object generator, object label)
		{
			if (DocumentInstrCompiler.ifNullHandle == null)
			{
				DocumentInstrCompiler.ifNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.ifNullHandle.Invoke(generator, label);
		}

		/// <summary>
		/// Like emitInvokeInstanceMethod but with no target object; only the arguments must be on
		/// the stack.
		/// </summary>
		private static void emitInvokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
		{
			if (DocumentInstrCompiler.invokeStaticMethodHandle == null)
			{
				DocumentInstrCompiler.invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.invokeStaticMethodHandle.Invoke(generator, owner, methodName, argumentTypes);
		}

		private static void emitPushBoolean(object generator, bool value)
		{
			if (DocumentInstrCompiler.pushBooleanHandle == null)
			{
				DocumentInstrCompiler.pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.pushBooleanHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Unlike the emit helpers, this binds the static ASM Type.getType and returns its result,
		/// which emitThrowException takes as the exception type.
		/// </summary>
		private static object getAsmType(java.lang.Class type)
		{
			if (DocumentInstrCompiler.getAsmTypeHandle == null)
			{
				DocumentInstrCompiler.getAsmTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", DocumentInstrCompiler.getCallerId());
			}
			return DocumentInstrCompiler.getAsmTypeHandle.Invoke(type);
		}

		/// <summary>
		/// Emits code that constructs and throws exceptionType with the given message when the
		/// generated method reaches this point.
		/// </summary>
		private static void emitThrowException(object generator, object exceptionType, string message)
		{
			if (DocumentInstrCompiler.throwExceptionHandle == null)
			{
				DocumentInstrCompiler.throwExceptionHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "throwException", "(Lorg.objectweb.asm.Type;Ljava.lang.String;)V", DocumentInstrCompiler.getCallerId());
			}
			DocumentInstrCompiler.throwExceptionHandle.Invoke(generator, exceptionType, message);
		}
	}
}
