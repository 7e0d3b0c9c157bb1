// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.AssertionFacet), plain: a facet that keeps its value and accepts every value (FacetStandIn).
namespace com.weldelia.ee.schema
{
	public partial class AssertionFacet : FacetStandIn
	{
		public override string getName()
		{
			return "assertion";
		}

		public AssertionFacet(global::com.weldelia.ee.schema.Assertion assertion)
		{
		}
	}
}
