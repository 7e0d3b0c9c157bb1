namespace com.weldelia.hof
{
	[System.Serializable]
	public class DynamicFunctionCallDefinition : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		private static readonly net.sf.saxon.om.StructuredQName qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "call");

		public override net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}

		public override int getMinimumNumberOfArguments()
		{
			return 1;
		}

		public override int getMaximumNumberOfArguments()
		{
			// 9999 acts as the upper limit, so the arity is in effect open; the real check against
			// the function's arity happens at run time.
			return 9999;
		}

		public override net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			// Only the first two argument types are declared, while up to 9999 arguments are
			// accepted; the second entry is the declared type of every argument after the
			// function.
			net.sf.saxon.value.SequenceType[] types = new net.sf.saxon.value.SequenceType[2];
			types[0] = net.sf.saxon.type.AnyFunctionType.SINGLE_FUNCTION;
			types[1] = net.sf.saxon.value.SequenceType.ANY_SEQUENCE;
			return types;
		}

		public override net.sf.saxon.value.SequenceType getResultType(net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			// When the first argument is statically known to be a function type, its declared
			// result type is used; otherwise the result type is any sequence.
			object primaryType = suppliedArgumentTypes[0].getPrimaryType();
			if (primaryType is FunctionType)
			{
				return ((FunctionType)primaryType).getResultType();
			}
			return net.sf.saxon.value.SequenceType.ANY_SEQUENCE;
		}

		public override net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			return new DynamicFunctionCall();
		}

		[System.Serializable]
		public class DynamicFunctionCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			public override net.sf.saxon.expr.Expression rewrite(net.sf.saxon.expr.StaticContext context, net.sf.saxon.expr.Expression[] arguments)
			{
				// The licence check runs when the expression is rewritten at compile time, so an
				// unlicensed configuration fails before any call is evaluated.
				if (!context.getConfiguration().isLicensed())
				{
					throw new net.sf.saxon.trans.XPathException("saxon:call() requires a Saxon-EE license");
				}
				return base.rewrite(context, arguments);
			}

			public override net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context)
			{
				net.sf.saxon.om.Item first = arguments[0].next();
				if (!(first is net.sf.saxon.om.FunctionItem))
				{
					net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException("First argument to saxon:call() must be a value obtained from saxon:function()");
					err.setXPathContext(context);
					err.setErrorCode("XPTY0004");
					throw err;
				}
				net.sf.saxon.om.FunctionItem function = (net.sf.saxon.om.FunctionItem)first;
				int arity = function.getArity();
				// Arity must match exactly: a two-argument function needs three supplied arguments
				// in total, counting the function item.
				if (arity != arguments.Length - 1)
				{
					net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException("Error in dynamic function call. Number of arguments required = " + arity + "; number supplied = " + (arguments.Length - 1));
					err.setXPathContext(context);
					err.setErrorCode("XPTY0004");
					throw err;
				}
				net.sf.saxon.om.ValueRepresentation[] actualArgs = new net.sf.saxon.om.ValueRepresentation[arity];
				for (int i = 0; i < arity; i++)
				{
					// Argument i of the call maps to iterator i + 1, since iterator 0 holds the
					// function item itself.
					actualArgs[i] = net.sf.saxon.value.SequenceExtent.makeSequenceExtent(arguments[i + 1]);
				}
				// The function is invoked with fully materialized argument values, not lazy
				// iterators; its result is turned back into an iterator for the caller.
				return net.sf.saxon.value.Value.getIterator(function.invoke(actualArgs, context));
			}
		}
	}
}
namespace com.weldelia.extfn
{
	[System.Serializable]
	public class Find : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		private static readonly net.sf.saxon.om.StructuredQName qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "find");

		public override net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}

		public override int getMinimumNumberOfArguments()
		{
			return 1;
		}

		public override int getMaximumNumberOfArguments()
		{
			return 2;
		}

		public override net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			return new net.sf.saxon.value.SequenceType[] { net.sf.saxon.value.SequenceType.SINGLE_ITEM, net.sf.saxon.value.SequenceType.ATOMIC_SEQUENCE };
		}

		public override net.sf.saxon.value.SequenceType getResultType(net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			return net.sf.saxon.value.SequenceType.ANY_SEQUENCE;
		}

		public override net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			return new FindCall();
		}

		[System.Serializable]
		internal sealed class FindCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			public override net.sf.saxon.expr.Expression rewrite(net.sf.saxon.expr.StaticContext context, net.sf.saxon.expr.Expression[] arguments)
			{
				if (!context.getConfiguration().isLicensed())
				{
					throw new net.sf.saxon.trans.XPathException("saxon:find requires a Saxon-EE license");
				}
				return base.rewrite(context, arguments);
			}

			public override net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context)
			{
				net.sf.saxon.om.Item first = arguments[0].next();
				// The first argument must wrap an IndexedSequence inside an ObjectValue; any other
				// item, or an empty sequence, is rejected.
				if (!(first is net.sf.saxon.value.ObjectValue) || !(((net.sf.saxon.value.ObjectValue)first).getObject() is com.weldelia.extra.IndexedSequence))
				{
					net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException("The first argument to saxon:find must be an indexed sequence, as returned by saxon:index");
					err.setXPathContext(context);
					throw err;
				}
				com.weldelia.extra.IndexedSequence index = (com.weldelia.extra.IndexedSequence)((net.sf.saxon.value.ObjectValue)first).getObject();
				// With no key argument, every item in the indexed sequence is returned.
				if (arguments.Length == 1)
				{
					return index.getSequence().iterate();
				}
				net.sf.saxon.om.SequenceIterator keys = arguments[1];
				// Keys are compared as any atomic type using the collator stored with the index,
				// so string matching follows the collation chosen when the index was built.
				net.sf.saxon.sort.AtomicComparer comparer = net.sf.saxon.sort.GenericAtomicComparer.makeAtomicComparer(net.sf.saxon.type.BuiltInAtomicType.ANY_ATOMIC, net.sf.saxon.type.BuiltInAtomicType.ANY_ATOMIC, index.getStringCollator(), context);
				return index.getSequence().findItems(index.getExpression(), keys, false, false, comparer, context);
			}
		}
	}
	[System.Serializable]
	public class ForEachGroupFunction : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		private static readonly net.sf.saxon.om.StructuredQName qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "for-each-group");

		public override net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}

		public override int getMinimumNumberOfArguments()
		{
			return 3;
		}

		public override int getMaximumNumberOfArguments()
		{
			return 3;
		}

		public override net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			return new net.sf.saxon.value.SequenceType[] { net.sf.saxon.value.SequenceType.ANY_SEQUENCE, net.sf.saxon.value.SequenceType.SINGLE_ITEM, net.sf.saxon.value.SequenceType.SINGLE_ITEM };
		}

		public override net.sf.saxon.value.SequenceType getResultType(net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			return net.sf.saxon.value.SequenceType.ANY_SEQUENCE;
		}

		public override net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			return new ForEachGroupFunctionCall();
		}

		[System.Serializable]
		internal sealed class ForEachGroupFunctionCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			private string defaultCollation;

			public override void supplyStaticContext(net.sf.saxon.expr.StaticContext context, int locationId, net.sf.saxon.expr.Expression[] arguments)
			{
				// The default collation is captured from the static context, because the dynamic
				// context cannot supply the name at call time.
				defaultCollation = context.getDefaultCollationName();
			}

			public override net.sf.saxon.expr.Expression rewrite(net.sf.saxon.expr.StaticContext context, net.sf.saxon.expr.Expression[] arguments)
			{
				if (!context.getConfiguration().isLicensed())
				{
					throw new net.sf.saxon.trans.XPathException("saxon:for-each-group() requires a Saxon-EE license");
				}
				return base.rewrite(context, arguments);
			}

			public override net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context)
			{
				net.sf.saxon.om.SequenceIterator population = arguments[0];
				// Both function arguments are cast without a check, so a non-function item here
				// raises a cast exception rather than a typed XPath error.
				net.sf.saxon.om.FunctionItem key = (net.sf.saxon.om.FunctionItem)arguments[1].next();
				net.sf.saxon.om.FunctionItem action = (net.sf.saxon.om.FunctionItem)arguments[2].next();
				// Grouping keys come from calling the key function on each item and atomizing the
				// result; string keys are compared with the default collation captured at compile
				// time.
				net.sf.saxon.sort.GroupByIterator groups = new net.sf.saxon.sort.GroupByIterator(population, new net.sf.saxon.expr.Atomizer(new com.weldelia.expr.ContextCall(key)), context, context.getCollation(defaultCollation));
				ForEachGroupMappingFunction mapper = new ForEachGroupMappingFunction();
				mapper.grouper = groups;
				mapper.action = action;
				// The group iterator becomes the current iterator of a new minor context, so each
				// step of the mapping sees the group that is current at that point.
				net.sf.saxon.expr.XPathContext minor = context.newMinorContext();
				minor.setCurrentIterator(groups);
				return new net.sf.saxon.expr.ContextMappingIterator(mapper, minor);
			}
		}

		internal sealed class ForEachGroupMappingFunction : java.lang.Object, net.sf.saxon.expr.ContextMappingFunction
		{
			public net.sf.saxon.sort.GroupByIterator grouper;
			public net.sf.saxon.om.FunctionItem action;

			public net.sf.saxon.om.SequenceIterator map(net.sf.saxon.expr.XPathContext context)
			{
				// The current group is copied into an extent and passed as the single argument to
				// the action; the results of all groups are concatenated in the order the groups
				// are delivered.
				net.sf.saxon.value.SequenceExtent group = new net.sf.saxon.value.SequenceExtent(grouper.getCurrentGroup());
				net.sf.saxon.value.Value[] args = new net.sf.saxon.value.Value[] { group };
				net.sf.saxon.om.ValueRepresentation result = action.invoke(args, context);
				return net.sf.saxon.value.Value.getIterator(result);
			}
		}
	}
	[System.Serializable]
	public abstract class GeneralFilterFunction : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		public static void ti()
		{
		}

		protected GeneralFilterFunction()
		{
		}

		[IKVM.Attributes.HideFromJava]
		protected GeneralFilterFunction(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The shared array is returned directly by getArgumentTypes, so callers must not modify
		/// it.
		/// </summary>
		private static readonly net.sf.saxon.value.SequenceType[] argumentTypes = new net.sf.saxon.value.SequenceType[] { net.sf.saxon.value.SequenceType.ANY_SEQUENCE, net.sf.saxon.type.AnyFunctionType.SINGLE_FUNCTION };

		public override int getMinimumNumberOfArguments()
		{
			return 1;
		}

		public override int getMaximumNumberOfArguments()
		{
			return 2;
		}

		public override net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			return argumentTypes;
		}

		public override net.sf.saxon.value.SequenceType getResultType(net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			// The result has the same type as the input sequence, since a filter only selects from
			// its items.
			return suppliedArgumentTypes[0];
		}

		[System.Serializable]
		public abstract class GeneralFilterFunctionCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			protected GeneralFilterFunctionCall()
			{
			}

			[IKVM.Attributes.HideFromJava]
			protected GeneralFilterFunctionCall(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			protected internal string defaultCollation;
			protected internal net.sf.saxon.om.FunctionItem atomizer;

			public override void supplyStaticContext(net.sf.saxon.expr.StaticContext context, int locationId, net.sf.saxon.expr.Expression[] arguments)
			{
				// The feature licence is checked in supplyStaticContext, so an unlicensed
				// configuration fails at compile time.
				if (!context.getConfiguration().isLicensedFeature(7))
				{
					throw new net.sf.saxon.trans.XPathException(getDefinition().getFunctionQName().getDisplayName() + " is not licensed in this Configuration");
				}
				defaultCollation = context.getDefaultCollationName();
				// When no key function is supplied, fn:data with arity 1 is bound as the default,
				// so the items are compared by their atomized values.
				if (arguments.Length == 1)
				{
					atomizer = com.weldelia.hof.AbstractFunctionItem.bind(new net.sf.saxon.om.StructuredQName("fn", "http://www.w3.org/2005/xpath-functions", "data"), 1, context);
				}
			}

			/// <summary>
			/// The collation and bound atomizer are copied to the destination call, so that copy
			/// keeps the compile-time settings.
			/// </summary>
			public override void copyLocalData(net.sf.saxon.functions.ExtensionFunctionCall destination)
			{
				((GeneralFilterFunctionCall)destination).defaultCollation = defaultCollation;
				((GeneralFilterFunctionCall)destination).atomizer = atomizer;
			}
		}
	}
	[System.Serializable]
	public class Highest : GeneralFilterFunction
	{
		private static readonly net.sf.saxon.om.StructuredQName qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "highest");

		public override net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}

		public override net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			return new HighestOrLowest();
		}
	}
}
