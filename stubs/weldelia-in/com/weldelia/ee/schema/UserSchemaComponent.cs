// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.UserSchemaComponent), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial interface UserSchemaComponent : net.sf.saxon.type.SchemaComponent
	{
		bool fixup(global::com.weldelia.ee.schema.SchemaCompiler arg0)
		{
			return default;
		}

		void elaborate(global::com.weldelia.ee.schema.SchemaCompiler arg0)
		{
		}
	}
}
