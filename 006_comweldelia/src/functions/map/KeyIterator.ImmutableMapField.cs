/*
 * Walks a map's keys by wrapping a supplied iterator, and keeps the map itself so that a fresh,
 * independent key iterator can be made on request.
 */
namespace com.weldelia.functions.map
{
	[global::IKVM.Attributes.EnclosingMethodAttribute("com.weldelia.functions.map.ImmutableMap", "keys", "()Lnet.sf.saxon.tree.iter.UnfailingIterator;")]
	[global::IKVM.Attributes.SourceFileAttribute("ImmutableMap.java")]
	[global::IKVM.Attributes.InnerClassAttribute((string)null, (global::IKVM.Attributes.Modifiers)0)]
	[global::IKVM.Attributes.Signature("Lnet/sf/saxon/tree/iter/IteratorIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
	sealed partial class KeyIterator : global::net.sf.saxon.tree.iter.IteratorIterator
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(428)]
		internal KeyIterator(global::com.weldelia.functions.map.ImmutableMap map, java.util.Iterator iterator) : base(iterator)
		{
			// The map is kept alongside the wrapped iterator because getAnother restarts from the
			// map, not from this iterator's current position.
			immutableMap = map;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Lnet/sf/saxon/tree/iter/UnfailingIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
		[global::IKVM.Attributes.LineNumberTable(431)]
		public override global::net.sf.saxon.tree.iter.UnfailingIterator getAnother()
		{
			// Asks the map for its keys again rather than copying this iterator, so the result
			// starts at the first key even after this one has advanced.
			return immutableMap.keys();
		}
	}
}
