/*
 * Holds the complexContent element of a schema document: prepareAttributes reads its optional
 * mixed flag, and validate checks its children against the state tables.
 */
namespace com.weldelia.ee.schema.sdoc
{
	using SchemaCompiler = com.weldelia.ee.schema.SchemaCompiler;
	using Boolean = java.lang.Boolean;
	using SchemaException = net.sf.saxon.type.SchemaException;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using System;
	using System.Runtime.CompilerServices;

	public class XSDComplexContent : SchemaElement
	{
		/// <summary>
		/// Stays null when the attribute is absent, so callers of getMixedAttribute can tell an
		/// absent attribute from false.
		/// </summary>
		private Boolean mixed;

		/// <summary>
		/// Term 578 may come first from state 0 and leads to state 2. Term 616 or 593 leads to
		/// state 1, after which nothing is allowed.
		/// </summary>
		private static int[] state0terms = new int[]{616, 593, 578};

		private static int[] state0targets = new int[]{1, 1, 2};

		private static int[] state1terms = new int[]{};

		private static int[] state1targets = new int[]{};

		private static int[] state2terms = new int[]{616, 593};

		private static int[] state2targets = new int[]{1, 1};

		private static int[][] stateTerms = new int[][]{state0terms, state1terms, state2terms};

		private static int[][] stateTargets = new int[][]{state0targets, state1targets, state2targets};

		[LineNumberTable(new byte[] {159, 168, 232, 59, 231, 70})]
		public XSDComplexContent() : base()
		{
			mixed = null;
		}

		[LineNumberTable(new byte[] {159, 179, 103, 119, 168, 166, 113, 163, 183})]
		public override void prepareAttributes()
		{
			net.sf.saxon.om.AttributeCollection atts = getAttributeList();
			string[] okNames = new string[]{"id", "mixed"};
			allowAttributes(atts, okNames);
			processId();
			string resSt1 = atts.getValue("", "mixed");
			if (resSt1 != null)
			{
				mixed = Boolean.valueOf(parseBooleanAttribute("mixed", resSt1));
			}
		}

		[LineNumberTable(new byte[] {13, 115})]
		public override void validate(SchemaCompiler compiler)
		{
			checkContentModel(stateTerms, stateTargets, false);
		}

		protected internal override bool isFinalState(int state)
		{
			// Only state 1 accepts, so exactly one of terms 616 and 593 must appear, optionally
			// after 578, and empty content fails.
			return state == 1;
		}

		public virtual Boolean getMixedAttribute()
		{
			return mixed;
		}

		[LineNumberTable(new byte[] {159, 125, 133, 159, 4, 151, 107, 139, 155, 147, 159, 4})]
		static XSDComplexContent()
		{
		}
	}

}
