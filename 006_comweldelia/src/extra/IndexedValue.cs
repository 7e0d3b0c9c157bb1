using System;
using IKVM.Attributes;
using IKVM.Runtime;
namespace com.weldelia.extra
{
	/// <summary>
	/// An IndexedValue is an immutable sequence of items, with a caching mechanism to support
	/// retrieval of items by key. The cache holds one index for each distinct key expression
	/// that has been used to look up items within this sequence.
	/// The items are stored in an array; if the array has much more spare capacity than needed
	/// once the sequence has been read, it is trimmed to size.
	/// </summary>
	[Serializable]
	public class IndexedValue : net.sf.saxon.value.Value
	{
		private net.sf.saxon.om.Item[] value;
		
		// list containing all the expressions used in previous lookups.
		// Indexing of this list corresponds to the indexing of the indexes list.
		private System.Collections.IList indexedExpressions_unused_marker_removed;
		// one entry per key expression: for each item, the array of its keys
		private System.Collections.IList indexes;
		private int count;

		public IndexedValue(net.sf.saxon.om.SequenceIterator iterator)
		{
			// Starts with 20 slots and doubles whenever full, so the capacity runs 20, 40, 80 and
			// so on. Only the first count slots hold items.
			value = new net.sf.saxon.om.Item[20];
			for (net.sf.saxon.om.Item item; (item = iterator.next()) != null; )
			{
				if (count == value.Length)
				{
					System.Array.Resize(ref value, count * 2);
				}
				value[count++] = item;
			}
			// Trims only when less than half the slots are used. For example, 5 items in 20 slots
			// are trimmed to 5, but 25 items in 40 slots stay at 40. An empty input leaves a
			// zero-length array.
			if (count < value.Length / 2)
			{
				System.Array.Resize(ref value, count);
			}
			indexedExpressions_unused_marker_removed = new System.Collections.ArrayList();
			indexes = new System.Collections.ArrayList();
		}

		public override net.sf.saxon.om.SequenceIterator iterate()
		{
			// Bounded by count, so any unused slots are never exposed.
			return new net.sf.saxon.om.ArrayIterator(value, 0, count);
		}

		/// <summary>
		/// Returns, in sequence order, the items having a key (a value of keyExpression evaluated
		/// with the item as context item) that the comparer finds equal to one of the given keys.
		/// The keys of each item are computed once per key expression and cached. The two flags
		/// are passed as false by the only caller and are not used here.
		/// </summary>
		public virtual net.sf.saxon.om.SequenceIterator findItems(net.sf.saxon.expr.SequenceIterable keyExpression, net.sf.saxon.om.SequenceIterator keys, bool flag1, bool flag2, net.sf.saxon.sort.AtomicComparer comparer, net.sf.saxon.expr.XPathContext context)
		{
			// Both lists are appended together below, so a position in one list names the matching
			// entry in the other.
			int index = indexedExpressions_unused_marker_removed.IndexOf(keyExpression);
			if (index < 0)
			{
				net.sf.saxon.value.AtomicValue[][] itemKeys = new net.sf.saxon.value.AtomicValue[count][];
				net.sf.saxon.expr.XPathContext c2 = context.newMinorContext();
				net.sf.saxon.om.SequenceIterator focus = iterate();
				// Making focus the current iterator means each next() call sets the context item
				// for the key expression evaluated in the loop body.
				c2.setCurrentIterator(focus);
				for (int i = 0; focus.next() != null; i++)
				{
					System.Collections.Generic.List<net.sf.saxon.value.AtomicValue> k = new System.Collections.Generic.List<net.sf.saxon.value.AtomicValue>();
					net.sf.saxon.om.SequenceIterator iter = keyExpression.iterate(c2);
					for (net.sf.saxon.om.Item key; (key = iter.next()) != null; )
					{
						// The key expression must yield atomic values, otherwise this cast fails.
						k.Add((net.sf.saxon.value.AtomicValue)key);
					}
					itemKeys[i] = k.ToArray();
				}
				indexedExpressions_unused_marker_removed.Add(keyExpression);
				// ArrayList.Add returns the position of the new entry.
				index = indexes.Add(itemKeys);
			}
			net.sf.saxon.value.AtomicValue[][] cached = (net.sf.saxon.value.AtomicValue[][])indexes[index];
			System.Collections.Generic.List<net.sf.saxon.value.AtomicValue> sought = new System.Collections.Generic.List<net.sf.saxon.value.AtomicValue>();
			// The keys iterator can be read only once, so its values are collected before being
			// compared against every item.
			for (net.sf.saxon.om.Item key; (key = keys.next()) != null; )
			{
				sought.Add((net.sf.saxon.value.AtomicValue)key);
			}
			java.util.ArrayList found = new java.util.ArrayList();
			for (int i = 0; i < count; i++)
			{
				// Each item is added at most once, however many of its keys match. An item with no
				// keys, or an empty keys sequence, never matches.
				bool match = false;
				foreach (net.sf.saxon.value.AtomicValue key in cached[i])
				{
					foreach (net.sf.saxon.value.AtomicValue s in sought)
					{
						match |= comparer.comparesEqual(key, s);
					}
				}
				if (match)
				{
					found.add(value[i]);
				}
			}
			return new net.sf.saxon.tree.iter.ListIterator(found);
		}
	}
}
