// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.SerializableSchemaComponent), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial interface SerializableSchemaComponent
	{
		void serialize(global::com.weldelia.ee.schema.SchemaModelSerializer arg0)
		{
		}
	}
}
