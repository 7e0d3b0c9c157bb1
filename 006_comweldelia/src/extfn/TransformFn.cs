/*
 * Defines a transform extension function that applies a compiled stylesheet to a source node and
 * returns the resulting tree. The definition declares two or three arguments and an optional-node
 * result, and the nested TransformFnCall does the work. When a call is compiled,
 * supplyStaticContext rejects it unless the configuration reports a licensed feature. At run time,
 * call creates a transformer from the wrapped Templates and turns the parameter nodes into
 * stylesheet parameters. It then writes the output into a new tiny tree whose root is returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace com.weldelia.extfn
{
	[Serializable]
	[SourceFile("TransformFn.java")]
	public class TransformFn : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static net.sf.saxon.om.StructuredQName qName;

		/// <summary>
		/// Types of the three possible arguments in positional order; set once by the static
		/// constructor and returned as is by getArgumentTypes.
		/// </summary>
		private static net.sf.saxon.value.SequenceType[] argumentTypes;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void tu()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 170, 230, 160, 76 })]
		public TransformFn()
		{
		}

		public override net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}

		/// <summary>
		/// Together with the maximum of 3, this allows the parameter argument to be omitted.
		/// </summary>
		public override int getMinimumNumberOfArguments()
		{
			return 2;
		}

		public override int getMaximumNumberOfArguments()
		{
			return 3;
		}

		public override net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			return argumentTypes;
		}

		[LineNumberTable(88)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override net.sf.saxon.value.SequenceType getResultType(net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			// The supplied argument types are ignored: the result is always an optional node,
			// matching call, which returns either an empty iterator or one root node.
			return net.sf.saxon.value.SequenceType.OPTIONAL_NODE;
		}

		[LineNumberTable(97)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			return new TransformFn.TransformFnCall((TransformFn.AccessMarker)null);
		}

		[LineNumberTable(new byte[] { 159, 172, 249, 106 })]
		static TransformFn()
		{
			TransformFn.qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "transform");
			// The order must match call: index 0 is read as an ObjectValue wrapping Templates,
			// index 1 as the source node, and index 2 as parameter nodes.
			TransformFn.argumentTypes = new net.sf.saxon.value.SequenceType[3]
			{
				CompileStylesheet.compiledStylesheetType,
				net.sf.saxon.value.SequenceType.OPTIONAL_NODE,
				net.sf.saxon.value.SequenceType.NODE_SEQUENCE
			};
		}

		[HideFromJava]
		protected TransformFn(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Used only as a parameter type tagging TransformFnCall's internal constructor;
		/// makeCallExpression passes null for it.
		/// </summary>
		[Modifiers(Modifiers.Synchronized | Modifiers.Synthetic)]
		[SourceFile("TransformFn.java")]
		[EnclosingMethod("com.weldelia.extfn.TransformFn", null, null)]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		internal sealed class AccessMarker : java.lang.Object
		{
			internal AccessMarker()
			{
				throw null;
			}
		}

		[Serializable]
		[SourceFile("TransformFn.java")]
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal sealed class TransformFnCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			[LineNumberTable(104)]
			internal TransformFnCall(TransformFn.AccessMarker marker)
				: this()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(104)]
			private TransformFnCall()
			{
			}

			/// <summary>
			/// Turns one named node into a stylesheet parameter: its fingerprint, resolved against
			/// the source node's name pool, gives the parameter name, and its atomized value gives
			/// the parameter value. The transformer is cast to Controller, so this fails for a
			/// transformer of any other type.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 92, 108, 103, 108, 184 })]
			[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			private static void setTransformerParameter(net.sf.saxon.om.Item parameter, javax.xml.transform.Transformer transformer, net.sf.saxon.om.NodeInfo source)
			{
				int fingerprint = ((net.sf.saxon.om.NodeInfo)parameter).getFingerprint();
				// A fingerprint of -1 is skipped silently, so no parameter name is ever built from
				// it.
				if (fingerprint == -1)
				{
					return;
				}
				net.sf.saxon.value.Value value = ((net.sf.saxon.om.NodeInfo)parameter).atomize();
				((net.sf.saxon.Controller)transformer).setParameter(new net.sf.saxon.om.StructuredQName(source.getNamePool(), fingerprint), (net.sf.saxon.om.ValueRepresentation)value);
			}

			[LineNumberTable(new byte[]
			{
				102,
				110,
				102,
				159,
				19,
				140,
				110,
				102,
				159,
				21,
				136,
				136,
				106,
				103,
				133,
				108,
				191,
				18,
				106,
				133,
				148,
				110,
				103,
				133,
				106,
				162,
				245,
				69,
				144,
				133,
				103,
				114,
				106,
				127,
				25,
				98
			})]
			[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context)
			{
				// A TransformerException from newTransformer or transform is caught below and
				// rethrown as an XPathException.
				try
				{
					// Only the first item of each argument is read; an empty stylesheet or source
					// argument gives an empty result rather than an error.
					net.sf.saxon.value.ObjectValue objectValue = (net.sf.saxon.value.ObjectValue)arguments[0].next();
					if (objectValue == null)
					{
						return net.sf.saxon.om.EmptyIterator.getInstance();
					}
					javax.xml.transform.Templates templates = (javax.xml.transform.Templates)objectValue.getObject();
					net.sf.saxon.om.NodeInfo nodeInfo = (net.sf.saxon.om.NodeInfo)arguments[1].next();
					if (nodeInfo == null)
					{
						return net.sf.saxon.om.EmptyIterator.getInstance();
					}
					// A new transformer is created for each call, so parameters set below are not
					// shared with other calls using the same Templates.
					javax.xml.transform.Transformer transformer = templates.newTransformer();
					// The parameter argument is read only when supplied; every item must be a
					// node, and any non-node aborts the whole call.
					if (arguments.Length == 3)
					{
						net.sf.saxon.om.Item item;
						while ((item = arguments[2].next()) != null)
						{
							if (!(item is net.sf.saxon.om.NodeInfo))
							{
								string msg = "Parameters passed to saxon:transform() must be nodes";
								throw new net.sf.saxon.trans.XPathException(msg);
							}
							// Kind 9 is expanded into one parameter per element found by the axis
							// iterator, kinds 1 and 2 are used directly, and any other kind is an
							// error. For example, a kind-9 node whose elements are <a>1</a> and
							// <b>2</b> sets parameters a and b to those elements' atomized values.
							switch (((net.sf.saxon.om.NodeInfo)item).getNodeKind())
							{
							case 9:
							{
								// The NodeKindTest.ELEMENT filter means only element nodes on this
								// axis become parameters; other nodes are passed over.
								net.sf.saxon.om.AxisIterator axisIterator = ((net.sf.saxon.om.NodeInfo)item).iterateAxis((byte)3, net.sf.saxon.pattern.NodeKindTest.ELEMENT);
								net.sf.saxon.om.NodeInfo child;
								while ((child = (net.sf.saxon.om.NodeInfo)axisIterator.next()) != null)
								{
									setTransformerParameter(child, transformer, nodeInfo);
								}
								break;
							}
							case 1:
							case 2:
								setTransformerParameter(item, transformer, nodeInfo);
								break;
							default:
							{
								string msg = "Parameters passed to saxon:transform() must be element, attribute, or document nodes";
								throw new net.sf.saxon.trans.XPathException(msg);
							}
							}
						}
					}
					// The output tree is configured with a pipeline configuration made by the
					// calling controller.
					net.sf.saxon.tinytree.TinyBuilder tinyBuilder = new net.sf.saxon.tinytree.TinyBuilder();
					tinyBuilder.setPipelineConfiguration(context.getController().makePipelineConfiguration());
					// The source node is passed directly as a Source, so the cast throws if this
					// NodeInfo implementation is not also a Source.
					transformer.transform((javax.xml.transform.Source)nodeInfo, (javax.xml.transform.Result)tinyBuilder);
					// The root of the tree just built becomes the single item of the result.
					return net.sf.saxon.om.SingletonIterator.makeIterator(tinyBuilder.getCurrentRoot());
				}
				catch (javax.xml.transform.TransformerException ex)
				{
					// Converts the transformer's error into an XPathException, the only exception
					// this method declares.
					throw net.sf.saxon.trans.XPathException.makeXPathException(ex);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 77, 113, 144 })]
			[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			public override void supplyStaticContext(net.sf.saxon.expr.StaticContext env, int locationId, net.sf.saxon.expr.Expression[] expressions)
			{
				// This check runs against the compile-time configuration, so an unlicensed
				// configuration fails when the call is compiled, before call can run.
				if (!env.getConfiguration().isLicensedFeature(7))
				{
					string msg = "saxon:transform() is not licensed in this Configuration";
					throw new net.sf.saxon.trans.XPathException(msg);
				}
			}

			/// <summary>
			/// Serialization constructor; state is restored entirely by the base class.
			/// </summary>
			[HideFromJava]
			protected TransformFnCall(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}
		}
	}
}
