// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.PreprocessFacet), plain: holds the action and reverse action assertions the loader gives it.
namespace com.weldelia.ee.schema
{
	using net.sf.saxon.om;
	using net.sf.saxon.value;

	public partial class PreprocessFacet : Facet
	{
		private Assertion action;
		private Assertion reverseAction;

		public override string getName()
		{
			return "preprocess";
		}

		public override string getValue()
		{
			return null;
		}

		public override bool testAtomicValue(AtomicValue av)
		{
			return true;
		}

		public override Function getFacetAsFunctionItem()
		{
			return null;
		}

		public virtual Assertion getAction()
		{
			return action;
		}

		public virtual void setAction(Assertion action)
		{
			this.action = action;
		}

		public virtual void setReverseAction(Assertion reverseAction)
		{
			this.reverseAction = reverseAction;
		}
	}
}
