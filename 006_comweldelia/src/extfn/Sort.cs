/*
 * Defines a sort extension function, named by the QName built in the static constructor, whose
 * calls are handled by the nested SortCall. Saxon reads the name through getFunctionQName and gets
 * a call object from makeCallExpression. SortCall.call then returns the items of the first
 * argument sorted by one key each. The key comes from an optional function argument, or from the
 * inherited atomizer when that argument is absent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace com.weldelia.extfn
{
	[Serializable]
	[SourceFile("Sort.java")]
	public partial class Sort : GeneralFilterFunction
	{
		/// <summary>
		/// Built once in the static constructor with an empty prefix, and shared by every instance
		/// as the function's name.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static net.sf.saxon.om.StructuredQName qName;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void tt()
		{
		}

		[LineNumberTable(new byte[] { 159, 164, 230, 88 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Sort()
		{
		}

		public override net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}

		[LineNumberTable(42)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			// The AccessMarker parameter only selects SortCall's internal constructor, so null is
			// passed and no marker is created.
			return new Sort.SortCall((Sort.AccessMarker)null);
		}

		[LineNumberTable(24)]
		static Sort()
		{
			GeneralFilterFunction.ti();
			Sort.qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "sort");
		}

		/// <summary>
		/// Serialization constructor; state is restored entirely by the base class.
		/// </summary>
		[HideFromJava]
		protected Sort(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Used only as a parameter type that tags SortCall's internal constructor;
		/// makeCallExpression passes null for it.
		/// </summary>
		[Modifiers(Modifiers.Synchronized | Modifiers.Synthetic)]
		[SourceFile("Sort.java")]
		[EnclosingMethod("com.weldelia.extfn.Sort", null, null)]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		internal sealed class AccessMarker : java.lang.Object
		{
			internal AccessMarker()
			{
				throw null;
			}
		}

		[Serializable]
		[SourceFile("Sort.java")]
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal sealed class SortCall : GeneralFilterFunction.GeneralFilterFunctionCall
		{
			[LineNumberTable(new byte[] { 17, 103, 127, 2, 103, 234, 70, 189 })]
			[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context)
			{
				// A fresh context derived from the caller's, handed to the key evaluator below
				// together with the key function and the holder.
				net.sf.saxon.expr.XPathContextMajor xPathContextMajor = context.newCleanContext();
				// With two arguments the key function is the first item of the second argument;
				// with one argument the inherited atomizer field is used instead.
				net.sf.saxon.om.FunctionItem keyFunction = arguments.Length == 2 ? (net.sf.saxon.om.FunctionItem)arguments[1].next() : this.atomizer;
				net.sf.saxon.om.ValueRepresentation[] keyHolder = new net.sf.saxon.om.ValueRepresentation[1];
				bb keyEvaluator = new bb(this, keyHolder, keyFunction, xPathContextMajor);
				net.sf.saxon.sort.AtomicComparer[] comparers = new net.sf.saxon.sort.AtomicComparer[1];
				// One comparer, because there is exactly one sort key; it uses the collation named
				// by the inherited defaultCollation field, resolved through the caller's context.
				comparers[0] = new net.sf.saxon.sort.GenericAtomicComparer(context.getCollation(defaultCollation), context);
				// Orders the items of the first argument, using the key evaluator to get each
				// item's key and comparers[0] to compare keys.
				return new net.sf.saxon.sort.SortedIterator(context, arguments[0], (net.sf.saxon.sort.SortKeyEvaluator)keyEvaluator, comparers);
			}

			/// <summary>
			/// Internal entry point to the private constructor so the enclosing Sort can create
			/// calls; the marker argument is ignored.
			/// </summary>
			[LineNumberTable(46)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal SortCall(Sort.AccessMarker marker)
				: this()
			{
			}

			[LineNumberTable(46)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private SortCall()
			{
			}

			[HideFromJava]
			protected SortCall(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}
		}
	}
}
