/*
 * Emits bytecode that writes a constructed element to the current Receiver as push events. If
 * types are not preserved, it first makes a type-stripping or validating receiver current. It may
 * set the receiver's system ID, then emits startElement, the content, and endElement, and finally
 * restores the receiver stack. Subclasses supply the node name and the identification step, and
 * can override the namespace hook that runs between startElement and the content.
 */
using ParseOptions = net.sf.saxon.lib.ParseOptions;
using Type = System.Type;
using System;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.@event;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.type;
using Expression = net.sf.saxon.expr.Expression;
using AsmType = org.objectweb.asm.Type;


namespace com.weldelia.ee.bytecode
{

	/// <summary>
	/// ElementCreatorCompiler is abstract
	/// </summary>
	public abstract class ElementCreatorCompiler : ToPushCompiler
	{

		/// <summary>
		/// Indicate whether it's an element or an attribute </summary>
		/// <param name="cs"> the compiler </param>
		/// <param name="e"> the expression </param>
		/// <param name="method"> the method with which it is being visited </param>
		public abstract void identifyExpression(CompilerService cs, Expression e, string method);

		/// <summary>
		/// compile an element or attribute node, statically
		/// </summary>
		/// <param name="compiler"> cs the compilation context </param>
		/// <param name="expression"> e the expression to be compiled </param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"/>
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Generator generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();

			identifyExpression(compiler, expression, "push");
			ExpressionCompiler.visitAnnotation(compiler, "ElementCreator-push");
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			ElementCreator creator = (ElementCreator) expression;
			// With PRESERVE the element is annotated AnyType; any other validation action gives
			// Untyped.
			SchemaType elementTypeCode = (creator.getValidationAction() == Validation.PRESERVE ? AnyType.getInstance() : Untyped.getInstance());

            // Counts receiver-info entries pushed here, so the same number is popped after
            // endElement; it is either 0 or 1.
            int receiversUsed = 0;
			// -1 means no local holds the name, so startElement recomputes it with pushNodeName.
			int nameLocalIndex = -1;
			if(!creator.isPreservingTypes())
			{
				// code to insert type-stripper when not preserving types
				receiversUsed++;
				// STRIP only removes annotations; any other non-preserving action wraps the output
				// in an element validator instead.
				if(creator.getValidationAction() == Validation.STRIP)
				{
					addTypeStripper(compiler);
				} else {
                    // element to insert element validator
					compiler.generateGetContext();
                    generator.invokeInstanceMethod(typeof(XPathContext), "getConfiguration", new Type[0]);
					compiler.generateGetReceiver();
                    // A new ParseOptions is built from the statically stored validation options,
                    // so setTopLevelElement changes this new instance rather than the stored one.
                    generator.newInstance(typeof(ParseOptions));
					generator.dup();

                    ExpressionCompiler.allocateStatic(compiler, creator.getValidationOptions());
                    generator.invokeConstructor(typeof(ParseOptions), new[] { typeof(ParseOptions) });

					// This copy of the options is consumed by setTopLevelElement; the one beneath
					// it stays for getElementValidator.
					generator.dup();

                    pushNodeName(compiler, creator);
					nameLocalIndex = methodInfo.allocateLocal(typeof(NodeName));
					// The name is kept in a local so startElement reuses it without emitting
					// pushNodeName a second time.
					generator.dup();
					generator.storeLocal(nameLocalIndex);
                    generator.invokeInstanceMethod(typeof(NodeName), "getStructuredQName", new Type[0]);
                    generator.invokeInstanceMethod(typeof(ParseOptions), "setTopLevelElement", new Type[] { typeof(StructuredQName) });

                    ExpressionCompiler.allocateStatic(compiler, expression.getLocation());
                    generator.invokeInstanceMethod(typeof(Configuration), "getElementValidator", new Type[] { typeof(Receiver), typeof(ParseOptions), typeof(Location) });
					int receiverLocalIndex = methodInfo.allocateLocal(typeof(Receiver));
					generator.storeLocal(receiverLocalIndex);

                    // If the validator is the current receiver itself, that receiver is kept;
                    // otherwise the validator is wrapped in a TreeReceiver. Either result becomes
                    // current through pushNewReceiverInfo.
                    generator.loadLocal(receiverLocalIndex);
					compiler.generateGetReceiver();
					LabelInfo sameReceiver = methodInfo.newLabel("sameReceiver");
					LabelInfo doneReceiver = methodInfo.newLabel("doneReceiver");
					generator.ifSameObject(sameReceiver);
					generator.newInstance(AsmType.getType(typeof(TreeReceiver)));
					generator.dup();
					generator.loadLocal(receiverLocalIndex);
                    generator.invokeConstructor(typeof(TreeReceiver), new[] { typeof(Receiver) });
                    generator.goTo(doneReceiver);
					methodInfo.placeLabel(sameReceiver);
					compiler.generateGetReceiver();
					methodInfo.placeLabel(doneReceiver);
					compiler.pushNewReceiverInfo(generator);

					// The validator is now referenced by the pushed receiver info, so its
					// temporary local can be freed.
					methodInfo.releaseLocal(receiverLocalIndex);
				}
			}
			LabelInfo skipSetSystemId = methodInfo.newLabel("nonNullSystemId");
            CompilerService cs;
            // Runs only when a static base URI is known. At run time the receiver's system ID is
            // set to it only if the current ID is null; a non-null ID jumps to the label and stays
            // unchanged.
            if (creator.getStaticBaseURIString() != null)
            {
                compiler.generateGetReceiver();
                cs = compiler;
                generator.showObject(cs, "Receiver: ");
                generator.invokeInstanceMethod(typeof(Receiver), "getSystemId", new Type[0]);
                generator.ifNonNull(skipSetSystemId.label());
                ExpressionCompiler.visitAnnotation(compiler, "ElementCreator-setting system ID to " + creator.getStaticBaseURIString());
                compiler.generateGetReceiver();
				generator.push(creator.getStaticBaseURIString());
                generator.invokeInstanceMethod(typeof(Receiver), "setSystemId", new Type[] { typeof(string) });
				methodInfo.placeLabel(skipSetSystemId);
            }
            Expression content = creator.getContentExpression();
            Location loc = expression.getLocation();
            // Flag bits for startElement: 128 when namespaces are not inherited by children, OR'ed
            // with 65536 when not inherited from the parent. For example, both false gives 65664.
            int properties = (creator.isInheritNamespacesToChildren() ? 0 : 128);
            if(!creator.isInheritNamespacesFromParent())
            {
                properties |= 65536;
            }

            // Stack for startElement: Receiver, NodeName, SchemaType, Location, int properties.
            compiler.generateGetReceiver();
            if(nameLocalIndex == -1)
            {
                pushNodeName(compiler, expression);                
            } else
            {
				generator.loadLocal(nameLocalIndex);
            }


            ExpressionCompiler.allocateStatic(compiler, elementTypeCode);
            ExpressionCompiler.allocateStatic(compiler, loc);

            generator.push(properties);
            generator.invokeInstanceMethod(typeof(Receiver), "startElement", new[] { typeof(NodeName), typeof(SchemaType), typeof(Location), typeof(int) });
			outputNamespaceNodes(compiler, expression);
            // An empty-sequence literal as content produces no content code at all.
            if(!Literal.isEmptySequence(content))
            {
                compiler.compileToPush(content);
            }
            compiler.generateGetReceiver();
            generator.invokeInstanceMethod(typeof(Receiver), "endElement", new Type[0]);
            // Popping restores the receiver that was current on entry, so the caller's later
            // events bypass the stripper or validator.
            for(int i = 0; i < receiversUsed; i++)
            {
                compiler.popReceiverInfo();
            }
            methodInfo.releaseLocal(nameLocalIndex);
        }
		/// <summary>
		/// Inserts the type-stripper into the bytecode when type-annotations are not wanted
		/// </summary>
		/// <param name="compiler"> cs the compilation context </param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"> </exception>
        protected internal static void addTypeStripper(CompilerService compiler)
		{
            // At run time, if the current receiver uses type annotations, it is wrapped as
            // TreeReceiver(SkipValidator(receiver)); otherwise the receiver itself is reused. Both
            // branches push one receiver info, so the caller must pop it once.
            Generator generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();

            LabelInfo afterInsert = methodInfo.newLabel("noStripNeeded");
            LabelInfo returnReceiver = methodInfo.newLabel("returnReceiver");

            compiler.generateGetReceiver();
            generator.invokeInstanceMethod(typeof(Receiver), "usesTypeAnnotations", new Type[0]);
            // False skips the wrapping and jumps to reload the existing receiver.
            generator.ifFalse(afterInsert);
  
            generator.newInstance(typeof(TreeReceiver));
            generator.dup();

            generator.newInstance(typeof(SkipValidator));
            generator.dup();
            compiler.generateGetReceiver();
            generator.invokeConstructor(typeof(SkipValidator), new[] { typeof(Receiver) });
            generator.invokeConstructor(typeof(TreeReceiver), new[] { typeof(Receiver) });
            generator.goTo(returnReceiver);
            // else 
            methodInfo.placeLabel(afterInsert);
            compiler.generateGetReceiver();
            // done
            methodInfo.placeLabel(returnReceiver);
            compiler.pushNewReceiverInfo(generator);
		}
		/// <summary>
		/// Pushes the name onto the stack
		/// </summary>
		/// <param name="cs"> the compilation context </param>
		/// <param name="e"> the expression </param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"/>
        protected internal abstract void pushNodeName(CompilerService cs, Expression e);

		/// <summary>
		/// Hook called after startElement and before the content; by default it emits nothing.
		/// </summary>
		protected internal virtual void outputNamespaceNodes(CompilerService compiler, Expression expression)
		{
		}

	}

}
