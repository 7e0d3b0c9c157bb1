// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.LengthRangeFacet), the common base of the length, minLength and maxLength facets: their value as a number.
namespace com.weldelia.ee.schema
{
	public abstract class LengthRangeFacet : FacetStandIn
	{
		public virtual long toLong()
		{
			return long.Parse(getValue().Trim());
		}
	}
}
