/*
 * Iterates over the keys of an immutable map while keeping that map, so a fresh iterator over the
 * same keys can be requested at any time.
 */
namespace com.weldelia.functions.map
{
    internal sealed partial class KeyIterator : net.sf.saxon.tree.iter.IteratorIterator
    {
        /// <summary>
        /// Builds its result by calling keys() on the map stored by the constructor rather than
        /// reusing the wrapped iterator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("()Lnet/sf/saxon/tree/iter/UnfailingIterator<Lnet/sf/saxon/value/AtomicValue;>;")]
        [IKVM.Attributes.LineNumberTable(431)]
        public override net.sf.saxon.tree.iter.UnfailingIterator getAnother()
        {
            return ass.keys();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(428)]
        internal KeyIterator(ImmutableMap map, java.util.Iterator iterator) : base(iterator)
        {
            // The map is stored so that getAnother can ask it for keys again later.
            ass = map;
        }
    }
}
