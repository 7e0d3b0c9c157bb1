/*
 * Checks that IndexedValue finds items by computed keys. KeysOf yields each Word's keys,
 * TextComparer matches keys by their text, and FocusContext lets the key expression read the item
 * being indexed. Three lookups must together evaluate the keys once per item, so the index is
 * built on first use and then reused.
 */
using System.Collections.Generic;
using com.weldelia.extra;
using net.sf.saxon.om;
using net.sf.saxon.value;
using Xunit;

namespace com.weldelia.Tests
{
	public class IndexedValueTests
	{
		private sealed class Word : AtomicValue
		{
			internal readonly string text;
			internal readonly string[] keys;

			internal Word(string text, params string[] keys)
			{
				this.text = text;
				this.keys = keys;
			}
		}

		/// <summary>The context a key expression sees: its context item is the current item of the focus.</summary>
		private sealed class FocusContext : net.sf.saxon.expr.XPathContextMinor
		{
			private SequenceIterator focus;

			/// <summary>
			/// Returning itself means an iterator set on the minor context is the one
			/// getContextItem reads; that iterator must be a FocusIterator for the cast to succeed.
			/// </summary>
			public override net.sf.saxon.expr.XPathContextMinor newMinorContext() => this;

			public override void setCurrentIterator(SequenceIterator iter) => focus = iter;

			public override Item getContextItem() => ((FocusIterator)focus).current();
		}

		/// <summary>Key expression: the keys of the context item; counts its evaluations.</summary>
		private sealed class KeysOf : net.sf.saxon.expr.Expression
		{
			internal int evaluations;

			public override SequenceIterator iterate(net.sf.saxon.expr.XPathContext context)
			{
				evaluations++;
				Word w = (Word)context.getContextItem();
				return new ArrayIterator(System.Array.ConvertAll(w.keys, k => (Item)new Word(k)), 0, w.keys.Length);
			}
		}

		private sealed class TextComparer : net.sf.saxon.sort.AtomicComparer
		{
			public bool comparesEqual(AtomicValue a, AtomicValue b) => ((Word)a).text == ((Word)b).text;
		}

		private static SequenceIterator Keys(params string[] keys) =>
			new ArrayIterator(System.Array.ConvertAll(keys, k => (Item)new Word(k)), 0, keys.Length);

		private static List<string> Texts(SequenceIterator iter)
		{
			List<string> result = new List<string>();
			for (Item item; (item = iter.next()) != null; )
			{
				result.Add(((Word)item).text);
			}
			return result;
		}

		[Fact]
		public void FindItemsReturnsItemsWithAMatchingKeyInSequenceOrderComputingKeysOnce()
		{
			// cherry has two keys, c and b, so it matches both the 'b' lookup and the 'c' lookup.
			Word[] words = { new Word("apple", "a"), new Word("banana", "b"), new Word("avocado", "a"), new Word("cherry", "c", "b") };
			IndexedValue indexed = new IndexedValue(new ArrayIterator(words, 0, words.Length));
			KeysOf keysOf = new KeysOf();
			FocusContext context = new FocusContext();

			Assert.Equal(new[] { "banana", "cherry" }, Texts(indexed.findItems(keysOf, Keys("b"), false, false, new TextComparer(), context)));
			// Results follow sequence order, not key order: key c is asked for first, yet cherry
			// comes last.
			Assert.Equal(new[] { "apple", "avocado", "cherry" }, Texts(indexed.findItems(keysOf, Keys("c", "a"), false, false, new TextComparer(), context)));
			Assert.Empty(Texts(indexed.findItems(keysOf, Keys("z"), false, false, new TextComparer(), context)));
			// Four words give four evaluations across three lookups, so each item's keys are
			// computed only once.
			Assert.Equal(4, keysOf.evaluations);
			Assert.Equal(new[] { "apple", "banana", "avocado", "cherry" }, Texts(indexed.iterate()));
		}
	}
}
