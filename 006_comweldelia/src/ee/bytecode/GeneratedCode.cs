namespace com.weldelia.ee.bytecode {

	/// <summary>
	/// This is the superclass of all classes of dynamically-generated code. An instance of this
	/// class represents a compiled expression.
	/// </summary>
	public abstract class GeneratedCode : global::java.lang.Object {
        /// <summary>Creates a new instance of <c>GeneratedCode</c> </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 165, 104 })]
		public GeneratedCode()
		    : base() {
		}

		/// <summary>
		/// This is null until setConfiguration is called. It is supplied at run time rather than
		/// fixed at compile time.
		/// </summary>
		private net.sf.saxon.Configuration config;

		///The configuration is supplied at run-time, so that the same compiled expression
		///can be run in different configurations.
		/// <param name="config">the Saxon configuration</param>
		public void  setConfiguration(net.sf.saxon.Configuration config) {
			this.config = config;
		}

		/// <summary>Get the configuration that this code was compiled against </summary>
		/// <returns> the configuration </returns>

		public net.sf.saxon.Configuration getConfiguration() {
			// This returns null if setConfiguration has not been called.
			return config;
		}

		/// <summary>
		/// Evaluate the expression: write its output
		/// </summary>
		/// <param name="context">the XPathContext, which supplies the dynamic context information that it needs to
		/// evaluate the expression. This is also the correct place to write the output, by appending it to the Receiver that is
		/// found as <c>context.getReceiver()</c> </param>
		/// <exception cref="net.sf.saxon.trans.XPathException">if a dynamic error occurs during expression evaluation</exception>

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 43, 103, 153 })]
		public virtual void  process(net.sf.saxon.expr.XPathContext context) {
			// process and iterate are each implemented in terms of the other. A subclass must
			// override at least one of them, or a call to either recurses until the stack
			// overflows.
			net.sf.saxon.@event.Receiver receiver = context.getReceiver();
			global::net.sf.saxon.om.SequenceIterator si;
            si = iterate(context);
            // Every item is appended to the receiver that was current when process was entered.
            si.forEachOrFail(new com.weldelia.ee.bytecode.GeneratedCode.ItemConsumerImpl(receiver));
		}

        /// <summary>
        /// Method to be implemented in subclasses if the expression supports evaluation to return an iterator
        /// </summary>
        /// <param name="context">the dynamic evaluation context</param>
        /// <returns>the value of the expression, represented extensionally as an iterator</returns>
        /// <throws>net.sf.saxon.trans.XPathException if any dynamic error occurs evaluating the expression</throws>
        /// <exception cref="net.sf.saxon.trans.XPathException" />
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 24, 103, 103, 105, 103, 103, 103, 102 })]
        [return: global::IKVM.Attributes.Signature("(Lnet/sf/saxon/expr/XPathContext;)Lnet/sf/saxon/om/SequenceIterator<Lnet/sf/saxon/om/Item<*>" +
            ";>;")]
        public virtual global::net.sf.saxon.om.SequenceIterator iterate(net.sf.saxon.expr.XPathContext context) {
            net.sf.saxon.Controller controller = context.getController();
            // The caller's receiver is saved so that process writes into the temporary outputter
            // rather than the caller's destination, and so that it can be put back afterwards.
            net.sf.saxon.@event.Receiver savedReceiver = context.getReceiver();
            net.sf.saxon.@event.SequenceOutputter seq = controller.allocateSequenceOutputter(20);
            context.setReceiver(seq);
            process(context);
            // The caller's receiver is restored before the result is returned, so that later
            // output from the context goes to its original destination.
            context.setReceiver(savedReceiver);
            // The outputter is closed before iterate is called, so the returned iterator covers
            // the complete sequence that process wrote.
            seq.close();
            return seq.iterate();
        }

        /// <summary>
    	/// Method to be implemented in subclasses if the expression supports evaluation to return an Item.
        /// This may return null (not an empty sequence) if the result is an empty sequence.
    	/// </summary>
    	/// <param name="context">the dynamic evaluation context</param>
    	/// <returns>the value of the expression, represented extensionally as an Item (that is, as an XPath
        /// atomic value, node, or function item), or null to represent an empty sequence</returns>
    	/// <exception cref="net.sf.saxon.trans.XPathException">if any dynamic error occurs evaluating the expression</exception>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
        [global::IKVM.Attributes.LineNumberTable(107)]
        [return: global::IKVM.Attributes.Signature("(Lnet/sf/saxon/expr/XPathContext;)Lnet/sf/saxon/om/Item<*>;")]
        public virtual global::net.sf.saxon.om.Item evaluateItem(net.sf.saxon.expr.XPathContext context) {
            global::net.sf.saxon.om.SequenceIterator si = iterate(context);
            // Only the first item is read, and the rest of the sequence is never consumed. For an
            // empty sequence, next() returns null, which is the documented empty result.
            return si.next();
        }

        /// <summary>
        /// Method for generated code to evaluate its own effectiveBooleanValue
        /// </summary>
        /// <param name="context">The XPath dynamic evaluation context</param>
        /// <returns>the effective boolean value</returns>
        /// <throws>net.sf.saxon.trans.XPathException if a dynamic error occurs</throws>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
        [global::IKVM.Attributes.LineNumberTable(120)]
        public virtual bool effectiveBooleanValue(net.sf.saxon.expr.XPathContext context) {
            // This goes through iterate, so a subclass that overrides only process still gets a
            // working effective boolean value.
            return net.sf.saxon.expr.parser.ExpressionTool.effectiveBooleanValue(iterate(context));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
        [global::IKVM.Attributes.LineNumberTable(95)]
        private static void appendItem(net.sf.saxon.@event.Receiver receiver, global::net.sf.saxon.om.Item item) {
            // Items are appended with no source location. The properties argument is always the
            // same fixed value.
            receiver.append(item, (global::net.sf.saxon.expr.parser.Location)net.sf.saxon.expr.parser.ExplicitLocation.UNKNOWN_LOCATION, 524288);
        }

		/// <summary>
		/// Throw a dynamic error - intended for use by generated code
		/// </summary>
		/// <param name="message">the message text</param>
		/// <param name="code">the error code</param>
		/// <exception cref="net.sf.saxon.trans.XPathException">Always thrown, with the supplied message and error code</exception>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
        [global::IKVM.Attributes.LineNumberTable(61)]
		public void  dynamicError(string message, string code) {
			throw new net.sf.saxon.trans.XPathException(message, code);
		}

        /// <summary>
        /// This adapts the receiver to ItemConsumer, so that forEachOrFail can push each item
        /// straight to appendItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ItemConsumerImpl : global::net.sf.saxon.om.ItemConsumer {
            private readonly global::net.sf.saxon.@event.Receiver receiver;

            internal ItemConsumerImpl(global::net.sf.saxon.@event.Receiver receiver) {
                this.receiver = receiver;
            }

            public void accept(global::net.sf.saxon.om.Item item) {
                global::com.weldelia.ee.bytecode.GeneratedCode.appendItem(receiver, item);
            }
        }
	}
}
