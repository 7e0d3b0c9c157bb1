// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.ComponentReference), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial interface ComponentReference
	{
		net.sf.saxon.type.SchemaComponent getTarget();
	}
}
