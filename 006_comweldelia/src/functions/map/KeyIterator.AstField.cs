/*
 * Yields an ImmutableMap's keys as atomic values by wrapping a Java iterator that the map
 * supplies, and keeps the map itself so that a second, independent pass over the same keys can be
 * requested later.
 */
namespace com.weldelia.functions.map
{
	[global::IKVM.Attributes.SourceFileAttribute("ImmutableMap.java")]
	[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)32)]
	[global::IKVM.Attributes.SignatureAttribute("Lnet/sf/saxon/tree/iter/IteratorIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
	[global::IKVM.Attributes.InnerClassAttribute(null, (global::IKVM.Attributes.Modifiers)0)]
	[global::IKVM.Attributes.EnclosingMethodAttribute("com.weldelia.functions.map.ImmutableMap", "keys", "()Lnet.sf.saxon.tree.iter.UnfailingIterator;")]
	internal sealed partial class KeyIterator : global::net.sf.saxon.tree.iter.IteratorIterator
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(434)]
		[global::IKVM.Attributes.SignatureAttribute("()Lnet/sf/saxon/tree/iter/UnfailingIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
		public override global::net.sf.saxon.tree.iter.UnfailingIterator getAnother()
		{
			// Asks the stored map for its keys again rather than reusing the wrapped iterator,
			// whose position may already have advanced, so the returned iterator starts over.
			return ast.keys();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(431)]
		internal KeyIterator(global::com.weldelia.functions.map.ImmutableMap a, global::java.util.Iterator b) : 
				base(b)
		{
			// getAnother depends on this reference to rebuild the key sequence.
			ast = a;
		}
	}
}
