// Stand-in helper, not a class of com.weldelia: what the plain facet stand-ins below share (a facet that keeps its lexical value and accepts every value).
namespace com.weldelia.ee.schema
{
	using net.sf.saxon.om;
	using net.sf.saxon.value;

	public abstract class FacetStandIn : Facet
	{
		private string value;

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
