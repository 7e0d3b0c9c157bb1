/*
 * Defines the query function, which runs a compiled XQuery expression supplied as its first
 * argument and returns whatever that query yields. The optional second argument supplies the
 * context item. The optional third is a sequence of nodes whose names and atomized values become
 * query parameters. The compiled-query argument type comes from CompileQuery. Each evaluation
 * builds a fresh DynamicQueryContext, fills it from the arguments and returns the query's own
 * iterator. supplyStaticContext adds only a licence check at compile time.
 */
namespace com.weldelia.extfn
{
	[global::System.Serializable]
	public class QueryFn : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::net.sf.saxon.om.StructuredQName qName;
		
		/// <summary>
		/// Holds the types in argument order: the compiled query, an optional item for the context,
		/// and a node sequence for the parameters. getArgumentTypes returns this shared array
		/// itself, not a copy.
		/// </summary>
		private static global::net.sf.saxon.value.SequenceType[] argumentTypes;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void tr()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 165, 230, 160, 72})]
		public QueryFn() : base()
		{
		}
		
		public override global::net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}
		
		public override int getMinimumNumberOfArguments()
		{
			return 1;
		}
		
		public override int getMaximumNumberOfArguments()
		{
			// Together with the minimum of 1, this allows calls with one, two or three arguments.
			return 3;
		}
		
		public override global::net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			return argumentTypes;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(83)]
		public override global::net.sf.saxon.value.SequenceType getResultType(global::net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			// The result can be any sequence, because it is whatever the supplied query produces.
			return net.sf.saxon.value.SequenceType.ANY_SEQUENCE;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(92)]
		public override global::net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			// The null argument only selects the constructor that chains to the private one.
			return new global::com.weldelia.extfn.QueryFn.QueryFnCall((global::com.weldelia.extfn.QueryFn.QueryFnAccess)null);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 167, 249, 106})]
		static QueryFn()
		{
			qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "query");
			// Reading CompileQuery.compiledQueryType here makes the static field of CompileQuery
			// part of QueryFn's initialisation.
			QueryFn.argumentTypes = new net.sf.saxon.value.SequenceType[]{global::com.weldelia.extfn.CompileQuery.compiledQueryType, net.sf.saxon.value.SequenceType.OPTIONAL_ITEM, net.sf.saxon.value.SequenceType.NODE_SEQUENCE};
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected QueryFn(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			 : base(info, context)
		{
		}
		
		/// <summary>
		/// A memberless type used only as the parameter type of the QueryFnCall constructor.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.SourceFile("QueryFn.java")]
		[global::IKVM.Attributes.EnclosingMethod("com.weldelia.extfn.QueryFn", null, null)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal sealed class QueryFnAccess : global::java.lang.Object
		{
			internal QueryFnAccess() : base()
			{
			}
		}
		
		/// <summary>
		/// Holds no per-call-site state, so it has no copyLocalData, and all data comes from the
		/// arguments at run time.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.SourceFile("QueryFn.java")]
		internal sealed class QueryFnCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(95)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal QueryFnCall(global::com.weldelia.extfn.QueryFn.QueryFnAccess access) : this()
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(95)]
			private QueryFnCall() : base()
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{67, 113, 144})]
			[global::IKVM.Attributes.Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
			public override void supplyStaticContext(global::net.sf.saxon.expr.StaticContext context, int locationId, global::net.sf.saxon.expr.Expression[] arguments)
			{
				// Compilation fails with an XPathException unless feature 7 is licensed.
				if (!context.getConfiguration().isLicensedFeature(7))
				{
					string text;
					text = "saxon:query() is not licensed in this Configuration";
					throw new net.sf.saxon.trans.XPathException(text);
				}
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{91, 108, 110, 102, 130, 108, 140, 104, 106, 103, 200, 136, 106, 103, 133, 108, 191, 18, 110, 122, 133, 148, 110, 103, 133, 110, 117, 162, 245, 69, 144, 133})]
			[global::IKVM.Attributes.Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
			public override global::net.sf.saxon.om.SequenceIterator call(global::net.sf.saxon.om.SequenceIterator[] arguments, global::net.sf.saxon.expr.XPathContext context)
			{
				global::net.sf.saxon.om.NamePool pool;
				// The name pool turns each parameter node's name code into a Clark name,
				// {uri}local, or just local when the node has no namespace.
				pool = context.getController().getNamePool();
				global::net.sf.saxon.value.ObjectValue queryObject;
				// Only the first item of the first argument is read, and it is cast to
				// ObjectValue.
				queryObject = (global::net.sf.saxon.value.ObjectValue)arguments[0].next();
				// An empty first argument gives an empty result, and the query is not run.
				if (queryObject == null)
				{
					return global::net.sf.saxon.om.EmptyIterator.getInstance();
				}
				net.sf.saxon.query.XQueryExpression xq;
				// The object wrapped in the ObjectValue is cast to the compiled XQueryExpression
				// that gets run.
				xq = (net.sf.saxon.query.XQueryExpression)queryObject.getObject();
				global::net.sf.saxon.query.DynamicQueryContext dynamicContext;
				// A new dynamic context per evaluation, so a context item or parameters set by one
				// call never reach another.
				dynamicContext = new global::net.sf.saxon.query.DynamicQueryContext(context.getConfiguration());
				global::net.sf.saxon.om.Item node;
				// With two or more arguments, the first item of the second becomes the context
				// item. An empty second argument leaves the context item unset.
				if (arguments.Length >= 2)
				{
					node = arguments[1].next();
					if (node != null)
					{
						dynamicContext.setContextItem(node);
					}
				}
				global::net.sf.saxon.om.NodeInfo node2;
				int nodeKind;
				// Parameters are read only when all three arguments are present, and each node is
				// handled in the order the sequence supplies it.
				if (arguments.Length == 3)
				{
					while ((node = arguments[2].next()) != null)
					{
						if (node is net.sf.saxon.om.NodeInfo)
						{
							node2 = (net.sf.saxon.om.NodeInfo)node;
							nodeKind = node2.getNodeKind();
							switch (nodeKind)
							{
								// Node kinds 1 and 2 each set one parameter, named after the node
								// and valued with its atomized content. For example, a node named
								// limit with content 10 sets parameter limit to the value 10.
								case 2:
								case 1:
								{
									dynamicContext.setParameter(pool.getClarkName(node2.getNameCode()), node2.atomize());
									break;

								}
								// For node kind 9, each element child returned by iterateAxis sets
								// its own parameter. A document whose only element child is
								// <limit>10</limit> therefore sets limit to 10.
								case 9:
								{
									global::net.sf.saxon.om.AxisIterator children;
									children = node2.iterateAxis(3, net.sf.saxon.pattern.NodeKindTest.ELEMENT);
									for (global::net.sf.saxon.om.NodeInfo childNode; (childNode = (net.sf.saxon.om.NodeInfo)children.next()) != null; )
									{
										dynamicContext.setParameter(pool.getClarkName(childNode.getNameCode()), childNode.atomize());
									}
									break;

								}
								default:
								{
									// Any other node kind stops the call with this XPathException,
									// and parameters already set are left unused.
									throw new net.sf.saxon.trans.XPathException("Parameters passed to saxon:query() must be element, attribute, or document nodes");
								}
							}
						}
						else
						{
							// A third-argument item that is not a node fails here.
							throw new net.sf.saxon.trans.XPathException("Parameters passed to saxon:query() must be nodes");
						}
					}
				}
				// The query is evaluated through its own iterator against the context built above.
				return xq.iterator(dynamicContext);
			}
			
			[global::IKVM.Attributes.HideFromJava]
			protected QueryFnCall(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				 : base(info, context)
			{
			}
		}
	}
}
