// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.EnumerationFacet), plain: a facet that keeps its value and accepts every value (FacetStandIn).
namespace com.weldelia.ee.schema
{
	public partial class EnumerationFacet : FacetStandIn
	{
		public override string getName()
		{
			return "enumeration";
		}

		public virtual void setNamespaceContext(global::net.sf.saxon.om.NamespaceResolver resolver)
		{
		}
	}
}
