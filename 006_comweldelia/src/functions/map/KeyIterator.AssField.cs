/*
 * Iterates over an ImmutableMap's keys by wrapping a java.util Iterator, and keeps the map so that
 * another iterator over the same keys can be made on request.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util;
using net.sf.saxon.tree.iter;

namespace com.weldelia.functions.map
{
	
	[SourceFile("ImmutableMap.java")]
	[EnclosingMethod("com.weldelia.functions.map.ImmutableMap", "keys", "()Lnet.sf.saxon.tree.iter.UnfailingIterator;")]
	[Modifiers(Modifiers.Synchronized)]
	[Signature("Lnet/sf/saxon/tree/iter/IteratorIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
	[InnerClass(null, 0)]
	internal sealed partial class KeyIterator : IteratorIterator
	{
		[LineNumberTable(431)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lnet/sf/saxon/tree/iter/UnfailingIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
		public override UnfailingIterator getAnother()
		{
			// Gets another iterator by asking the stored map for its keys again, rather than by
			// copying this iterator's position.
			return this.ass.keys();
		}

		[LineNumberTable(428)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal KeyIterator(ImmutableMap map, Iterator iterator)
			: base(iterator)
		{
			// The map is kept only for getAnother; the base class steps through the given
			// iterator.
			this.ass = map;
		}
	}
}
