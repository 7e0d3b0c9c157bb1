/*
 * Walks an ImmutableMap's keys as atomic values through a Java iterator handed in by the map,
 * holding on to the map so that another pass over the same keys can be started independently.
 */
namespace com.weldelia.functions.map
{
	
	[global::IKVM.Attributes.SourceFile("ImmutableMap.java")]
	[global::IKVM.Attributes.InnerClass(null, default(global::IKVM.Attributes.Modifiers))]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, null)]
	[global::IKVM.Attributes.EnclosingMethod("com.weldelia.functions.map.ImmutableMap", "keys", "()Lnet.sf.saxon.tree.iter.UnfailingIterator;")]
	[global::IKVM.Attributes.Signature("Lnet/sf/saxon/tree/iter/IteratorIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
	internal sealed class KeyIterator : net.sf.saxon.tree.iter.IteratorIterator
	{
		/// <summary>
		/// getAnother reads this to get a new key iterator, so the constructor must set it before
		/// any copy is requested.
		/// </summary>
		private ImmutableMap map;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(431)]
		[global::IKVM.Attributes.Signature("()Lnet/sf/saxon/tree/iter/UnfailingIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
		public override global::net.sf.saxon.tree.iter.UnfailingIterator getAnother()
		{
			// Builds the copy from the map rather than from the wrapped iterator, so it neither
			// shares nor disturbs the current position.
			return map.keys();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(428)]
		internal KeyIterator(ImmutableMap owner, global::java.util.Iterator iterator)
			: base(iterator)
		{
			map = owner;
		}
	}
}
