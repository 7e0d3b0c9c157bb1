/*
 * Applies a function item to each item of a sequence and yields the results lazily. The call can
 * be evaluated two ways: iterate, when it runs as an expression, or call, when it is invoked
 * through Callable. Both take the function from argument 0 and the input from argument 1, then
 * pass them to evalMap, which wraps the input in a MappingIterator. getItemType reports the
 * function's declared result type when the first argument's static type is specific enough.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace com.weldelia.functions.hof
{
	[Implements(new string[] {"net.sf.saxon.expr.Callable"})]
	[Serializable]
	public class MapFn : net.sf.saxon.functions.SystemFunctionCall, net.sf.saxon.expr.Callable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void anr()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 188, 233, 71})]
		[Signature("<B::Lnet/sf/saxon/om/Item;>(Lnet/sf/saxon/om/FunctionItem;Lnet/sf/saxon/om/SequenceIterator<TB;>;Lnet/sf/saxon/expr/XPathContext;)Lnet/sf/saxon/om/SequenceIterator<Lnet/sf/saxon/om/Item;>;")]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		private net.sf.saxon.om.SequenceIterator evalMap(net.sf.saxon.om.FunctionItem function, net.sf.saxon.om.SequenceIterator input, net.sf.saxon.expr.XPathContext context)
		{
			// The mapping object gets this call, the function item and the dynamic context. The
			// MappingIterator applies it to each input item only when that item is pulled, so no
			// work happens until the result is read.
			dl mappingFunction = new dl(this, function, context);
			return new net.sf.saxon.expr.MappingIterator(input, mappingFunction);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(18)]
		public MapFn()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 166, 111, 104, 159, 1})]
		public override net.sf.saxon.type.ItemType getItemType(net.sf.saxon.type.TypeHierarchy th)
		{
			// If the first argument is statically known to be a specific function type, the result
			// item type is the primary type of that function's declared result. Otherwise any item
			// is assumed.
			net.sf.saxon.type.ItemType itemType = getArguments()[0].getItemType(th);
			if (itemType is SpecificFunctionType)
				return ((SpecificFunctionType)getArguments()[0].getItemType(th)).getResultType().getPrimaryType();
			return net.sf.saxon.type.AnyItemType.getInstance();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		[LineNumberTable(new byte[] {159, 177, 116, 111})]
		[Signature("(Lnet/sf/saxon/expr/XPathContext;)Lnet/sf/saxon/om/SequenceIterator<Lnet/sf/saxon/om/Item;>;")]
		public override net.sf.saxon.om.SequenceIterator iterate(net.sf.saxon.expr.XPathContext context)
		{
			// Argument 0 is evaluated to a single item and cast to FunctionItem, so a value that
			// is not a function item fails at this cast.
			net.sf.saxon.om.FunctionItem functionItem = (net.sf.saxon.om.FunctionItem)getArguments()[0].evaluateItem(context);
			net.sf.saxon.om.SequenceIterator iterator = getArguments()[1].iterate(context);
			return evalMap(functionItem, iterator, context);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		[LineNumberTable(41)]
		public override net.sf.saxon.om.Sequence call(net.sf.saxon.expr.XPathContext context, net.sf.saxon.om.Sequence[] arguments)
		{
			// Here the arguments arrive as sequences: head supplies the function item. Wrapping
			// the mapped iterator as a lazy sequence keeps evaluation on demand.
			return net.sf.saxon.om.SequenceTool.toLazySequence(evalMap((net.sf.saxon.om.FunctionItem)arguments[0].head(), arguments[1].iterate(), context));
		}

		[HideFromJava]
		static MapFn()
		{
			net.sf.saxon.functions.SystemFunctionCall.so();
		}

		[HideFromJava]
		protected MapFn(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	} /* class MapFn */
}
