// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.SchemaNodeFactory), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class SchemaNodeFactory : java.lang.Object
	{
		public virtual global::net.sf.saxon.@event.PipelineConfiguration getPipelineConfiguration()
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.SchemaCompiler getSchemaCompiler()
		{
			return default;
		}
	}
}
