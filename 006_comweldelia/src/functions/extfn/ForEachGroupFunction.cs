using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.weldelia.expr;
using IKVM.Attributes;
using net.sf.saxon.expr;
using net.sf.saxon.expr.sort;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.tree.iter;
using net.sf.saxon.value;

namespace com.weldelia.functions.extfn
{
	[Serializable]
	public class ForEachGroupFunction : net.sf.saxon.lib.ExtensionFunctionDefinition
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void aiz()
		{
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static StructuredQName qName;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 168, 230, 160, 168 })]
		public ForEachGroupFunction()
		{
		}

		public override StructuredQName getFunctionQName()
		{
			return qName;
		}

		public override int getMinimumNumberOfArguments()
		{
			return 3;
		}

		public override int getMaximumNumberOfArguments()
		{
			return 3;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(69)]
		public override SequenceType[] getArgumentTypes()
		{
			// Slot 0 takes any sequence (the population); slots 1 and 2 each take one item, which
			// call then casts to FunctionItem.
			SequenceType[] result = new SequenceType[3];
			int num = 0;
			SequenceType anySequence = SequenceType.ANY_SEQUENCE;
			int num2 = num;
			int num3 = num2 + 1;
			result[num2] = anySequence;
			int num4 = num3;
			int num5 = num4 + 1;
			result[num4] = SequenceType.SINGLE_ITEM;
			int num6 = num5;
			num5 = num6 + 1;
			result[num6] = SequenceType.SINGLE_ITEM;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(86)]
		public override SequenceType getResultType(SequenceType[] suppliedArgumentTypes)
		{
			// The result type does not depend on the supplied argument types.
			return SequenceType.ANY_SEQUENCE;
		}

		[LineNumberTable(95)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ExtensionFunctionCall makeCallExpression()
		{
			return new ForEachGroupFunction.ForEachGroupFunctionCall();
		}

		[LineNumberTable(28)]
		static ForEachGroupFunction()
		{
			qName = new StructuredQName("", "http://saxon.sf.net/", "for-each-group");
		}

		[HideFromJava]
		protected ForEachGroupFunction(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		[Serializable]
		internal sealed class ForEachGroupFunctionCall : ExtensionFunctionCall
		{
			/// <summary>
			/// Set by supplyStaticContext and resolved by call through context.getCollation; if it
			/// is not set first, call passes null.
			/// </summary>
			private string defaultCollation;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(98)]
			internal ForEachGroupFunctionCall()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 74, 108 })]
			[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			public override void supplyStaticContext(StaticContext context, int locationId, Expression[] arguments)
			{
				defaultCollation = context.getDefaultCollationName();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			[LineNumberTable(new byte[] { 99, 113 })]
			public override Expression rewrite(StaticContext context, Expression[] arguments)
			{
				// The configuration checks the licensed feature for this function before the
				// standard rewrite runs, and any XPathException it raises is passed on.
				context.getConfiguration().checkLicensedFeature(8, "saxon:for-each-group");
				return base.rewrite(context, arguments);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			[LineNumberTable(new byte[] { 122, 100, 110, 110, 223, 5, 104, 104, 104, 104, 104 })]
			public override SequenceIterator call(SequenceIterator[] arguments, XPathContext context)
			{
				SequenceIterator population = arguments[0];
				// Only the first item of each function argument is read; an item that is not a
				// FunctionItem makes the cast throw.
				FunctionItem keyFunction = (FunctionItem)arguments[1].next();
				FunctionItem action = (FunctionItem)arguments[2].next();
				Atomizer.zn();
				// The key function is wrapped in a ContextCall inside an Atomizer, so the grouper
				// compares atomized keys using the stored collation.
				GroupByIterator grouper = new GroupByIterator(population, new Atomizer(new ContextCall(keyFunction)), context, context.getCollation(defaultCollation));
				ForEachGroupMappingFunction mapper = new ForEachGroupMappingFunction();
				mapper.grouper = grouper;
				mapper.action = action;
				// The grouper is installed as the current iterator of a separate minor context, so
				// the mapping iterator can move it group by group without disturbing the caller's
				// focus.
				XPathContextMinor minor = context.newMinorContext();
				minor.setCurrentIterator(grouper);
				return new ContextMappingIterator(mapper, minor);
			}

			[HideFromJava]
			private ForEachGroupFunctionCall(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}
		}

		[Implements(new string[] { "net.sf.saxon.expr.ContextMappingFunction" })]
		internal sealed class ForEachGroupMappingFunction : java.lang.Object, ContextMappingFunction
		{
			// This is the same iterator the minor context steps through, so getCurrentGroup refers
			// to the group that map is being called for.
			public GroupByIterator grouper;

			public FunctionItem action;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(194)]
			internal ForEachGroupMappingFunction()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			[LineNumberTable(new byte[] { 160, 95, 113, 107 })]
			public SequenceIterator map(XPathContext context)
			{
				// The current group is copied into a ListIterator and passed as the action's only
				// argument. For example, a population (1,2,3,4) whose keys are odd/even gives
				// groups (1,3) and (2,4), so the action is called twice.
				ListIterator group = new ListIterator(grouper.getCurrentGroup());
				SequenceIterator[] args = new SequenceIterator[] { group };
				return action.invoke(args, context);
			}
		}
	}
}
