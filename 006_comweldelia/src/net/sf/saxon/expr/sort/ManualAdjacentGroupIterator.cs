/*
 * Exposes the current group of an adjacent-grouping pass as a ManualGroupIterator. The group's
 * items are held in a list and replayed on request, while a saved XPath context supplies the last
 * position. A reference to the enclosing GroupAdjacentIterator is kept alongside.
 */
using IKVM.Attributes;
using IKVM.Runtime;
namespace net.sf.saxon.expr.sort
{
	[global::IKVM.Attributes.NonNestedOuterClass("net.sf.saxon.expr.sort.GroupAdjacentIterator")]
	[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private)]
	[global::IKVM.Attributes.SourceFile("GroupAdjacentIterator.java")]
	internal class ManualAdjacentGroupIterator : com.weldelia.ee.stream.ManualGroupIterator
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lnet/sf/saxon/om/Item<*>;>;")]
		internal global::java.util.List cMembers;
		/// <summary>
		/// Context whose getLast value getSavedLast returns. It must be set before that call, or
		/// the call fails on null.
		/// </summary>
		internal net.sf.saxon.expr.XPathContext savedcontext;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal net.sf.saxon.expr.sort.GroupAdjacentIterator outer;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {
"net.sf.saxon.trans.XPathException"})]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable((ushort)195)]
		private int getSavedLast()
		{
			return savedcontext.getLast();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Lnet/sf/saxon/om/SequenceIterator<Lnet/sf/saxon/om/Item<*>;>;")]
		[global::IKVM.Attributes.LineNumberTable((ushort)199)]
		public override global::net.sf.saxon.om.SequenceIterator iterateCurrentGroup()
		{
			// Each call builds a fresh ListIterator over cMembers, so the group can be read more
			// than once, each time from its first item.
			return new global::net.sf.saxon.tree.iter.ListIterator(cMembers);
		}
	}
}
