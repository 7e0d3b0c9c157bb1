// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.MinInclusiveFacet), plain: a facet that keeps its value and accepts every value (FacetStandIn).
namespace com.weldelia.ee.schema
{
	public partial class MinInclusiveFacet : FacetStandIn
	{
		public override string getName()
		{
			return "minInclusive";
		}
	}
}
