// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.LengthFacet), plain: a facet that keeps its value and accepts every value (FacetStandIn).
namespace com.weldelia.ee.schema
{
	public partial class LengthFacet : LengthRangeFacet
	{
		public override string getName()
		{
			return "length";
		}

		public virtual void setNumericValue(int arg0)
		{
		}
	}
}
