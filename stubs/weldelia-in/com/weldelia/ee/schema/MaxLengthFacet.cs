// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.MaxLengthFacet), plain: a facet that keeps its value and accepts every value (FacetStandIn).
namespace com.weldelia.ee.schema
{
	public partial class MaxLengthFacet : LengthRangeFacet
	{
		public override string getName()
		{
			return "maxLength";
		}
	}
}
