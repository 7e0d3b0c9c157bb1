/*
 * Defines saxon:for-each-group(population, key, action). It groups the population by a key
 * function and calls the action function once per group, returning the concatenated results
 * lazily. supplyStaticContext records the default collation at compile time, and rewrite refuses
 * an unlicensed configuration. call builds a GroupByIterator and hands it to a mapping function,
 * which shares it. A minor context whose current iterator is that grouper drives a
 * ContextMappingIterator, which calls map once per group.
 */
namespace com.weldelia.extfn
{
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
			/// <summary>
			/// Set from the static context at compile time and read in call to choose the grouping
			/// collation; it stays null if supplyStaticContext was not called.
			/// </summary>
			private string defaultCollation;

			public override void supplyStaticContext(net.sf.saxon.expr.StaticContext context, int locationId, net.sf.saxon.expr.Expression[] arguments)
			{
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
				// Only the first item of the key and action arguments is read, and each is cast to
				// a function item, so a non-function value fails here.
				net.sf.saxon.om.FunctionItem key = (net.sf.saxon.om.FunctionItem)arguments[1].next();
				net.sf.saxon.om.FunctionItem action = (net.sf.saxon.om.FunctionItem)arguments[2].next();
				// Grouping keys come from an Atomizer over a ContextCall built on the key function
				// and are compared under the collation named by defaultCollation.
				net.sf.saxon.sort.GroupByIterator groups = new net.sf.saxon.sort.GroupByIterator(population, new net.sf.saxon.expr.Atomizer(new com.weldelia.expr.ContextCall(key)), context, context.getCollation(defaultCollation));
				ForEachGroupMappingFunction mapper = new ForEachGroupMappingFunction();
				mapper.grouper = groups;
				mapper.action = action;
				// Because the grouper is the minor context's current iterator, each step of the
				// mapping iterator moves to the next group, and map reads that group through the
				// shared grouper field.
				net.sf.saxon.expr.XPathContext minor = context.newMinorContext();
				minor.setCurrentIterator(groups);
				return new net.sf.saxon.expr.ContextMappingIterator(mapper, minor);
			}
		}

		/// <summary>
		/// Holds only the grouper and action set by ForEachGroupFunctionCall.call, so map is
		/// meaningful only while that grouper is positioned on a group.
		/// </summary>
		internal sealed class ForEachGroupMappingFunction : java.lang.Object, net.sf.saxon.expr.ContextMappingFunction
		{
			public net.sf.saxon.sort.GroupByIterator grouper;
			public net.sf.saxon.om.FunctionItem action;

			public net.sf.saxon.om.SequenceIterator map(net.sf.saxon.expr.XPathContext context)
			{
				// The current group is copied into a SequenceExtent so the action receives it as
				// one argument value. Whatever the action returns is turned back into an iterator
				// for the mapping iterator to concatenate.
				net.sf.saxon.value.SequenceExtent group = new net.sf.saxon.value.SequenceExtent(grouper.getCurrentGroup());
				net.sf.saxon.value.Value[] args = new net.sf.saxon.value.Value[] { group };
				net.sf.saxon.om.ValueRepresentation result = action.invoke(args, context);
				return net.sf.saxon.value.Value.getIterator(result);
			}
		}
	}
}
