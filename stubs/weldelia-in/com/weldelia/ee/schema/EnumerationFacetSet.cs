// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.EnumerationFacetSet), the enumeration facets of a type taken together: their lexical values.
namespace com.weldelia.ee.schema
{
	public class EnumerationFacetSet : FacetStandIn
	{
		private readonly global::java.util.ArrayList stringValues = new global::java.util.ArrayList();

		public override string getName()
		{
			return "enumeration";
		}

		public virtual global::java.util.List getStringValues()
		{
			return stringValues;
		}
	}
}
