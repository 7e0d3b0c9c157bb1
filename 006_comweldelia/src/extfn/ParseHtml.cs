/*
 * Defines parse-html in the same namespace as parse. It inherits Parse's arity, argument type,
 * result type, licence check, base-URI handling and parse path. Its call object overrides only the
 * setXMLReader hook, which swaps in the TagSoup parser that the configuration loads by class name,
 * so HTML text comes back as a document node.
 */
namespace com.weldelia.extfn
{
	[global::System.Serializable]
	public class ParseHtml : global::com.weldelia.extfn.Parse
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::net.sf.saxon.om.StructuredQName qName;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void tq()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 159, 230, 87})]
		public ParseHtml() : base()
		{
		}
		
		public override global::net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(37)]
		public override global::net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			// The null argument only picks the constructor that chains to the private one. No
			// ParseHtmlAccess instance is needed.
			return new global::com.weldelia.extfn.ParseHtml.ParseHtmlCall((global::com.weldelia.extfn.ParseHtml.ParseHtmlAccess)null);
		}
		
		[global::IKVM.Attributes.LineNumberTable(19)]
		static ParseHtml()
		{
			global::com.weldelia.extfn.Parse.tp();
			// Same namespace and empty prefix as parse, with local name parse-html.
			qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "parse-html");
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected ParseHtml(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			 : base(info, context)
		{
		}
		
		/// <summary>
		/// A memberless type that appears here only as the parameter type of the ParseHtmlCall
		/// constructor called with null.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.SourceFile("ParseHtml.java")]
		[global::IKVM.Attributes.EnclosingMethod("com.weldelia.extfn.ParseHtml", null, null)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal sealed class ParseHtmlAccess : global::java.lang.Object
		{
			internal ParseHtmlAccess() : base()
			{
			}
		}
		
		/// <summary>
		/// Everything except the reader setup comes from Parse.ParseCall, including the base-URI
		/// capture, the licence check and the build-and-return steps of call.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.SourceFile("ParseHtml.java")]
		internal sealed class ParseHtmlCall : global::com.weldelia.extfn.Parse.ParseCall
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(40)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal ParseHtmlCall(global::com.weldelia.extfn.ParseHtml.ParseHtmlAccess access) : this()
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(40)]
			private ParseHtmlCall() : base()
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{0, 109, 107, 144, 108, 103, 103, 103})]
			[global::IKVM.Attributes.Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
			protected internal override void setXMLReader(global::net.sf.saxon.Configuration config, global::net.sf.saxon.@event.ParseOptions options)
			{
				object parser;
				// Asks the configuration for an instance of the TagSoup parser class by name, with
				// null as the second argument.
				parser = config.getInstance("org.ccil.cowan.tagsoup.Parser", null);
				// The is test is also false for a null result, so a missing parser ends in the
				// same XPathException as a parser of the wrong type.
				if (!(parser is org.xml.sax.XMLReader))
				{
					string text;
					text = "Loaded org.ccil.cowan.tagsoup.Parser, but it is not an XMLReader";
					throw new net.sf.saxon.trans.XPathException(text);
				}
				// This reader replaces the default XML parser for this parse only, because the
				// options object is created anew on each call.
				options.setXMLReader((org.xml.sax.XMLReader)parser);
				// DTD and schema validation modes are both set to code 4.
				options.setDTDValidationMode(4);
				options.setSchemaValidationMode(4);
				// Overrides the stripping code 4 that Parse.call set just before calling this
				// hook.
				options.setStripSpace(0);
			}
			
			[global::IKVM.Attributes.HideFromJava]
			protected ParseHtmlCall(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				 : base(info, context)
			{
			}
		}
	}
}
