namespace com.weldelia.extfn
{
	[global::System.Serializable]
	public class Parse : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::net.sf.saxon.om.StructuredQName qName;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void tp()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 176, 230, 160, 68})]
		public Parse() : base()
		{
		}
		
		public override global::net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}
		
		/// <summary>
		/// The minimum and maximum are both 1, so the function takes exactly one argument.
		/// </summary>
		public override int getMinimumNumberOfArguments()
		{
			return 1;
		}
		
		public override int getMaximumNumberOfArguments()
		{
			return 1;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(77)]
		public override global::net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			// A new one-element array is built on every call, and its single entry declares one
			// string argument.
			return new net.sf.saxon.value.SequenceType[]{net.sf.saxon.value.SequenceType.SINGLE_STRING};
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(90)]
		public override global::net.sf.saxon.value.SequenceType getResultType(global::net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			// Declares the result as a document-node sequence type, with the second argument
			// passed to makeSequenceType unchanged.
			return net.sf.saxon.value.SequenceType.makeSequenceType(net.sf.saxon.pattern.NodeKindTest.DOCUMENT, 16384);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(99)]
		public override global::net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			// A fresh call object per call site keeps each site's baseURI separate from the
			// others.
			return new global::com.weldelia.extfn.Parse.ParseCall();
		}
		
		[global::IKVM.Attributes.LineNumberTable(38)]
		static Parse()
		{
			// The prefix is empty, and the namespace URI together with the local name parse is
			// what callers match.
			qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "parse");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected Parse(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			 : base(info, context)
		{
		}
		
		/// <summary>
		/// The per-call-site object that does the parsing. It is protected and has a virtual hook,
		/// so subclasses can reuse the whole parse path and change only the reader settings.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.SourceFile("Parse.java")]
		public class ParseCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			/// <summary>
			/// The static base URI of the calling expression. It is used as the system id of the
			/// parsed text, so relative references inside that text resolve against the caller's
			/// base.
			/// </summary>
			private string @baseURI;
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(102)]
			protected internal ParseCall() : base()
			{
			}
			
			/// <summary>
			/// An empty hook here, so the default options built in call are left as they are. It
			/// runs after those defaults are set and before parsing, so whatever an override sets
			/// takes effect.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
			protected internal virtual void setXMLReader(global::net.sf.saxon.Configuration config, global::net.sf.saxon.@event.ParseOptions source)
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{76, 107, 140, 113, 144})]
			[global::IKVM.Attributes.Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
			public override void supplyStaticContext(global::net.sf.saxon.expr.StaticContext context, int locationId, global::net.sf.saxon.expr.Expression[] arguments)
			{
				// The URI is filled in only while it is still null, so a value that is already
				// present (for example one set by copyLocalData) is kept.
				if (@baseURI == null)
				{
					@baseURI = context.getBaseURI();
				}
				// Compilation of the call fails with an XPathException unless the configuration
				// reports feature 7 as licensed.
				if (!context.getConfiguration().isLicensedFeature(7))
				{
					string text;
					text = "saxon:parse is not licensed in this Configuration";
					throw new net.sf.saxon.trans.XPathException(text);
				}
			}
			
			/// <summary>
			/// Copies only baseURI. The destination must be a ParseCall for the cast to succeed.
			/// </summary>
			[global::IKVM.Attributes.LineNumberTable(new byte[]{93, 113})]
			public override void copyLocalData(global::net.sf.saxon.functions.ExtensionFunctionCall destination)
			{
				((global::com.weldelia.extfn.Parse.ParseCall)destination).@baseURI = this.@baseURI;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{115, 103, 103, 110, 108, 104, 109, 105, 109, 104, 100, 103, 104, 114, 105, 112, 143, 127, 22, 105, 103})]
			[global::IKVM.Attributes.Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
			public override global::net.sf.saxon.om.SequenceIterator call(global::net.sf.saxon.om.SequenceIterator[] arguments, global::net.sf.saxon.expr.XPathContext context)
			{
				global::net.sf.saxon.Configuration config;
				global::net.sf.saxon.Controller controller;
				controller = context.getController();
				config = controller.getConfiguration();
				global::net.sf.saxon.value.AtomicValue val;
				// Takes the first item of the single argument and treats it as an atomic value,
				// whose string value is the text to be parsed.
				val = (global::net.sf.saxon.value.AtomicValue)arguments[0].next();
				global::java.io.StringReader reader;
				org.xml.sax.InputSource @is;
				javax.xml.transform.sax.SAXSource source;
				// The text is read from memory through a StringReader, and the base URI serves
				// only as its identifying system id.
				reader = new global::java.io.StringReader(val.getStringValue());
				@is = new org.xml.sax.InputSource(reader);
				@is.setSystemId(this.@baseURI);
				source = new javax.xml.transform.sax.SAXSource(@is);
				// The system id is set on both the InputSource and the SAXSource, so either one
				// carries the base URI to the parser.
				source.setSystemId(this.@baseURI);
				global::net.sf.saxon.@event.Builder builder;
				global::net.sf.saxon.@event.Receiver receiver;
				global::net.sf.saxon.@event.ParseOptions options;
				global::net.sf.saxon.@event.Sender sender;
				// The builder collects the tree, and receiver starts out as the builder itself.
				builder = controller.makeBuilder();
				receiver = builder;
				options = new global::net.sf.saxon.@event.ParseOptions();
				// Default whitespace-stripping code. ParseHtml's setXMLReader replaces it, because
				// that hook runs after this line.
				options.setStripSpace(4);
				options.setErrorListener(context.getController().getErrorListener());
				this.setXMLReader(config, options);
				// When the executable strips input type annotations, events pass through the
				// annotation stripper before they reach the builder.
				if (controller.getExecutable().stripsInputTypeAnnotations())
				{
					receiver = config.getAnnotationStripper(receiver);
				}
				global::net.sf.saxon.@event.Sender.ra();
				sender = new global::net.sf.saxon.@event.Sender(controller.makePipelineConfiguration());
				// Parses the source and pushes its events through receiver, which may be the
				// stripper, into the builder.
				sender.send(source, receiver, options);
				global::net.sf.saxon.om.NodeInfo doc;
				// The root is read from the builder and not from receiver, which may be the
				// stripper. It is read before reset is called on the builder.
				doc = builder.getCurrentRoot();
				builder.reset();
				// Returns a sequence holding exactly one item, the new document node.
				return net.sf.saxon.om.SingletonIterator.makeIterator(doc);
			}
			
			[global::IKVM.Attributes.HideFromJava]
			protected ParseCall(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				 : base(info, context)
			{
			}
		}
	}
}
