/*
 * Defines saxon:find, which takes an indexed sequence, as produced by saxon:index, plus optional
 * atomic keys, and returns the indexed items that match those keys. The definition gives the name,
 * arity and types, and makeCallExpression creates a FindCall for each use. FindCall refuses
 * compilation on an unlicensed configuration. At run time it unwraps the index from its
 * ObjectValue and either returns the whole sequence or asks it to find the items matching the
 * keys.
 */
namespace com.weldelia.extfn
{
	[System.Serializable]
	public class Find : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		/// <summary>
		/// Empty prefix with the Saxon namespace URI; the function is identified by that URI and
		/// the local name find.
		/// </summary>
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
			// Types match by position: the index object as one item, then any number of atomic
			// keys.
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
				// The license check runs when the expression is rewritten during compilation, so
				// an unlicensed configuration fails there rather than on each call.
				if (!context.getConfiguration().isLicensed())
				{
					throw new net.sf.saxon.trans.XPathException("saxon:find requires a Saxon-EE license");
				}
				return base.rewrite(context, arguments);
			}

			public override net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context)
			{
				// Only the first item of the first argument is read; anything other than an
				// ObjectValue wrapping an IndexedSequence raises an error tied to the dynamic
				// context.
				net.sf.saxon.om.Item first = arguments[0].next();
				if (!(first is net.sf.saxon.value.ObjectValue) || !(((net.sf.saxon.value.ObjectValue)first).getObject() is com.weldelia.extra.IndexedSequence))
				{
					net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException("The first argument to saxon:find must be an indexed sequence, as returned by saxon:index");
					err.setXPathContext(context);
					throw err;
				}
				com.weldelia.extra.IndexedSequence index = (com.weldelia.extra.IndexedSequence)((net.sf.saxon.value.ObjectValue)first).getObject();
				// With the keys argument omitted, the whole indexed sequence is returned
				// unfiltered.
				if (arguments.Length == 1)
				{
					return index.getSequence().iterate();
				}
				net.sf.saxon.om.SequenceIterator keys = arguments[1];
				// Both sides are compared as any atomic type, using the collator stored with the
				// index, so string keys match under that index's collation.
				net.sf.saxon.sort.AtomicComparer comparer = net.sf.saxon.sort.GenericAtomicComparer.makeAtomicComparer(net.sf.saxon.type.BuiltInAtomicType.ANY_ATOMIC, net.sf.saxon.type.BuiltInAtomicType.ANY_ATOMIC, index.getStringCollator(), context);
				return index.getSequence().findItems(index.getExpression(), keys, false, false, comparer, context);
			}
		}
	}
}
