/*
 * Applies a function item to matching pairs of items drawn from two sequences and yields the
 * results lazily. Both iterate and call take the function from argument 0 and the two sequences
 * from arguments 1 and 2. evalMapPairs then zips them with PairedSequenceIterator and passes each
 * pair to a MappingIterator. The zip stops as soon as either sequence runs out, so the result is
 * as long as the shorter input. Each pair is an ObjectValue wrapping a two-element Sequence array.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace com.weldelia.functions.hof
{
	[Implements(new string[] {"net.sf.saxon.expr.Callable"})]
	[Serializable]
	public class MapPairsFn : net.sf.saxon.functions.SystemFunctionCall, net.sf.saxon.expr.Callable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ans()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {1, 104, 234, 70})]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		private net.sf.saxon.om.SequenceIterator evalMapPairs(net.sf.saxon.om.FunctionItem function, net.sf.saxon.om.SequenceIterator first, net.sf.saxon.om.SequenceIterator second, net.sf.saxon.expr.XPathContext context)
		{
			// The inputs are zipped first, so the mapping step receives one item per pair instead
			// of two separate streams.
			PairedSequenceIterator pairs = new PairedSequenceIterator(first, second);
			dm mappingFunction = new dm(this, function, context);
			return new net.sf.saxon.expr.MappingIterator(pairs, mappingFunction);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 161, 230, 111})]
		public MapPairsFn()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 167, 111, 104, 159, 1})]
		public override net.sf.saxon.type.ItemType getItemType(net.sf.saxon.type.TypeHierarchy th)
		{
			// The result item type is the specific function type's declared result when it is
			// statically known, and any item otherwise.
			net.sf.saxon.type.ItemType itemType = getArguments()[0].getItemType(th);
			if (itemType is SpecificFunctionType)
				return ((SpecificFunctionType)getArguments()[0].getItemType(th)).getResultType().getPrimaryType();
			return net.sf.saxon.type.AnyItemType.getInstance();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		[LineNumberTable(new byte[] {159, 178, 116, 111, 111})]
		public override net.sf.saxon.om.SequenceIterator iterate(net.sf.saxon.expr.XPathContext context)
		{
			net.sf.saxon.om.FunctionItem functionItem = (net.sf.saxon.om.FunctionItem)getArguments()[0].evaluateItem(context);
			net.sf.saxon.om.SequenceIterator iterator = getArguments()[1].iterate(context);
			// Each sequence gets its own iterator, and neither is read until the result is
			// consumed.
			net.sf.saxon.om.SequenceIterator iterator2 = getArguments()[2].iterate(context);
			return evalMapPairs(functionItem, iterator, iterator2, context);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		[LineNumberTable(43)]
		public override net.sf.saxon.om.Sequence call(net.sf.saxon.expr.XPathContext context, net.sf.saxon.om.Sequence[] arguments)
		{
			// In the Callable route, head of argument 0 gives the function. The two argument
			// sequences are iterated afresh and the mapped result is returned as a lazy sequence.
			return net.sf.saxon.om.SequenceTool.toLazySequence(evalMapPairs((net.sf.saxon.om.FunctionItem)arguments[0].head(), arguments[1].iterate(), arguments[2].iterate(), context));
		}

		[HideFromJava]
		static MapPairsFn()
		{
			net.sf.saxon.functions.SystemFunctionCall.so();
		}

		[HideFromJava]
		protected MapPairsFn(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[SourceFile("MapPairsFn.java")]
		[Implements(new string[] {"net.sf.saxon.om.SequenceIterator"})]
		internal sealed class PairedSequenceIterator : java.lang.Object, net.sf.saxon.om.SequenceIterator
		{
			private net.sf.saxon.om.SequenceIterator seq0;

			private net.sf.saxon.om.SequenceIterator seq1;

			// pos counts the pairs returned: 0 before the first next, n after n pairs, and -1 once
			// the end has been reached.
			private int pos;

			private net.sf.saxon.om.Item currentItem;

			// This one two-slot array is reused for every pair; next overwrites both slots before
			// wrapping the array in a new ObjectValue.
			private net.sf.saxon.om.Sequence[] args;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {25, 232, 59, 103, 103, 204, 103, 103})]
			public PairedSequenceIterator(net.sf.saxon.om.SequenceIterator first, net.sf.saxon.om.SequenceIterator second)
			{
				pos = 0;
				currentItem = null;
				args = new net.sf.saxon.om.Sequence[2];
				seq0 = first;
				seq1 = second;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] {60, 107, 107})]
			public void close()
			{
				// Both inputs are closed because the end is detected on only one side, and the
				// other may still hold unread items.
				seq0.close();
				seq1.close();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
			[LineNumberTable(new byte[] {
				31, 108, 99, 102, 103, 103, 130, 108, 99, 102,
				103, 103, 130, 105, 105, 113
			})]
			public net.sf.saxon.om.Item next()
			{
				// seq0 is read first, so when it is exhausted nothing further is taken from seq1.
				net.sf.saxon.om.Item item = seq0.next();
				if (item == null)
				{
					close();
					currentItem = null;
					pos = -1;
					return null;
				}
				net.sf.saxon.om.Item item2 = seq1.next();
				// Example: with first (a, b, c) and second (x, y), two calls yield (a,x) and
				// (b,y). The third call reads c, finds seq1 empty, drops c, closes both inputs and
				// returns null.
				if (item2 == null)
				{
					close();
					currentItem = null;
					pos = -1;
					return null;
				}
				args[0] = item;
				args[1] = item2;
				currentItem = new net.sf.saxon.value.ObjectValue(args);
				pos++;
				return currentItem;
			}

			public net.sf.saxon.om.Item current()
			{
				return currentItem;
			}

			public int position()
			{
				return pos;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
			[LineNumberTable(116)]
			public net.sf.saxon.om.SequenceIterator getAnother()
			{
				// The new iterator starts from fresh copies of both inputs at position 0,
				// regardless of how far this one has advanced.
				return new PairedSequenceIterator(seq0.getAnother(), seq1.getAnother());
			}

			public int getProperties()
			{
				// Zero advertises no optional iterator capabilities, such as a known length or
				// lookahead.
				return 0;
			}
		}
	} /* class MapPairsFn */
}
