/*
 * Defines serialize, which turns a node into a string using a set of output properties. The second
 * argument is either a string literal, resolved once at compile time by supplyStaticContext, or an
 * xsl:output element, read on each call. Under an XSLT ExpressionContext the literal names an
 * xsl:output definition of the stylesheet. Under any other static context it is used as the output
 * method. copyLocalData shares the resolved properties and the location id with copies of the
 * call. call serializes the node into an in-memory buffer through a minor context and returns the
 * text as a single string.
 */
namespace com.weldelia.extfn
{
	[global::System.Serializable]
	public class Serialize : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::net.sf.saxon.om.StructuredQName qName;
		
		/// <summary>
		/// Argument order is an optional node to serialize, then a single item that names or
		/// supplies the output settings.
		/// </summary>
		private static global::net.sf.saxon.value.SequenceType[] argumentTypes;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ts()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 177, 230, 160, 75})]
		public Serialize() : base()
		{
		}
		
		public override global::net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}
		
		public override int getMinimumNumberOfArguments()
		{
			// The minimum and maximum are both 2, so both arguments are always required.
			return 2;
		}
		
		public override int getMaximumNumberOfArguments()
		{
			return 2;
		}
		
		public override global::net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			return Serialize.argumentTypes;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(98)]
		public override global::net.sf.saxon.value.SequenceType getResultType(global::net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			return net.sf.saxon.value.SequenceType.SINGLE_STRING;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(107)]
		public override global::net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			// The null argument only selects the constructor that chains to the private one.
			return new global::com.weldelia.extfn.Serialize.SerializeCall((global::com.weldelia.extfn.Serialize.SerializeAccess)null);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 181, 249, 108})]
		static Serialize()
		{
			qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "serialize");
			Serialize.argumentTypes = new net.sf.saxon.value.SequenceType[]{net.sf.saxon.value.SequenceType.OPTIONAL_NODE, net.sf.saxon.value.SequenceType.SINGLE_ITEM};
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected Serialize(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			 : base(info, context)
		{
		}
		
		/// <summary>
		/// A memberless type used only as the parameter type of the SerializeCall constructor.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.SourceFile("Serialize.java")]
		[global::IKVM.Attributes.EnclosingMethod("com.weldelia.extfn.Serialize", null, null)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal sealed class SerializeAccess : global::java.lang.Object
		{
			internal SerializeAccess() : base()
			{
			}
		}
		
		/// <summary>
		/// Holds the per-call-site state set at compile time and used at run time by call.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.SourceFile("Serialize.java")]
		internal sealed class SerializeCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			/// <summary>
			/// The location id received in supplyStaticContext, later passed to node.copy.
			/// </summary>
			internal int locationId;
			
			/// <summary>
			/// Properties resolved from a string literal at compile time. A null value at run time
			/// means the second argument has to be evaluated as an xsl:output element instead.
			/// </summary>
			internal global::java.util.Properties outputProperties;
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(110)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal SerializeCall(global::com.weldelia.extfn.Serialize.SerializeAccess access) : this()
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{60, 168})]
			private SerializeCall() : base()
			{
				this.@locationId = 0;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{85, 113, 144, 103, 120, 139, 110, 98, 107, 142, 119, 165, 112, 190})]
			[global::IKVM.Attributes.Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
			public override void supplyStaticContext(global::net.sf.saxon.expr.StaticContext context, int locationId, global::net.sf.saxon.expr.Expression[] arguments)
			{
				if (!context.getConfiguration().isLicensedFeature(7))
				{
					string @string;
					@string = "saxon:serialize is not licensed in this Configuration";
					throw new net.sf.saxon.trans.XPathException(@string);
				}
				// Stored only after the licence check has passed.
				this.@locationId = locationId;
				// Properties are computed once and only for a string-literal second argument. Any
				// other expression is left for call to evaluate at run time.
				if (this.@outputProperties == null && arguments[1] is net.sf.saxon.expr.StringLiteral)
				{
					if (context is net.sf.saxon.style.ExpressionContext)
					{
						string stringValue;
						stringValue = ((net.sf.saxon.expr.StringLiteral)arguments[1]).getStringValue();
						net.sf.saxon.om.StructuredQName nameObject;
						nameObject = null;
						// An empty string leaves the name null. Otherwise the string is resolved
						// to a QName through the stylesheet context, with false as the second
						// argument. For example, an empty string passes null to
						// gatherOutputProperties.
						if (stringValue.Length != 0)
						{
							nameObject = ((net.sf.saxon.style.ExpressionContext)context).getStructuredQName(stringValue, false);
						}
						// Collects the stylesheet's output properties for that name.
						this.outputProperties = ((net.sf.saxon.style.ExpressionContext)context).getXSLStylesheet().gatherOutputProperties(nameObject);
					}
					else
					{
						// Outside an XSLT ExpressionContext the literal becomes the value of the
						// method property, so a literal of xml gives method=xml.
						this.outputProperties = new java.util.Properties();
						this.@outputProperties.setProperty("method", ((net.sf.saxon.expr.StringLiteral)arguments[1]).getStringValue());
					}
				}
			}
			
			/// <summary>
			/// Copies the Properties reference, not a clone, so the original and the copy share one
			/// properties object.
			/// </summary>
			[global::IKVM.Attributes.LineNumberTable(new byte[]{116, 113, 113})]
			public override void copyLocalData(global::net.sf.saxon.functions.ExtensionFunctionCall destination)
			{
				((global::com.weldelia.extfn.Serialize.SerializeCall)destination).outputProperties = this.@outputProperties;
				((global::com.weldelia.extfn.Serialize.SerializeCall)destination).locationId = this.@locationId;
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{160, 75, 110, 102, 141, 103, 134, 105, 191, 18, 139, 103, 135, 107, 173, 103, 104, 140, 109, 109, 147, 108, 105, 103, 112, 103})]
			[global::IKVM.Attributes.Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
			public override global::net.sf.saxon.om.SequenceIterator call(global::net.sf.saxon.om.SequenceIterator[] arguments, global::net.sf.saxon.expr.XPathContext context)
			{
				global::net.sf.saxon.om.NodeInfo node;
				// Only the first item of the first argument is used, and it is cast to NodeInfo.
				node = (net.sf.saxon.om.NodeInfo)arguments[0].next();
				if (node == null)
				{
					// An empty first argument gives a single empty string, not an empty sequence.
					return net.sf.saxon.om.SingletonIterator.makeIterator(global::net.sf.saxon.value.StringValue.EMPTY_STRING);
				}
				global::java.util.Properties props;
				props = this.@outputProperties;
				if (props == null)
				{
					global::net.sf.saxon.om.Item item;
					net.sf.saxon.trans.XPathException ex;
					// Props is null only when the second argument was not a string literal, so its
					// item is read now.
					item = arguments[1].next();
					// The item must be an element node (kind 1) whose fingerprint is 165. Anything
					// else fails with an error that carries the dynamic context.
					if (!(item is net.sf.saxon.om.NodeInfo && ((net.sf.saxon.om.NodeInfo)item).getNodeKind() == 1 && ((net.sf.saxon.om.NodeInfo)item).getFingerprint() == 165))
					{
						ex = new net.sf.saxon.trans.XPathException("The second argument of saxon:serialize must either be a string literal, or an xsl:output element");
						ex.setXPathContext(context);
						throw ex;
					}
					// A fresh Properties object per call, filled from the element by
					// processXslOutputElement.
					props = new java.util.Properties();
					net.sf.saxon.instruct.ResultDocument.processXslOutputElement((net.sf.saxon.om.NodeInfo)item, props, context);
				}
				global::java.io.StringWriter buffer;
				// Output is collected in memory and returned as the string result.
				buffer = new java.io.StringWriter();
				global::net.sf.saxon.expr.XPathContext c2;
				// Output is redirected in a minor context, so the caller's own output destination
				// is left unchanged.
				c2 = context.newMinorContext();
				c2.setOriginatingConstructType(2053);
				global::net.sf.saxon.@event.SerializerFactory sf;
				sf = context.getConfiguration().getSerializerFactory();
				global::net.sf.saxon.@event.PipelineConfiguration pipe;
				pipe = context.getController().makePipelineConfiguration();
				javax.xml.transform.stream.StreamResult result;
				result = new javax.xml.transform.stream.StreamResult((java.io.Writer)buffer);
				global::net.sf.saxon.@event.Receiver target;
				// The serializer receiver writes into the buffer using props.
				target = sf.getReceiver(result, pipe, props);
				c2.changeOutputDestination(target, false, 3, null);
				global::net.sf.saxon.@event.SequenceReceiver receiver;
				receiver = c2.getReceiver();
				// The receiver is opened before the copy and closed after it, and the buffer is
				// read only after the close.
				receiver.open();
				// Copies the node into the serializer, tagging events with the location id
				// recorded at compile time.
				node.copy(receiver, 2, true, this.@locationId);
				receiver.close();
				global::net.sf.saxon.value.StringValue.ml();
				// Returns exactly one string holding the buffer's full contents.
				return net.sf.saxon.om.SingletonIterator.makeIterator(new global::net.sf.saxon.value.StringValue(global::java.lang.CharSequence.Cast(buffer.toString())));
			}
			
			[global::IKVM.Attributes.HideFromJava]
			protected SerializeCall(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				 : base(info, context)
			{
			}
		}
	}
}
