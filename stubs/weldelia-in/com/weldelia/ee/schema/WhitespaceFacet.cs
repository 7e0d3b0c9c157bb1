// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.WhitespaceFacet), plain: a facet that keeps its value and accepts every value (FacetStandIn).
namespace com.weldelia.ee.schema
{
	public partial class WhitespaceFacet : FacetStandIn
	{
		public override string getName()
		{
			return "whitespace";
		}
	}
}
