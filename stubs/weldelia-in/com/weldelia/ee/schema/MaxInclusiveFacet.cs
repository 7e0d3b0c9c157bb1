// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.MaxInclusiveFacet), plain: a facet that keeps its value and accepts every value (FacetStandIn).
namespace com.weldelia.ee.schema
{
	public partial class MaxInclusiveFacet : FacetStandIn
	{
		public override string getName()
		{
			return "maxInclusive";
		}
	}
}
