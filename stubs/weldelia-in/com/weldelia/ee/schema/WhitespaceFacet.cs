// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.WhitespaceFacet), plain: a facet that keeps its value and accepts every value.
namespace com.weldelia.ee.schema
{
	using net.sf.saxon.om;
	using net.sf.saxon.value;

	public partial class WhitespaceFacet : Facet
	{
		private string value;

		public override string getName()
		{
			return "whitespace";
		}

		public override string getValue()
		{
			return value;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
		}

		public override bool testAtomicValue(AtomicValue av)
		{
			return true;
		}

		public override Function getFacetAsFunctionItem()
		{
			return null;
		}
	}
}
