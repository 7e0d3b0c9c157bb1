/*
 * Walks the keys of an ImmutableMap as atomic values by wrapping a Java iterator in
 * IteratorIterator, and keeps a reference to that map so another key iterator can be requested
 * later.
 */
using Generic = System.Collections.Generic;

using System.Runtime.CompilerServices;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;

using IKVM.Attributes;
using IKVM.Runtime;

using j = IKVM.Runtime.JNI;

namespace com.weldelia.functions.map
{
	[EnclosingMethod("com.weldelia.functions.map.ImmutableMap", "keys", "()Lnet.sf.saxon.tree.iter.UnfailingIterator;")]
	[Signature("Lnet/sf/saxon/tree/iter/IteratorIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
	[Modifiers(Modifiers.Super)]
	[InnerClass(null, default(Modifiers))]
	[SourceFile("ImmutableMap.java")]
	sealed internal class MapKeyIterator : net.sf.saxon.tree.iter.IteratorIterator
	{
		/// <summary>
		/// The new iterator is obtained by calling keys() on the stored map again, so it comes from
		/// the map and not from this iterator's current position.
		/// </summary>
		[LineNumberTable(434)]
		[Signature("()Lnet/sf/saxon/tree/iter/UnfailingIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override net.sf.saxon.tree.iter.UnfailingIterator getAnother() => this.map.keys();
		
		/// <summary>
		/// The base class consumes the supplied iterator, while the map is stored only so
		/// getAnother can call back into it.
		/// </summary>
		[LineNumberTable(431)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal MapKeyIterator(ImmutableMap map, java.util.Iterator iterator) : base(iterator) => this.map = map;
		
		internal ImmutableMap map;

	}
}
