/*
 * Walks the keys of an ImmutableMap by passing the supplied Java iterator to the base
 * IteratorIterator, and keeps the map so that a further pass can be started by asking it for its
 * keys again.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.weldelia.functions.map
{
    [Signature("Lnet/sf/saxon/tree/iter/IteratorIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
    [EnclosingMethod("com.weldelia.functions.map.ImmutableMap", "keys", "()Lnet.sf.saxon.tree.iter.UnfailingIterator;")]
    [Modifiers(Modifiers.Super)]
    [InnerClass(null, 0)]
    [SourceFile("ImmutableMap.java")]
    internal sealed partial class ImmutableMapKeyIterator : net.sf.saxon.tree.iter.IteratorIterator
    {
        [LineNumberTable(431)]
        [Signature("()Lnet/sf/saxon/tree/iter/UnfailingIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override net.sf.saxon.tree.iter.UnfailingIterator getAnother()
        {
            // Asks the stored map for its keys again, since the wrapped java.util.Iterator has no
            // way to rewind once consumed.
            return this.ats.keys();
        }

        [LineNumberTable(428)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ImmutableMapKeyIterator(ImmutableMap map, java.util.Iterator keyIterator) : base(keyIterator)
        {
            // getAnother relies on ats holding the map that produced keyIterator.
            this.ats = map;
        }
    }
}
