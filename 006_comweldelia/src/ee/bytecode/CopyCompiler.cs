/*
 * Emits JVM bytecode for a Saxon Copy instruction, which copies the context item to the current
 * Receiver; all bytecode goes through a Generator object reached only via lazily bound method
 * handles. compileToPush stores the context item in a local. It then picks one per-kind emitter
 * from the instruction's static item type, or, when that type is too broad, emits a runtime
 * instanceof test and a table switch on the node kind. Most emitters push the current receiver and
 * arguments read from the stored item, then emit one receiver call. Element and document copies
 * may also install a validating receiver and push their content between start and end events. The
 * emitters share the generator, the current method and the selected-item local, and the handle
 * fields start null and are bound on first use.
 */
using ParseOptions = net.sf.saxon.lib.ParseOptions;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon;
using net.sf.saxon.@event;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.tree.util;
using net.sf.saxon.type;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Names the switch generator class that getSwitchGeneratorClass and newSwitchGenerator reach
	/// by the same string; compileToPush hands an instance of it to tableSwitch to emit the
	/// node-kind cases.
	/// </summary>
	[NonNestedInnerClass("com.weldelia.ee.bytecode.CopyCompiler$1")]
	public class CopyCompiler : ToPushCompiler
	{
		/// <summary>
		/// Null until invokeInstanceMethod first runs; like every handle field below, it is bound
		/// once by name and descriptor and then reused by every later call.
		/// </summary>
		internal static MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;
		/// <summary>
		/// Shared identity passed to every member lookup in this class; created on first request by
		/// getCallerID.
		/// </summary>
		private static CallerID callerID;
		internal static MHV<object, int> storeLocalHandle;
		internal static MHV<object, int> loadLocalHandle;
		internal static MHV<object, Class, LabelInfo> ifInstanceHandle;
		internal static MHV<object, LabelInfo> goToHandle;
		internal static MHV<object, Class> checkClassHandle;
		/// <summary>
		/// Class object for the switch generator, resolved by name the first time
		/// getSwitchGeneratorClass runs.
		/// </summary>
		internal static Class switchGeneratorClass;
		/// <summary>
		/// Constructor handle for the switch generator; its type arguments follow
		/// newSwitchGenerator's parameters, ending with the error list and the copy-end label, and
		/// the final object is the new instance.
		/// </summary>
		internal static MH<CopyCompiler, CompilerService, Copy, int, object, java.util.List, LabelInfo, object> switchGeneratorConstructor;
		internal static MHV<object, int[], object, bool> tableSwitchHandle;
		internal static MHV<object, int> pushIntHandle;
		internal static MHV<object, Class> invokeDefaultConstructorHandle;
		internal static MHV<object> dupHandle;
		internal static MHV<object, LabelInfo> ifNotSameObjectHandle;
		internal static MHV<object> swapHandle;
		internal static MHV<object> popHandle;
		internal static MHV<object, Class> newInstanceClassHandle;
		internal static MHV<object> dupX1Handle;
		internal static MHV<object, Class, Class[]> invokeConstructorHandle;
		internal static MHV<object> dup2Handle;
		internal static MHV<object, Class, string, Class[]> invokeStaticMethodHandle;
		/// <summary>
		/// The only generator handle here that returns a value: the index of the newly created
		/// local slot.
		/// </summary>
		internal static MH<object, Class, int> newLocalHandle;
		internal static MHV<object, LabelInfo> ifSameObjectHandle;
		/// <summary>
		/// Bound to ASM's static Type.getType, so unlike the other handles it takes no generator
		/// target.
		/// </summary>
		internal static MH<Class, object> getTypeHandle;
		internal static MHV<object, object> newInstanceTypeHandle;
		internal static MHV<object, object> ifNonNullHandle;
		internal static MHV<object, object> ifNullHandle;
		internal static MHV<object, string> pushStringHandle;
		internal static MHV<object, int> concatenateStringsHandle;
		internal static MHV<object> throwExceptionHandle;
		internal static MHV<object, Class, string, Class> getStaticFieldHandle;
		internal static MHV<object, LabelInfo> ifTrueHandle;
		internal static MHV<object, LabelInfo> ifFalseHandle;

		/// <summary>
		/// Emits an element copy. The node name is computed at runtime, an optional validating or
		/// stripping receiver is installed, and then startElement, namespaces, the compiled content
		/// and endElement are sent. The receiver installed when types are not preserved is pushed
		/// at the start and popped after endElement, so both isPreservingTypes tests must agree.
		/// The selected-item local must hold a node; only the checkClass casts enforce this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[LineNumberTable(new byte[] {160, 172, 103, 103, 107, 103, 103, 114, 104, 170, 98, 113, 107, 111, 127, 11, 140, 235, 71, 137, 235, 72, 102, 127, 3, 134, 111, 102, 112, 127, 11, 104, 102, 108, 159, 11, 102, 107, 111, 127, 11, 127, 11, 140, 191, 27, 109, 140, 108, 102, 109, 109, 108, 116, 102, 108, 127, 2, 108, 104, 102, 104, 103, 200, 109, 107, 102, 127, 3, 113, 102, 107, 111, 127, 3, 127, 11, 136, 102, 107, 140, 97, 118, 104, 103, 108, 127, 35, 136, 107, 102, 191, 24, 102, 108, 127, 3, 107, 191, 19, 135, 102, 159, 3, 104, 166, 106})]
		private void compileCopyElement(CompilerService compiler, Copy expression, int selectedItemVar)
		{
			object gen = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "Copy - Element");
			Expression content = expression.getContentExpression();
			net.sf.saxon.expr.parser.Location loc = expression.getLocation();
			// Starts at 128 when namespaces are not inherited by children, then ORs in 65536 when
			// they are not inherited from the parent. For example, both false gives 128 | 65536 =
			// 65664, which becomes the last startElement argument.
			int inheritance = !expression.isInheritNamespacesToChildren() ? 128 : 0;
			if (!expression.isInheritNamespacesFromParent())
			{
				inheritance |= 65536;
			}
			// Computed once from the runtime node with NameOfNode.makeName, then reused for
			// startElement and, when namespaces are not copied, for its own namespace binding.
			int nameVar = newLocal(gen, ClassLiteral<NodeName>.Value);
			loadLocal(gen, selectedItemVar);
			checkClass(gen, ClassLiteral<NodeInfo>.Value);
			invokeStaticMethod(gen, ClassLiteral<NameOfNode>.Value, "makeName", new Class[] {ClassLiteral<NodeInfo>.Value});
			storeLocal(gen, nameVar);
			if (!expression.isPreservingTypes())
			{
				// STRIP installs a type stripper; every other non-preserving action builds an
				// element validator over the current receiver.
				if (expression.getValidationAction() == Validation.STRIP)
				{
					ElementCreatorCompiler.addTypeStripper(compiler);
				}
				else
				{
					// Stack build-up: configuration, then current receiver, then a new
					// ParseOptions that each setter leaves in place because a dup precedes it.
					compiler.generateGetContext();
					invokeInstanceMethod(gen, ClassLiteral<XPathContext>.Value, "getConfiguration", new Class[0]);
					compiler.generateGetReceiver();
					invokeDefaultConstructor(gen, ClassLiteral<ParseOptions>.Value);
					dup(gen);
					push(gen, expression.getValidationAction());
					invokeInstanceMethod(gen, ClassLiteral<ParseOptions>.Value, "setSchemaValidationMode", new Class[] {Integer.TYPE});
					if (expression.getSchemaType() != null)
					{
						dup(gen);
						ExpressionCompiler.allocateStatic(compiler, expression.getSchemaType());
						invokeInstanceMethod(gen, ClassLiteral<ParseOptions>.Value, "setTopLevelType", new Class[] {ClassLiteral<SchemaType>.Value});
					}
					// The top-level element name comes from the runtime node, so the validator
					// checks the copied element under its own name.
					dup(gen);
					loadLocal(gen, selectedItemVar);
					checkClass(gen, ClassLiteral<NodeInfo>.Value);
					invokeStaticMethod(gen, ClassLiteral<Navigator>.Value, "getNodeName", new Class[] {ClassLiteral<NodeInfo>.Value});
					invokeInstanceMethod(gen, ClassLiteral<ParseOptions>.Value, "setTopLevelElement", new Class[] {ClassLiteral<StructuredQName>.Value});
					// getElementValidator consumes configuration, receiver, options and location
					// and leaves the validating receiver on the stack.
					ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
					invokeInstanceMethod(gen, ClassLiteral<Configuration>.Value, "getElementValidator", new Class[] {ClassLiteral<Receiver>.Value, ClassLiteral<ParseOptions>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value});
					// The validator is parked in a temporary local because it is read twice: once
					// for the identity test and once as the TreeReceiver constructor argument.
					int receiverVar = method.allocateLocal(ClassLiteral<Receiver>.Value);
					storeLocal(gen, receiverVar);
					loadLocal(gen, receiverVar);
					compiler.generateGetReceiver();
					com.weldelia.ee.bytecode.util.LabelInfo sameReceiver = method.newLabel("sameReceiver");
					com.weldelia.ee.bytecode.util.LabelInfo doneReceiver = method.newLabel("doneReceiver");
					// If the validator is the current receiver itself, that receiver is pushed
					// again unchanged; otherwise the validator is wrapped in a new TreeReceiver.
					// Both paths leave exactly one receiver on the stack for pushNewReceiverInfo.
					ifSameObject(gen, sameReceiver);
					newInstance(gen, getType(ClassLiteral<TreeReceiver>.Value));
					dup(gen);
					loadLocal(gen, receiverVar);
					invokeConstructor(gen, ClassLiteral<TreeReceiver>.Value, new Class[] {ClassLiteral<Receiver>.Value});
					goTo(gen, doneReceiver);
					method.placeLabel(sameReceiver);
					compiler.generateGetReceiver();
					method.placeLabel(doneReceiver);
					compiler.pushNewReceiverInfo(gen);
					// The temporary local is not read after the receiver has been handed to
					// pushNewReceiverInfo.
					method.releaseLocal(receiverVar);
				}
			}
			// The copied node's base URI becomes the receiver's system ID only when the receiver
			// has none yet; an existing system ID is kept.
			com.weldelia.ee.bytecode.util.LabelInfo nonNullBase = method.newLabel("nonNullSystemId");
			ExpressionCompiler.visitAnnotation(compiler, "Copy - Element - Base URI");
			compiler.generateGetReceiver();
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "getSystemId", new Class[0]);
			ifNonNull(gen, nonNullBase.label());
			compiler.generateGetReceiver();
			loadLocal(gen, selectedItemVar);
			checkClass(gen, ClassLiteral<NodeInfo>.Value);
			invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "getBaseURI", new Class[0]);
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "setSystemId", new Class[] {ClassLiteral<string>.Value});
			method.placeLabel(nonNullBase);
			compiler.generateGetReceiver();
			ExpressionCompiler.visitAnnotation(compiler, "Copy - Element - NameOfNode");
			loadLocal(gen, nameVar);
			net.sf.saxon.type.SchemaType type;
			// PRESERVE annotates the new element as xs:anyType; every other action, including
			// STRIP, starts it as xs:untyped.
			if (expression.getValidationAction() == Validation.PRESERVE)
			{
				type = net.sf.saxon.type.AnyType.getInstance();
			}
			else
			{
				type = net.sf.saxon.type.Untyped.getInstance();
			}
			ExpressionCompiler.allocateStatic(compiler, type);
			ExpressionCompiler.allocateStatic(compiler, loc);
			push(gen, inheritance);
			// Stack at this point: receiver, name, type, location, inheritance flags, matching the
			// four-argument startElement.
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "startElement", new Class[] {ClassLiteral<NodeName>.Value, ClassLiteral<SchemaType>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value, Integer.TYPE});
			// With copy-namespaces, every in-scope namespace of the source node is sent; otherwise
			// only the binding of the element's own name is declared, with properties 0.
			if (expression.isCopyNamespaces())
			{
				loadLocal(gen, selectedItemVar);
				compiler.generateGetReceiver();
				invokeStaticMethod(gen, ClassLiteral<NamespaceIterator>.Value, "sendNamespaces", new Class[] {ClassLiteral<NodeInfo>.Value, ClassLiteral<Receiver>.Value});
			}
			else
			{
				compiler.generateGetReceiver();
				loadLocal(gen, nameVar);
				invokeInstanceMethod(gen, ClassLiteral<NodeName>.Value, "getNamespaceBinding", new Class[0]);
				push(gen, 0);
				invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "namespace", new Class[] {ClassLiteral<NamespaceBindingSet>.Value, Integer.TYPE});
			}
			// The content is pushed to whatever receiver is current, so it flows through the
			// validator or stripper installed above.
			compiler.compileToPush(content);
			compiler.generateGetReceiver();
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "endElement", new Class[0]);
			// Mirrors the earlier test, removing the receiver info pushed for validation or
			// stripping once endElement has been sent.
			if (!expression.isPreservingTypes())
			{
				compiler.popReceiverInfo();
			}
			method.releaseLocal(nameVar);
		}

		/// <summary>
		/// Emits a document-node copy. With types preserved, the events go straight to the current
		/// receiver. Otherwise a document validator is built and made current for the copy, then
		/// popped after endDocument. In both cases unparsed entities are copied right after
		/// startDocument and before the content.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[LineNumberTable(new byte[] {112, 103, 103, 171, 107, 102, 105, 127, 9, 104, 108, 102, 159, 6, 102, 255, 1, 70, 108, 102, 105, 111, 255, 1, 71, 111, 102, 110, 127, 9, 102, 105, 159, 9, 104, 102, 108, 159, 9, 236, 69, 223, 33, 134, 134, 109, 109, 140, 102, 134, 140, 232, 72, 143, 134, 134, 159, 0, 134, 134, 159, 9, 134, 136, 111, 135, 230, 70, 105, 127, 9, 136, 140, 102, 127, 1, 168})]
		private void compileCopyDocument(CompilerService compiler, Copy expression, int selectedItemVar)
		{
			object gen = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "Copy - Document");
			if (expression.isPreservingTypes())
			{
				compiler.generateGetReceiver();
				push(gen, 0);
				invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "startDocument", new Class[] {Integer.TYPE});
				compileCopyUnparsedEntities(compiler, selectedItemVar);
				compiler.compileToPush(expression.getContentExpression());
				compiler.generateGetReceiver();
				invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "endDocument", new Class[0]);
			}
			else
			{
				// Stack for this branch: pipeline configuration, then the configuration and the
				// getDocumentValidator arguments (receiver, base URI, options, location). After
				// that call the stack holds the pipeline configuration and the validator.
				compiler.generateGetReceiver();
				invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "getPipelineConfiguration", new Class[0]);
				ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration());
				compiler.generateGetReceiver();
				loadLocal(gen, selectedItemVar);
				checkClass(gen, ClassLiteral<NodeInfo>.Value);
				invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "getBaseURI", new Class[0]);
				invokeDefaultConstructor(gen, ClassLiteral<ParseOptions>.Value);
				dup(gen);
				push(gen, expression.getValidationAction());
				invokeInstanceMethod(gen, ClassLiteral<ParseOptions>.Value, "setSchemaValidationMode", new Class[] {Integer.TYPE});
				// Whitespace stripping is set to 0 on the options; as with the other setters, the
				// dup keeps the options object on the stack.
				dup(gen);
				push(gen, 0);
				invokeInstanceMethod(gen, ClassLiteral<ParseOptions>.Value, "setStripSpace", new Class[] {Integer.TYPE});
				if (expression.getSchemaType() != null)
				{
					dup(gen);
					ExpressionCompiler.allocateStatic(compiler, expression.getSchemaType());
					invokeInstanceMethod(gen, ClassLiteral<ParseOptions>.Value, "setTopLevelType", new Class[] {ClassLiteral<SchemaType>.Value});
				}
				ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
				invokeInstanceMethod(gen, ClassLiteral<Configuration>.Value, "getDocumentValidator", new Class[] {ClassLiteral<Receiver>.Value, ClassLiteral<string>.Value, ClassLiteral<ParseOptions>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value});
				// From pipe, v: dup and the receiver give pipe, v, v, r, and the identity test
				// consumes the last two.
				dup(gen);
				compiler.generateGetReceiver();
				com.weldelia.ee.bytecode.util.LabelInfo differentReceiver = method.newLabel("differentReceiver");
				com.weldelia.ee.bytecode.util.LabelInfo startDocument = method.newLabel("startDocument");
				ifNotSameObject(gen, differentReceiver);
				// Same object: swap and pop drop the pipeline configuration, leaving only the
				// validator.
				swap(gen);
				pop(gen);
				goTo(gen, startDocument);
				method.placeLabel(differentReceiver);
				// Different object: new gives pipe, v, T; dupX1 gives pipe, T, v, T; swap gives
				// pipe, T, T, v; the constructor consumes T and v and leaves pipe, T.
				newInstance(gen, ClassLiteral<TreeReceiver>.Value);
				dupX1(gen);
				swap(gen);
				invokeConstructor(gen, ClassLiteral<TreeReceiver>.Value, new Class[] {ClassLiteral<Receiver>.Value});
				// swap gives T, pipe; dup2 gives T, pipe, T, pipe; setPipelineConfiguration
				// consumes the top pair and the pop leaves only the TreeReceiver.
				swap(gen);
				dup2(gen);
				invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "setPipelineConfiguration", new Class[] {ClassLiteral<PipelineConfiguration>.Value});
				pop(gen);
				method.placeLabel(startDocument);
				// Both paths arrive here with one receiver on the stack, which is cast to
				// SequenceReceiver before it becomes the current receiver.
				checkClass(gen, ClassLiteral<SequenceReceiver>.Value);
				compiler.pushNewReceiverInfo(gen);
				compiler.generateGetReceiver();
				push(gen, 0);
				invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "startDocument", new Class[] {Integer.TYPE});
				compileCopyUnparsedEntities(compiler, selectedItemVar);
				compiler.compileToPush(expression.getContentExpression());
				compiler.generateGetReceiver();
				invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "endDocument", new Class[0]);
				// Balances the pushNewReceiverInfo above; the preserving branch pushes none and so
				// pops none.
				compiler.popReceiverInfo();
			}
		}

		/// <summary>
		/// Emits an attribute copy. The stack always starts with the receiver and the node name,
		/// computed with makeName and kept in a local. A declared schema type takes priority: a
		/// simple type validates the string value at runtime, a namespace-sensitive or complex type
		/// yields a dynamic error, and the method then returns early. Without a declared type, the
		/// annotation is the node's own when preserveTypes is set and untypedAtomic otherwise.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 39, 98, 167, 103, 108, 139, 140, 102, 107, 111, 127, 11, 107, 107, 104, 103, 108, 107, 110, 113, 38, 202, 104, 107, 127, 3, 107, 113, 127, 27, 109, 134, 145, 134, 134, 159, 3, 143, 102, 139, 159, 11, 159, 3, 134, 104, 102, 104, 107, 127, 3, 113, 107, 127, 43, 130, 113, 38, 167, 129, 102, 107, 111, 127, 3, 102, 109, 127, 2, 127, 11, 108, 102, 111, 127, 3, 108, 108, 127, 1, 6, 165, 104, 111, 98, 159, 2, 107, 127, 3, 105, 113, 107, 159, 43})]
		protected internal static void compileCopyAttribute(CompilerService compiler, ValidatingInstruction expression, int selectedItemVar, bool preserveTypes)
		{
			object gen = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
			int nameVar = method.allocateLocal(ClassLiteral<NodeName>.Value);
			ExpressionCompiler.visitAnnotation(compiler, "Copy_Attribute");
			com.weldelia.ee.bytecode.util.LabelInfo nonEmptyFi = method.newLabel("nonEmptyFi");
			// The receiver is pushed first so it ends up beneath every attribute argument.
			compiler.generateGetReceiver();
			loadLocal(gen, selectedItemVar);
			checkClass(gen, ClassLiteral<NodeInfo>.Value);
			invokeStaticMethod(gen, ClassLiteral<NameOfNode>.Value, "makeName", new Class[] {ClassLiteral<NodeInfo>.Value});
			// Stored and immediately reloaded, so the name stays on the stack and remains
			// reachable through nameVar for generateAttributeValidationPushCode.
			storeLocal(gen, nameVar);
			loadLocal(gen, nameVar);
			net.sf.saxon.type.SchemaType type = expression.getSchemaType();
			if (type != null)
			{
				if (type.isSimpleType())
				{
					ExpressionCompiler.visitAnnotation(compiler, "Copy_Attribute_withType");
					SimpleType simpleType = (SimpleType)type;
					// This test runs at compile time on the declared type, so for a
					// namespace-sensitive type only the error-raising code is emitted.
					if (simpleType.isNamespaceSensitive())
					{
						compiler.generateDynamicError("Cannot create a parentless attribute whose type is namespace-sensitive (such as xs:QName)", "XTTE1545", expression.getLocation(), true);
					}
					else
					{
						ExpressionCompiler.allocateStatic(compiler, type);
						loadLocal(gen, selectedItemVar);
						invokeInstanceMethod(gen, ClassLiteral<Item>.Value, "getStringValueCS", new Class[0]);
						ExpressionCompiler.allocateStatic(compiler, DummyNamespaceResolver.getInstance());
						ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration().getConversionRules());
						// validateContent returns null on success or a ValidationFailure; the dup
						// keeps a copy of the result for whichever path follows.
						invokeInstanceMethod(gen, ClassLiteral<SimpleType>.Value, "validateContent", new Class[] {ClassLiteral<CharSequence>.Value, ClassLiteral<NamespaceResolver>.Value, ClassLiteral<ConversionRules>.Value});
						com.weldelia.ee.bytecode.util.LabelInfo validationOk = method.newLabel("validationOk");
						dup(gen);
						ifNull(gen, validationOk.label());
						// Failure path: f, f, f; getMessage gives f, f, msg; pushing the prefix
						// and swapping gives f, f, prefix, msg; concatenating 2 gives f, f,
						// prefix+msg, which setMessage consumes. makeException then turns the last
						// failure into the exception that is thrown.
						dup(gen);
						dup(gen);
						invokeInstanceMethod(gen, ClassLiteral<ValidationFailure>.Value, "getMessage", new Class[0]);
						push(gen, "Attribute being copied does not match the required type. ");
						swap(gen);
						concatenateStrings(gen, 2);
						invokeInstanceMethod(gen, ClassLiteral<ValidationFailure>.Value, "setMessage", new Class[] {ClassLiteral<string>.Value});
						invokeInstanceMethod(gen, ClassLiteral<ValidationFailure>.Value, "makeException", new Class[0]);
						throwException(gen);
						method.placeLabel(validationOk);
						// Success path: the leftover null is dropped, and the type and string
						// value are pushed again because validation consumed the first copies.
						pop(gen);
						ExpressionCompiler.allocateStatic(compiler, type);
						loadLocal(gen, selectedItemVar);
						invokeInstanceMethod(gen, ClassLiteral<Item>.Value, "getStringValueCS", new Class[0]);
						ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
						push(gen, 0);
						invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "attribute", new Class[] {ClassLiteral<NodeName>.Value, ClassLiteral<SimpleType>.Value, ClassLiteral<CharSequence>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value, Integer.TYPE});
					}
				}
				else
				{
					compiler.generateDynamicError("Cannot validate an attribute against a complex type", "XTTE1535", expression.getLocation(), true);
				}
				// Every declared-type case ends here, so the code below only handles attributes
				// with no declared type.
				return;
			}
			if (preserveTypes)
			{
				// The node's own annotation is kept unless it is namespace-sensitive.
				// untypedAtomic skips the check through equals; any other type is cast to
				// SimpleType and asked isNamespaceSensitive.
				loadLocal(gen, selectedItemVar);
				checkClass(gen, ClassLiteral<NodeInfo>.Value);
				invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "getSchemaType", new Class[0]);
				dup(gen);
				com.weldelia.ee.bytecode.util.LabelInfo notSensitive = method.newLabel("notSensitive");
				getStaticField(gen, ClassLiteral<BuiltInAtomicType>.Value, "UNTYPED_ATOMIC", ClassLiteral<BuiltInAtomicType>.Value);
				invokeInstanceMethod(gen, ClassLiteral<object>.Value, "equals", new Class[] {ClassLiteral<object>.Value});
				ifTrue(gen, notSensitive);
				dup(gen);
				checkClass(gen, ClassLiteral<SimpleType>.Value);
				invokeInstanceMethod(gen, ClassLiteral<SimpleType>.Value, "isNamespaceSensitive", new Class[0]);
				ifFalse(gen, notSensitive);
				// The error code depends on the host language value: 50 selects XTTE0950 and
				// anything else XQTY0086.
				compiler.generateDynamicError("Cannot preserve type annotation when copying an attribute with namespace-sensitive content", expression.getPackageData().getHostLanguage() != 50 ? "XQTY0086" : "XTTE0950", expression.getLocation(), true);
				// Both non-error paths reach here with the type still on the stack, cast to
				// SimpleType for the attribute call.
				method.placeLabel(notSensitive);
				checkClass(gen, ClassLiteral<SimpleType>.Value);
			}
			else
			{
				// Without preserveTypes, every copied attribute is annotated untypedAtomic.
				getStaticField(gen, ClassLiteral<BuiltInAtomicType>.Value, "UNTYPED_ATOMIC", ClassLiteral<BuiltInAtomicType>.Value);
			}
			loadLocal(gen, selectedItemVar);
			invokeInstanceMethod(gen, ClassLiteral<Item>.Value, "getStringValueCS", new Class[0]);
			// Stack is now receiver, name, type, string value. FixedAttributeCompiler emits its
			// validation code here, given a null third argument and the name local, before
			// location and properties 0 complete the attribute arguments.
			FixedAttributeCompiler.generateAttributeValidationPushCode(compiler, expression, null, nameVar);
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			push(gen, 0);
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "attribute", new Class[] {ClassLiteral<NodeName>.Value, ClassLiteral<SimpleType>.Value, ClassLiteral<CharSequence>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value, Integer.TYPE});
		}

		/// <summary>
		/// Emits a text-node copy as one characters event carrying the node's string value, the
		/// instruction's location and properties 0; no receiver info is pushed, so nothing needs
		/// popping.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {161, 154, 103, 103, 107, 102, 105, 109, 127, 1, 108, 108, 105, 159, 25})]
		protected internal static void compileCopyText(CompilerService compiler, Expression expression, int selectedItemVar)
		{
			object gen = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "Copy - Text");
			compiler.generateGetReceiver();
			loadLocal(gen, selectedItemVar);
			checkClass(gen, ClassLiteral<NodeInfo>.Value);
			invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "getStringValueCS", new Class[0]);
			method.newLabel("nonEmptyFi");
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			push(gen, 0);
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "characters", new Class[] {ClassLiteral<CharSequence>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value, Integer.TYPE});
		}

		/// <summary>
		/// Same shape as the text copy, but the string value goes to the receiver's comment method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {161, 170, 103, 103, 107, 102, 105, 109, 126, 108, 105, 159, 23})]
		protected internal static void compileCopyComment(CompilerService compiler, Expression expression, int selectedItemVar)
		{
			object gen = compiler.getCurrentGenerator();
			compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "Copy - Comment");
			compiler.generateGetReceiver();
			loadLocal(gen, selectedItemVar);
			checkClass(gen, ClassLiteral<NodeInfo>.Value);
			invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "getStringValueCS", new Class[0]);
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			push(gen, 0);
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "comment", new Class[] {ClassLiteral<CharSequence>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value, Integer.TYPE});
		}

		/// <summary>
		/// Emits a processing-instruction copy by sending the node's display name, string value,
		/// location and properties 0 to processingInstruction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {161, 185, 103, 103, 107, 102, 105, 109, 127, 1, 105, 109, 127, 1, 108, 108, 105, 159, 33})]
		protected internal static void compileCopyProcessingInstruction(CompilerService compiler, Expression expression, int selectedItemVar)
		{
			object gen = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "Copy - PI");
			compiler.generateGetReceiver();
			loadLocal(gen, selectedItemVar);
			checkClass(gen, ClassLiteral<NodeInfo>.Value);
			// The display name fills the first, name argument; the node is loaded and cast again
			// for the string value because the first copy was consumed.
			invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "getDisplayName", new Class[0]);
			loadLocal(gen, selectedItemVar);
			checkClass(gen, ClassLiteral<NodeInfo>.Value);
			invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "getStringValueCS", new Class[0]);
			method.newLabel("nonEmptyFi");
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			push(gen, 0);
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "processingInstruction", new Class[4] {ClassLiteral<string>.Value, ClassLiteral<CharSequence>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value, Integer.TYPE});
		}

		/// <summary>
		/// Unlike the other node kinds, the node copies itself through node.copy(receiver, 0,
		/// location), so the node is pushed before the receiver.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {161, 142, 103, 107, 105, 109, 102, 105, 108, 127, 23})]
		protected internal static void compileCopyNamespace(CompilerService compiler, Expression expression, int selectedItemVar)
		{
			object gen = compiler.getCurrentGenerator();
			ExpressionCompiler.visitAnnotation(compiler, "Copy - Namespace");
			loadLocal(gen, selectedItemVar);
			checkClass(gen, ClassLiteral<NodeInfo>.Value);
			compiler.generateGetReceiver();
			push(gen, 0);
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "copy", new Class[] {ClassLiteral<Receiver>.Value, Integer.TYPE, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value});
		}

		/// <summary>
		/// Emits the path for atomic values and function items, which are appended as items rather
		/// than rebuilt. The stored item is passed without a NodeInfo cast, with the property value
		/// 524288. compileToPush also uses this for its runtime non-node branch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {161, 204, 103, 107, 102, 105, 108, 109, 127, 23})]
		protected internal static void compileCopyNonNode(CompilerService compiler, Expression expression, int selectedItemVar)
		{
			object gen = compiler.getCurrentGenerator();
			ExpressionCompiler.visitAnnotation(compiler, "Copy_NonNode");
			compiler.generateGetReceiver();
			loadLocal(gen, selectedItemVar);
			ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
			push(gen, 524288);
			invokeInstanceMethod(gen, ClassLiteral<Receiver>.Value, "append", new Class[] {ClassLiteral<Item>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value, Integer.TYPE});
		}

		/// <summary>
		/// Emits a call to Copy.copyUnparsedEntities with the selected node and the current
		/// receiver; both document paths call this right after startDocument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {160, 164, 103, 105, 102, 127, 15})]
		private void compileCopyUnparsedEntities(CompilerService compiler, int selectedItemVar)
		{
			object gen = compiler.getCurrentGenerator();
			loadLocal(gen, selectedItemVar);
			compiler.generateGetReceiver();
			invokeStaticMethod(gen, ClassLiteral<Copy>.Value, "copyUnparsedEntities", new Class[] {ClassLiteral<NodeInfo>.Value, ClassLiteral<Receiver>.Value});
		}

		/// <summary>
		/// Holds no instance state; all handle fields are static, and the emitters get everything
		/// else from their CompilerService argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(33)]
		public CopyCompiler()
		{
		}

		/// <summary>
		/// Entry point. The context item is read once into a local. The first matching node kind
		/// among document, element, attribute, text, comment, processing instruction and namespace
		/// picks the emitter, checked in that order; atomic and function types are checked after
		/// them. If none matches, generic runtime code is emitted instead. Every path ends at
		/// copyEnd, after which the local is released.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[LineNumberTable(new byte[] {159, 181, 103, 103, 103, 103, 108, 136, 137, 102, 159, 3, 109, 140, 141, 111, 112, 111, 112, 111, 118, 111, 111, 111, 111, 111, 111, 111, 111, 111, 111, 111, 175, 115, 109, 109, 108, 117, 106, 108, 168, 108, 111, 159, 3, 135, 255, 58, 123, 105, 179, 104, 138})]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Configuration config = compiler.getConfiguration();
			net.sf.saxon.type.TypeHierarchy th = config.getTypeHierarchy();
			object gen = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo method = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, gen, expression);
			// Casts the expression to Copy, so the compiler must be given only Copy expressions.
			Copy contextCopy = (Copy)expression;
			net.sf.saxon.type.ItemType itemType = contextCopy.getItemType();
			compiler.generateGetContext();
			// The context item is fetched once at runtime; every emitter reads it only through
			// selectedItemVar.
			invokeInstanceMethod(gen, ClassLiteral<XPathContext>.Value, "getContextItem", new Class[0]);
			int selectedItemVar = method.allocateLocal(ClassLiteral<Item>.Value);
			storeLocal(gen, selectedItemVar);
			// Placed after whichever branch is emitted; only the runtime non-node path and the
			// switch generator jump to it.
			com.weldelia.ee.bytecode.util.LabelInfo copyEnd = method.newLabel("copyEnd");
			if (th.isSubType(itemType, NodeKindTest.DOCUMENT))
			{
				compileCopyDocument(compiler, contextCopy, selectedItemVar);
			}
			else if (th.isSubType(itemType, NodeKindTest.ELEMENT))
			{
				compileCopyElement(compiler, contextCopy, selectedItemVar);
			}
			else if (th.isSubType(itemType, NodeKindTest.ATTRIBUTE))
			{
				compileCopyAttribute(compiler, contextCopy, selectedItemVar, contextCopy.isPreservingTypes());
			}
			else if (th.isSubType(itemType, NodeKindTest.TEXT))
			{
				compileCopyText(compiler, contextCopy, selectedItemVar);
			}
			else if (th.isSubType(itemType, NodeKindTest.COMMENT))
			{
				compileCopyComment(compiler, contextCopy, selectedItemVar);
			}
			else if (th.isSubType(itemType, NodeKindTest.PROCESSING_INSTRUCTION))
			{
				compileCopyProcessingInstruction(compiler, contextCopy, selectedItemVar);
			}
			else if (th.isSubType(itemType, NodeKindTest.NAMESPACE))
			{
				compileCopyNamespace(compiler, contextCopy, selectedItemVar);
			}
			else if (th.isSubType(itemType, BuiltInAtomicType.ANY_ATOMIC))
			{
				// Atomic values and function items share the non-node emitter.
				compileCopyNonNode(compiler, contextCopy, selectedItemVar);
			}
			else if (th.isSubType(itemType, AnyFunctionType.getInstance()))
			{
				compileCopyNonNode(compiler, contextCopy, selectedItemVar);
			}
			else
			{
				// The runtime instanceof test is emitted when either relationship result differs
				// from 4. When both are 4, the item is cast straight to NodeInfo with no non-node
				// path.
				if (th.relationship(itemType, BuiltInAtomicType.ANY_ATOMIC) != 4 || th.relationship(itemType, AnyFunctionType.getInstance()) != 4)
				{
					com.weldelia.ee.bytecode.util.LabelInfo copyNode = method.newLabel("copyNode");
					loadLocal(gen, selectedItemVar);
					// A node jumps over the non-node copy to copyNode; any other item is appended
					// and then jumps to copyEnd.
					ifInstance(gen, ClassLiteral<NodeInfo>.Value, copyNode);
					compileCopyNonNode(compiler, contextCopy, selectedItemVar);
					goTo(gen, copyEnd);
					method.placeLabel(copyNode);
				}
				loadLocal(gen, selectedItemVar);
				checkClass(gen, ClassLiteral<NodeInfo>.Value);
				// The node kind left on the stack is the key for the table switch.
				invokeInstanceMethod(gen, ClassLiteral<NodeInfo>.Value, "getNodeKind", new Class[0]);
				// The switch generator receives this list in its constructor; after tableSwitch
				// returns, a non-empty list makes the first entry be rethrown as
				// CannotCompileException.
				java.util.ArrayList errors = new java.util.ArrayList();
				// Seven switch keys, passed to tableSwitch with useTable set to true.
				int[] nodeKinds = new int[] {1, 2, 3, 7, 8, 9, 13};
				// The generator class is resolved through getSwitchGeneratorClass before its
				// constructor handle is invoked.
				ByteCodeHelper.DynamicNewCheckOnly(getSwitchGeneratorClass());
				object switchGenerator = newSwitchGenerator(this, compiler, contextCopy, selectedItemVar, gen, errors, copyEnd);
				tableSwitch(gen, nodeKinds, switchGenerator, true);
				if (!errors.isEmpty())
				{
					throw (CannotCompileException)errors.get(0);
				}
			}
			method.placeLabel(copyEnd);
			method.releaseLocal(selectedItemVar);
		}

		/// <summary>
		/// Binds the generator's method by name and descriptor on first use, caches the handle in
		/// its static field, and invokes it with the generator object as target. A null field is
		/// the only sign that it is not yet bound; every helper below follows this pattern.
		/// </summary>
		internal static void invokeInstanceMethod(object obj, Class type, string name, Class[] args)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle.Invoke(obj, type, name, args);
		}

		/// <summary>
		/// Lazily creates the single LocalCallerID that every lookup in this class receives.
		/// </summary>
		internal static CallerID getCallerID()
		{
			if (callerID == null)
			{
				callerID = new CopyCompiler.LocalCallerID();
			}
			return callerID;
		}

		/// <summary>
		/// Pops the top stack value into the local slot var.
		/// </summary>
		internal static void storeLocal(object obj, int var)
		{
			if (storeLocalHandle == null)
			{
				storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
			}
			storeLocalHandle.Invoke(obj, var);
		}

		/// <summary>
		/// Pushes the value of local slot var; the emitters call it before each cast and use of the
		/// selected item.
		/// </summary>
		internal static void loadLocal(object obj, int var)
		{
			if (loadLocalHandle == null)
			{
				loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
			}
			loadLocalHandle.Invoke(obj, var);
		}

		/// <summary>
		/// Branches to label when the top value is an instance of clazz; compileToPush uses it to
		/// separate nodes from other items.
		/// </summary>
		internal static void ifInstance(object obj, Class clazz, com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (ifInstanceHandle == null)
			{
				ifInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifInstanceHandle.Invoke(obj, clazz, label);
		}

		/// <summary>
		/// Unconditional jump to a LabelInfo label placed later through method.placeLabel.
		/// </summary>
		internal static void goTo(object obj, com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (goToHandle == null)
			{
				goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			goToHandle.Invoke(obj, label);
		}

		/// <summary>
		/// Emits a cast of the top value to clazz; the emitters use it before each NodeInfo,
		/// SimpleType or SequenceReceiver call.
		/// </summary>
		internal static void checkClass(object obj, Class clazz)
		{
			if (checkClassHandle == null)
			{
				checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
			}
			checkClassHandle.Invoke(obj, clazz);
		}

		/// <summary>
		/// Returns the switch generator's Class, resolved by name only once.
		/// </summary>
		internal static Class getSwitchGeneratorClass()
		{
			if (switchGeneratorClass == null)
			{
				switchGeneratorClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.CopyCompiler$1", getCallerID());
			}
			return switchGeneratorClass;
		}

		/// <summary>
		/// Builds the switch generator through a constructor handle whose descriptor lists the same
		/// seven arguments, in the order of this method's parameters.
		/// </summary>
		internal static object newSwitchGenerator(CopyCompiler owner, CompilerService compiler, Copy expression, int selectedItemVar, object gen, java.util.List errors, com.weldelia.ee.bytecode.util.LabelInfo copyEnd)
		{
			if (switchGeneratorConstructor == null)
			{
				switchGeneratorConstructor = ByteCodeHelper.DynamicBinderMemberLookup<MH<CopyCompiler, CompilerService, Copy, int, object, java.util.List, com.weldelia.ee.bytecode.util.LabelInfo, object>>(8, "com.weldelia.ee.bytecode.CopyCompiler$1", "<init>", "(Lcom.weldelia.ee.bytecode.CopyCompiler;Lcom.weldelia.ee.bytecode.util.CompilerService;Lnet.sf.saxon.expr.instruct.Copy;ILcom.weldelia.ee.bytecode.util.Generator;Ljava.util.List;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			return switchGeneratorConstructor.Invoke(owner, compiler, expression, selectedItemVar, gen, errors, copyEnd);
		}

		/// <summary>
		/// Hands the keys and the generator to the generator's tableSwitch, whose descriptor
		/// expects an ASM TableSwitchGenerator.
		/// </summary>
		internal static void tableSwitch(object obj, int[] keys, object generator, bool useTable)
		{
			if (tableSwitchHandle == null)
			{
				tableSwitchHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int[], object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "tableSwitch", "([ILorg.objectweb.asm.commons.TableSwitchGenerator;Z)V", getCallerID());
			}
			tableSwitchHandle.Invoke(obj, keys, generator, useTable);
		}

		/// <summary>
		/// The int overload of push; the string overload further down has its own handle bound with
		/// a different descriptor.
		/// </summary>
		internal static void push(object obj, int var)
		{
			if (pushIntHandle == null)
			{
				pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
			}
			pushIntHandle.Invoke(obj, var);
		}

		/// <summary>
		/// Emits creation of type through its no-argument constructor, leaving the instance on the
		/// stack; both validator paths start their ParseOptions this way.
		/// </summary>
		internal static void invokeDefaultConstructor(object obj, Class type)
		{
			if (invokeDefaultConstructorHandle == null)
			{
				invokeDefaultConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeDefaultConstructor", "(Ljava.lang.Class;)V", getCallerID());
			}
			invokeDefaultConstructorHandle.Invoke(obj, type);
		}

		/// <summary>
		/// Duplicates the top value; the ParseOptions setters rely on it to keep the options object
		/// on the stack.
		/// </summary>
		internal static void dup(object obj)
		{
			if (dupHandle == null)
			{
				dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			dupHandle.Invoke(obj);
		}

		/// <summary>
		/// Branches when the top two references differ, consuming both; compileCopyDocument uses it
		/// to tell the validator from the current receiver.
		/// </summary>
		internal static void ifNotSameObject(object obj, com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (ifNotSameObjectHandle == null)
			{
				ifNotSameObjectHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNotSameObject", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifNotSameObjectHandle.Invoke(obj, label);
		}

		/// <summary>
		/// Swaps the top two stack values.
		/// </summary>
		internal static void swap(object obj)
		{
			if (swapHandle == null)
			{
				swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerID());
			}
			swapHandle.Invoke(obj);
		}

		/// <summary>
		/// Discards the top stack value.
		/// </summary>
		internal static void pop(object obj)
		{
			if (popHandle == null)
			{
				popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
			}
			popHandle.Invoke(obj);
		}

		/// <summary>
		/// Class form of newInstance, used by compileCopyDocument; compileCopyElement uses the ASM
		/// Type form bound separately below.
		/// </summary>
		internal static void newInstance(object obj, Class type)
		{
			if (newInstanceClassHandle == null)
			{
				newInstanceClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerID());
			}
			newInstanceClassHandle.Invoke(obj, type);
		}

		/// <summary>
		/// Duplicates the top value beneath the second one, so a new TreeReceiver can be
		/// constructed while a copy stays below its argument.
		/// </summary>
		internal static void dupX1(object obj)
		{
			if (dupX1Handle == null)
			{
				dupX1Handle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dupX1", "()V", getCallerID());
			}
			dupX1Handle.Invoke(obj);
		}

		/// <summary>
		/// Emits a constructor call on type with the given parameter classes, consuming the new
		/// object and the arguments.
		/// </summary>
		internal static void invokeConstructor(object obj, Class type, Class[] args)
		{
			if (invokeConstructorHandle == null)
			{
				invokeConstructorHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeConstructorHandle.Invoke(obj, type, args);
		}

		/// <summary>
		/// Duplicates the top two stack values as a pair.
		/// </summary>
		internal static void dup2(object obj)
		{
			if (dup2Handle == null)
			{
				dup2Handle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup2", "()V", getCallerID());
			}
			dup2Handle.Invoke(obj);
		}

		/// <summary>
		/// Emits a static call on type; the name and parameter classes select the target method.
		/// </summary>
		internal static void invokeStaticMethod(object obj, Class type, string name, Class[] args)
		{
			if (invokeStaticMethodHandle == null)
			{
				invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeStaticMethodHandle.Invoke(obj, type, name, args);
		}

		/// <summary>
		/// Returns the index of the new local slot; compileCopyElement keeps the element name in
		/// it.
		/// </summary>
		internal static int newLocal(object obj, Class type)
		{
			if (newLocalHandle == null)
			{
				newLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, Class, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "newLocal", "(Ljava.lang.Class;)I", getCallerID());
			}
			return newLocalHandle.Invoke(obj, type);
		}

		/// <summary>
		/// Branches when the top two references are the same object, consuming both.
		/// </summary>
		internal static void ifSameObject(object obj, com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (ifSameObjectHandle == null)
			{
				ifSameObjectHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifSameObject", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifSameObjectHandle.Invoke(obj, label);
		}

		/// <summary>
		/// Returns ASM's Type for clazz; used to pick the Type form of newInstance.
		/// </summary>
		internal static object getType(Class clazz)
		{
			if (getTypeHandle == null)
			{
				getTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerID());
			}
			return getTypeHandle.Invoke(clazz);
		}

		/// <summary>
		/// ASM Type form of newInstance, bound under its own descriptor and handle.
		/// </summary>
		internal static void newInstance(object obj, object type)
		{
			if (newInstanceTypeHandle == null)
			{
				newInstanceTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Lorg.objectweb.asm.Type;)V", getCallerID());
			}
			newInstanceTypeHandle.Invoke(obj, type);
		}

		/// <summary>
		/// Unlike the LabelInfo branches, this and ifNull take the raw ASM Label, so callers pass
		/// LabelInfo.label().
		/// </summary>
		internal static void ifNonNull(object obj, object label)
		{
			if (ifNonNullHandle == null)
			{
				ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifNonNullHandle.Invoke(obj, label);
		}

		/// <summary>
		/// Branches when the top reference is null, consuming it; the validation check dups the
		/// result first so a copy survives.
		/// </summary>
		internal static void ifNull(object obj, object label)
		{
			if (ifNullHandle == null)
			{
				ifNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifNullHandle.Invoke(obj, label);
		}

		/// <summary>
		/// String overload of push, used for the validation-failure message prefix.
		/// </summary>
		internal static void push(object obj, string var)
		{
			if (pushStringHandle == null)
			{
				pushStringHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", getCallerID());
			}
			pushStringHandle.Invoke(obj, var);
		}

		/// <summary>
		/// Joins the top count strings into one; compileCopyAttribute passes 2 to join prefix and
		/// message.
		/// </summary>
		internal static void concatenateStrings(object obj, int count)
		{
			if (concatenateStringsHandle == null)
			{
				concatenateStringsHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "concatenateStrings", "(I)V", getCallerID());
			}
			concatenateStringsHandle.Invoke(obj, count);
		}

		/// <summary>
		/// Throws the exception on top of the stack; execution does not continue past it.
		/// </summary>
		internal static void throwException(object obj)
		{
			if (throwExceptionHandle == null)
			{
				throwExceptionHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "throwException", "()V", getCallerID());
			}
			throwExceptionHandle.Invoke(obj);
		}

		/// <summary>
		/// Pushes the static field name of owner, typed as varClass; used to load untypedAtomic.
		/// </summary>
		internal static void getStaticField(object obj, Class owner, string name, Class varClass)
		{
			if (getStaticFieldHandle == null)
			{
				getStaticFieldHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "getStaticField", "(Ljava.lang.Class;Ljava.lang.String;Ljava.lang.Class;)V", getCallerID());
			}
			getStaticFieldHandle.Invoke(obj, owner, name, varClass);
		}

		/// <summary>
		/// Branches when the top boolean is true, consuming it.
		/// </summary>
		internal static void ifTrue(object obj, com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (ifTrueHandle == null)
			{
				ifTrueHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifTrue", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifTrueHandle.Invoke(obj, label);
		}

		/// <summary>
		/// Branches when the top boolean is false, consuming it.
		/// </summary>
		internal static void ifFalse(object obj, com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			if (ifFalseHandle == null)
			{
				ifFalseHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifFalseHandle.Invoke(obj, label);
		}

		/// <summary>
		/// Empty subclass whose only role is the shared identity returned by getCallerID.
		/// </summary>
		private sealed class LocalCallerID : CallerID
		{
			internal LocalCallerID()
			{
			}
		}
	}
}
